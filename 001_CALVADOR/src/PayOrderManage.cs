/*
 * Builds signed payment requests and sends them to the pay server as GET query strings.
 * CreatePayOrder fills a RequestData, signs it with getMd5Str and asks for an order;
 * CheckPlayOrder fills a RequestCheckData, signs it with getPayCheckMd5Str and submits a receipt
 * for delivery. Both pick the test or live host from DataPool.Instance.isIosCheck, store it in the
 * shared static URL and run the POST coroutine on the lazily created singleton, whose callback
 * parses the JSON reply with SimpleJSON. The signing methods read the request object built last,
 * so its fields must be set before the signature is made.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;
using SimpleJSON;
/// <summary>
/// 下单请求 金额Id 玩家Id 渠道ID
/// 应答 订单号 订单状态 
/// 订单类别接口针对多渠道支付
/// 苹果及时付款 要本地生成订单Id发给苹果服务器 回调给苹果订单Id
/// 但要记得处理关闭应用时 苹果回调 那时收不到订单号
/// </summary>
class PayOrderManage : MonoBehaviour
{
    /// <summary>
    /// Created on the first GetInstance call; a MonoBehaviour is needed to run the request
    /// coroutines.
    /// </summary>
    private static PayOrderManage instance;

    /// <summary>
    /// Prefixed to every signed string before hashing; the server has to use the same value and the
    /// same field order.
    /// </summary>
    public static string SEC_KEY = "YOUR_PAY_SECRET_KEY";
    /// <summary>
    /// Shared by both request methods and overwritten on each call.
    /// </summary>
    public static string URL = "";
    /// <summary>
    /// The most recent order request; getMd5Str reads its fields.
    /// </summary>
    RequestData requestData;
    /// <summary>
    /// The most recent delivery request; getPayCheckMd5Str reads its fields.
    /// </summary>
    RequestCheckData requestCheckData;

    // 有其他渠道时 可走不同商城接口
    public static class PayType
    {
        public static string APP_OFFICE = "AppStore";
        public static string APP_39 = "39";
        public static string DEFUALT = "default";
    }

    /// <summary>
    /// 获取实例
    /// </summary>
    /// <returns></returns>
    public static PayOrderManage GetInstance()
    {
        if (null == instance)
        {
            // A new GameObject is made to carry the component; nothing here keeps it alive across
            // scene loads.
            GameObject go = new GameObject("PayOrderManage");
            instance = go.AddComponent<PayOrderManage>();
        }
        return instance;
    }

    /// <summary>
    /// 请求发送参数
    /// </summary>
    public class RequestData
    {
        private static long serialVersionUID = 1L;

        private string sid;// 登录服务器 相当于用户身份验证
        private string pid;
        private string account;
        private int payItemId;// 计费点Id
        private string validate;// md5 效验值
        private long currTimeMills;
        private string payType;// 支付类型，我们可以根据类型来判断，划分钱从哪一点扣取

        public string getSid()
        {
            return sid;
        }

        public void setSid(string sid)
        {
            this.sid = sid;
        }

        public string getPid()
        {
            return pid;
        }

        public void setPid(string pid)
        {
            this.pid = pid;
        }

        public string getAccount()
        {
            return account;
        }

        public void setAccount(string account)
        {
            this.account = account;
        }

        public int getPayItemId()
        {
            return payItemId;
        }

        public void setPayItemId(int payItemId)
        {
            this.payItemId = payItemId;
        }

        public long getCurrTimeMills()
        {
            return currTimeMills;
        }

        public void setCurrTimeMills(long currTimeMills)
        {
            this.currTimeMills = currTimeMills;
        }

        public string getPayType()
        {
            return payType;
        }

        public void setPayType(string payType)
        {
            this.payType = payType;
        }

        public string getValidate()
        {
            return validate;
        }

        public void setValidate(string validate)
        {
            this.validate = validate;
        }

        public override string ToString()
        {
            // Values are joined as they are, without URL escaping, into the query string that POST
            // appends after '?'.
            return "sid=" + sid + "&pid=" + pid + "&account=" + account + "&payItemId=" + payItemId
                    + "&validate=" + validate + "&currTimeMills=" + currTimeMills + "&payType=" + payType;
        }

        public Dictionary<string, string> ConvertToDic()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("sid", sid);
            dic.Add("pid", pid);
            dic.Add("account", account);
            dic.Add("payItemId", payItemId.ToString());
            dic.Add("validate", validate);
            dic.Add("currTimeMills", currTimeMills.ToString());
            dic.Add("payType", payType);

            return dic;
        }
        public void Clear()
        {
            // Resets every field to an empty string or zero.
            sid = string.Empty;
            pid = string.Empty;
            account = string.Empty;
            payItemId = 0;
            validate = string.Empty;
            currTimeMills = 0;
            payType = string.Empty;
        }
    }

    /// <summary>
    /// 请求发送参数
    /// </summary>
    public class RequestCheckData
    {
        /// <summary>
        /// The fields carry the server's parameter names, while the setters keep RequestData's
        /// names: setSid writes server_id, setAccount writes user_id, setPayItemId writes
        /// product_id and setValidate writes sign.
        /// </summary>
        private string receipt;// 收据
        private string app_order_id;//订单Id 机器UUID加时间戳
        private string server_id;
        private string user_id;
        private string product_id;
        private string sign;// md5 效验值

        public string getReceipt()
        {
            return receipt;
        }

        public void setReceipt(string receipt)
        {
            this.receipt = receipt;
        }

        public string getOrderID()
        {
            return app_order_id;
        }

        public void setOrderID(string pid)
        {
            this.app_order_id = pid;
        }

        public string getSid()
        {
            return server_id;
        }

        public void setSid(string sid)
        {
            this.server_id = sid;
        }

        public string getAccount()
        {
            return user_id;
        }

        public void setAccount(string account)
        {
            this.user_id = account;
        }

        public string getPayItemId()
        {
            return product_id;
        }

        public void setPayItemId(string payItemId)
        {
            this.product_id = payItemId;
        }

        public string getValidate()
        {
            return sign;
        }

        public void setValidate(string sign)
        {
            this.sign = sign;
        }

        public override string ToString()
        {
            // This is the order in which the pairs reach the server, with sign last.
            return "receipt=" + receipt + "&app_order_id=" + app_order_id + "&server_id=" + server_id + "&user_id=" + user_id
                    + "&product_id=" + product_id + "&sign=" + sign;
        }

        public Dictionary<string, string> ConvertToDic()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("receipt", receipt);
            dic.Add("app_order_id", app_order_id);
            dic.Add("server_id", server_id);
            dic.Add("user_id", user_id);
            dic.Add("product_id", product_id);
            dic.Add("sign", sign);

            return dic;
        }

        public void Clear()
        {
            receipt = string.Empty;
            app_order_id = string.Empty;
            server_id = string.Empty;
            user_id = string.Empty;
            product_id = string.Empty;
            sign = string.Empty;
        }
    }


    public string getMd5Str()
    {
        // Secret, account, server id, item id and timestamp are concatenated without separators.
        // For example, account "u1", sid "7", item 3 and time 1000 give SEC_KEY followed by
        // "u1731000". requestData must be set before this call.
        string md5Str = SEC_KEY + requestData.getAccount() + requestData.getSid() + requestData.getPayItemId() + requestData.getCurrTimeMills();
        return CreateMD5(md5Str);
    }

    /// <summary>
    /// md5 = secKey + orderId + sid + accountName + payItemId
    /// </summary>
    /// <returns></returns>
    public string getPayCheckMd5Str(string _ordierID)
    {
        // The order id is passed in and the other three values come from requestCheckData, so its
        // setters must run first, as they do in CheckPlayOrder.
        string md5Str = SEC_KEY + _ordierID + requestCheckData.getSid() + requestCheckData.getAccount() + requestCheckData.getPayItemId();
        return CreateMD5(md5Str);
    }

    public class ResponseData
    {
        /// <summary>
        /// "ok" means success; any other value is handled separately by each request method.
        /// </summary>
        public string resultType;// 返回类型
        public string serverOrderId;// 生成的订单Id 
        public string extInfo;
    }

    string CreateMD5(string str)
    {
        // Hashes the UTF-8 bytes and writes each of the 16 digest bytes as two uppercase hex
        // digits, giving 32 characters; for example, byte 10 becomes "0A".
        MD5 md5 = MD5.Create();
        byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < data.Length; i++)
        {
            sb.Append(data[i].ToString("X2"));
        }
        return sb.ToString();
    }

    RequestData Simulate()
    {
        // Builds an order request with fixed values: channel "weixin", item 1 and a timestamp in
        // milliseconds.
        requestData = new RequestData();
        requestData.setAccount(GameBackend.gameUser);// 账户---用户名
        requestData.setPid("weixin");// 渠道ID
        requestData.setSid(DataPool.Instance.GameServerInfo.serverId);// 区服ID
        requestData.setPayItemId(1);// 物品ID 关联游戏计费表
        requestData.setPayType(PayType.DEFUALT);// 支付类型
        // Milliseconds from 1970-01-01 to DateTime.Now, the device's local time.
        TimeSpan tsLocal = DateTime.Now - DateTime.Parse("1970-1-1");
        requestData.setCurrTimeMills((long)tsLocal.TotalMilliseconds);// 当前时间
        requestData.setValidate(getMd5Str());// MD5
        return requestData;
    }

    // 测试苹果商城
    RequestData Simulate2()
    {
        // Same as Simulate but with channel "AppStore".
        requestData = new RequestData();
        requestData.setAccount(GameBackend.gameUser);// 账户---用户名
        requestData.setPid("AppStore");// 渠道ID
        requestData.setSid(DataPool.Instance.GameServerInfo.serverId);// 区服ID
        requestData.setPayItemId(1);// 物品ID 关联游戏计费表
        requestData.setPayType(PayType.DEFUALT);// 支付类型
        TimeSpan tsLocal = DateTime.Now - DateTime.Parse("1970-1-1");
        requestData.setCurrTimeMills((long)tsLocal.TotalMilliseconds);// 当前时间
        requestData.setValidate(getMd5Str());// MD5
        return requestData;
    }

    // 发货接口
    public void CheckPlayOrder(string _receipt,string _order,string _tableID, Action<bool,int> callback )
    {
        // A new object is made on each call, so the signature below covers only this request's
        // values.
        requestCheckData = new RequestCheckData();

        // iOS check mode sends to the test host; otherwise the live host is used.
        if (DataPool.Instance.isIosCheck)
        {
            URL = "http://paytest.game-pay.example:8080/appstorepay"; // 测试地址
        }
        else
        {
            URL = "http://pay.game-pay.example:8080/appstorepay"; // 提示服务器地址 唯一
        }
        requestCheckData.setReceipt(_receipt);
        requestCheckData.setOrderID(_order);
        requestCheckData.setSid(DataPool.Instance.GameServerInfo.serverId);
        requestCheckData.setAccount(GameBackend.gameUser);// 账户---用户名
        requestCheckData.setPayItemId(_tableID);// 物品ID 关联游戏计费表
        // Signed last, once every field the signature covers has been set.
        requestCheckData.setValidate(getPayCheckMd5Str(_order));
        // With isPostType false the fields go out as a GET query. The callback runs only when the
        // request ends without a network error, so on such an error callback is never invoked.
        StartCoroutine(POST(URL, requestCheckData.ToString(), false, text =>
        {
            #region 解析方式1
          ResponseData rd = new ResponseData();
            JSONNode root = JSON.Parse(text);
            rd.resultType = root["resultType"];
            switch (rd.resultType)
            {
                case "ok":
                        rd.serverOrderId = root["serverOrderId"];
                        rd.extInfo= root["extInfo"];
                    Debug.Log("CheckPlayOrder 返回!");
                    Debug.Log("预支付订单号：" + rd.serverOrderId);
                    // serverOrderId must parse as an int; a non-numeric value makes int.Parse
                    // throw before callback runs.
                    callback(true,int.Parse(rd.serverOrderId));
                    break;
                default:
                    // Any other result, including a missing resultType, reports failure with order
                    // 0.
                    callback(false,0);
                    break;
            }
            #endregion 

        }));
    }

    // 获取订单号接口
    public void CreatePayOrder(int _tableID, Action<string> callback)
    {
        // Built fresh on each call. The signature is computed here before the coroutine starts, so
        // a later call that replaces requestData does not change this request.
        requestData = new RequestData();
        requestData.setAccount(GameBackend.gameUser);// 账户---用户名
        requestData.setPid("weixin");// 渠道ID
        requestData.setSid(DataPool.Instance.GameServerInfo.serverId);// 区服ID
        requestData.setPayItemId(_tableID);// 物品ID 关联游戏计费表
        requestData.setPayType(PayType.DEFUALT);// 支付类型
        TimeSpan tsLocal = DateTime.Now - DateTime.Parse("1970-1-1");
        // This timestamp is in whole seconds, unlike Simulate's milliseconds; the same value goes
        // into both the query and the signature.
        requestData.setCurrTimeMills((long)tsLocal.TotalSeconds);// 当前时间
        requestData.setValidate(getMd5Str());// MD5
        if (DataPool.Instance.isIosCheck)
        {
            URL = "http://paytest.game-pay.example:8080/orderItem"; // 测试地址
        }
        else
        {
            URL = "http://pay.game-pay.example:8080/orderItem"; // 提示服务器地址 唯一
        }

        StartCoroutine(POST(URL, requestData.ToString(), isPostType:false, Onfinsh: text =>
            {
                #region 解析方式1
                ResponseData rd = new ResponseData();
                JSONNode root = JSON.Parse(text);
                rd.resultType = root["resultType"];
                switch(rd.resultType)
                {
                    case "ok":
                        rd.serverOrderId = root["serverOrderId"];
                        rd.extInfo = root["extInfo"];
                        Debug.Log("预支付订单号：" + rd.extInfo);
                        Debug.Log("CreatePayOrder 返回!");
                        // On success the caller gets extInfo, not serverOrderId.
                        callback(rd.extInfo);
                        break; 
                    // Each listed error code shows a message box with the code, and an unlisted
                    // code does nothing; in neither case is callback called.
                    case "error_validate_normal_req":
                        MessageBox.MsgBox("获取订单号错误："+rd.resultType);
                        break;
                    case "error_validate_key":
                        MessageBox.MsgBox("获取订单号错误：" + rd.resultType);
                        break;
                    case "error_validate_pay_item":
                        MessageBox.MsgBox("获取订单号错误：" + rd.resultType);
                        break;
                    case "error_no_server":
                        MessageBox.MsgBox("获取订单号错误：" + rd.resultType);
                        break;
                    case "error_no_platform":
                        MessageBox.MsgBox("获取订单号错误：" + rd.resultType);
                        break;
                    case "error_no_know":
                        MessageBox.MsgBox("获取订单号错误：" + rd.resultType);
                        break;
                }


                #endregion 

            }));
    }

    public string Dic2StrForSign(Dictionary<string, string> dic, string signKey)
    {
        string retStr = string.Empty;
        StringBuilder sb = new StringBuilder();
        // Sorts the pairs by key, so the signed text does not depend on the caller's insertion
        // order; for example, {b=2, a=1} with key k gives "a=1&b=2&key=k".
        Dictionary<string, string> newDic = dic.OrderBy(o => o.Key).ToDictionary(p => p.Key, o => o.Value);
        foreach (var pair in newDic)
        {
            sb.Append(pair.Key + "=" + pair.Value + "&");
        }
        // Drops the trailing '&'. An empty dictionary leaves nothing to drop, and Remove(-1, 1)
        // throws.
        sb.Remove(sb.Length - 1, 1);// 去处掉最后一个"&"
        sb.Append("&key=" + signKey);
        retStr = sb.ToString();
        return retStr;
    }

    // 生成签名
    public string generateSign(string signOriginal)
    {
        // Produces the same uppercase 32-character MD5 hex as the request signatures.
        return CreateMD5(signOriginal);
    }

    // 生成32位随机字符串
    public string generateNonceStr()
    {
        // Four bytes from the cryptographic generator form an Int32. Masking with int.MaxValue
        // clears the sign bit, so -5 becomes 2147483643 and the result has 1 to 10 decimal digits.
        byte[] randomBytes = new byte[4];
        RandomNumberGenerator rng = RandomNumberGenerator.Create();
        rng.GetBytes(randomBytes);
        string timeStamp = (BitConverter.ToInt32(randomBytes, 0) & int.MaxValue).ToString();
        if (timeStamp.Length > 32)
        {
            return timeStamp.Substring(0, 32);
        }
        else
        {
            return timeStamp;
        }
    }

    // post请求
    IEnumerator POST(string url, string value, bool isPostType, Action<string> Onfinsh)
    {
        WWWForm form = new WWWForm();
        if (isPostType)
        {
            form.AddField("value", value);
        }
        // Only the POST variant uses the form, sending the whole query string in the field
        // "value"; the GET variant appends the string to the URL after '?'.
        WWW www = isPostType ? new WWW(url, form) : new WWW(url + "?" + value);//带参数的网址，可以用WWW的重载来实现传递参数，简单说也就是对字符串的处理
        // Waits, across frames, until the download finishes.
        yield return www;
        // On a network error Onfinsh is not called, so the caller hears nothing.
        if (string.IsNullOrEmpty(www.error))
        {
            if (Onfinsh != null)
            {
                Onfinsh(www.text);// 回调
            }
        }
    }
}
