/*
 * Stores the server-pushed banner entries and resolves page and image paths against a fixed base
 * URI.
 */
using System;
using System.Collections.Generic;
using protocol.v2;
public class H5Data
{
    private System.Uri uri = new System.Uri("http://install.game.example/h5/");
    List<BannerInfo> H5Http = new List<BannerInfo>();
    public float ImageHeight=0.0f;
    #region 基本属性....
    static H5Data mInstance = null;
    public static H5Data Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new H5Data();
            }
            return mInstance;
        }
    }
    #endregion
    /// <summary>
    /// active和notic通知
    /// </summary>
    /// <param name="_notify"></param>

    public void OnBannerInfosNotify(BannerInfosNotify _notify)
    {
        // Replaces the whole list; earlier entries are discarded.
        H5Http = _notify.bannerInfos;
    }

    public bool isCilck
    {
        set;
        get;
    }

    /// <summary>
    /// 获取H5页,加载网页
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public Uri H5Uri(string url)
    {

        // Standard Uri resolution: a relative url extends the base, a leading slash drops the base
        // path, and an absolute url ignores the base.
        Uri mUri = new Uri(uri, url);
        return mUri;

    }

    public Uri H5UriImage(string url)
    {
        Uri mUri = new Uri(uri, url);
        return mUri;

    }

    /// <summary>
    /// 获取节庆活动
    /// </summary>
    /// <param name="type">通告,活动</param>
    /// <returns></returns>
    public List<BannerInfo> GetList(string type)
    {
        // Returns a new list of exact type matches in stored order, or an empty list when none
        // match.
        List<BannerInfo> ListInfo = new List<BannerInfo>();

        foreach (BannerInfo item in H5Http)
        {
            if (item.type == type)
            {
                ListInfo.Add(item);
            }
               
        }
        return ListInfo;
    }
}
