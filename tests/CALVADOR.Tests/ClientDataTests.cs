using System.IO;
using System.Net;
using System.Net.Sockets;
using protocol.v2;
using UnityEngine;
using Xunit;

[Collection("Client")]
public class ClientDataTests
{
    static PlayerTaskItemData Task(int id, int cur, int total, bool reward)
    {
        PlayerTaskItemData task = new PlayerTaskItemData();
        task.id = id;
        task.configId = 100 + id;
        task.curNum = cur;
        task.totalNum = total;
        task.reward = reward;
        return task;
    }

    /// <summary>
    /// The box stays not complete while a task is short of its goal; a reached, untaken reward
    /// lights the red dot; a change notify updates its task in place.
    /// </summary>
    [Fact]
    public void TaskBoxAndRedStateFollowTheTasks()
    {
        TaskData data = new TaskData();
        data.SetTaskList(new System.Collections.Generic.List<PlayerTaskItemData> { Task(1, 3, 3, true), Task(2, 1, 3, false) });
        Assert.True(data.GetBoxState());
        Assert.False(data.GetRedState());

        data.SetItemDataByTaskId(Task(2, 3, 3, false));
        Assert.False(data.GetBoxState());
        Assert.True(data.GetRedState());
        Assert.Equal(3, data.GetItemData(1).curNum);
        Assert.Same(data.GetItemData(1), data.GetItemDataByConfigId(102));
    }

    /// <summary>
    /// A listed phase gets its handler and becomes current; an unlisted one leaves it in place.
    /// </summary>
    [Fact]
    public void RoomProgressKeepsTheLastListedPhase()
    {
        ExecGameNotify notify = new ExecGameNotify();
        notify.data = new ProcessData();
        notify.data.operProcess = (int)OperProcessType.LangRenZhiXingDongZuo;
        BaseProgress wolves = RoomProgress.instance.CreateAndSetCurr(notify, null);
        Assert.IsType<LangRenZhiXingDongZuo>(wolves);
        Assert.Same(notify, wolves.notify);

        ExecGameNotify night = new ExecGameNotify();
        night.data = new ProcessData();
        night.data.operProcess = (int)OperProcessType.TianHei;
        Assert.Null(RoomProgress.instance.CreateAndSetCurr(night, null));
        Assert.Same(wolves, RoomProgress.instance.GetCurrProgress());
    }

    /// <summary>
    /// Once the login server welcomes the client, the visitor platform sends the login request
    /// with its visitor name.
    /// </summary>
    [Fact]
    public void SolbeTixValidationSendsTheLoginRequest()
    {
        // As Bootstrap does: the configs before the handlers (GiveGiftUImodel reads them when made).
        // The shared client gets its network back at the end.
        ConfigManager.init();
        NetworkLayer client = GameBackend.networkLayer;
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        NetworkLayer network = NetworkLayer.Create("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        GameBackend.RegisterAllMessage(network);
        network.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, null);
        using (TcpClient server = listener.AcceptTcpClient())
        {
            for (int i = 0; i < 100 && !network.Socket.Connected; i++)
            {
                System.Threading.Thread.Sleep(10);
            }
            SolbeTixPlatfrom platform = new SolbeTixPlatfrom();
            platform.GameServerValidation();

            BinaryReader reader = new BinaryReader(server.GetStream());
            byte[] head = reader.ReadBytes(4);
            int length = (head[0] << 8) | head[1];
            Assert.Equal((int)CommandID.LOGIN_REQUEST, (head[2] << 8) | head[3]);
            LoginRequest request = (LoginRequest)new ProtocolV2Serializer().Deserialize(new MemoryStream(reader.ReadBytes(length - 2)), null, typeof(LoginRequest));
            Assert.Equal(platform.UserName, request.user);
            Assert.Equal("VISITOR", request.ssoType);
        }
        network.Close();
        listener.Stop();
        Object.DestroyImmediate(network.gameObject);
        if (client != null)
        {
            GameBackend.RegisterAllMessage(client);
        }
    }
}
