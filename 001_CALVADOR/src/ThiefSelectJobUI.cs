/*
 * Lets the player pick one of two offered jobs. SetData parses a comma-separated pair of job
 * numbers and shows each job's sprite. Clicking either image sends PlayerExecType.DaoZeiXuanPai
 * with that job to GameBackend and destroys the panel. ShowUI loads the child UI and calls SetData
 * once it exists.
 */
using protocol.v2;
using System;
using UnityEngine;
using UnityEngine.UI;

using CALVADOR;

public class ThiefSelectJobUI : UIBase
{
    private Transform Img_job1;
    private Transform Img_job2;

    private int firstJob;
    private int secondJob;
    private void Awake()
    {
        Img_job1 = transform.Find("Img_job1");
        Img_job2 = transform.Find("Img_job2");
    }

    public void SetData(string objs,RoomUI roomUI)
    {
        // For example, "3,7" gives firstJob 3 and secondJob 7. Extra entries are ignored, while
        // fewer than two entries or non-numeric text throws.
        string[] jobs = objs.Split(',');
        firstJob = int.Parse(jobs[0]);
        secondJob = int.Parse(jobs[1]);
        roomUI.atlasCollection.ChangeSprite(Img_job1.GetComponent<Image>(), GameData.Instance.GetJobSprite((Job)firstJob));
        roomUI.atlasCollection.ChangeSprite(Img_job2.GetComponent<Image>(), GameData.Instance.GetJobSprite((Job)secondJob));
    }

    public static void ShowUI(string data, RoomUI roomUI)
    {
        CALVADOR.GUIManager.Instance.LoadChildUI<ThiefSelectJobUI>("ThiefSelectJobUI", delegate (ThiefSelectJobUI script)
        {
            script.SetData(data, roomUI);
        });
    }

    protected override void OnAddListener()
    {
        (Img_job1.GetOrAdd<uEventListener>()).PointerClicked += OnImg_job1Click;
        (Img_job2.GetOrAdd<uEventListener>()).PointerClicked += OnImg_job2Click;
    }

    protected override void OnRemoveListener()
    {
        (Img_job1.GetOrAdd<uEventListener>()).PointerClicked -= OnImg_job1Click;
        (Img_job2.GetOrAdd<uEventListener>()).PointerClicked -= OnImg_job2Click;
    }

    private void OnImg_job1Click(UnityEngine.EventSystems.PointerEventData obj)
    {
        GameBackend.PlayerExecRequest(PlayerExecType.DaoZeiXuanPai, firstJob);
        // Destroying the panel right after the request means only one choice is sent from each
        // panel.
        Destroy(gameObject);
    }
    private void OnImg_job2Click(UnityEngine.EventSystems.PointerEventData obj)
    {
        GameBackend.PlayerExecRequest(PlayerExecType.DaoZeiXuanPai, secondJob);
        Destroy(gameObject);
    }
}
