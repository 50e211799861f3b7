/*
 * Builds a row of job icons from the list passed to ShowUI. The Identity template is cloned under
 * List_Identitys once per job, and each clone takes its sprite from GameData. Each clone's
 * uEventListener carries its Job, so the click handler can read the job back from the pressed
 * object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

public class GrabIdentityUI : UIBase
{
    AtlasCollection atlas;
    Transform Identity;
    Transform List_Identitys;
    List<Job> jobs;

    void Awake()
    {
        Identity = transform.Find("Identity");
        List_Identitys = transform.Find("List_Identitys");
        atlas = transform.GetOrAdd<AtlasCollection>();
    }
    protected override void InitUI()
    {
        base.InitUI();
        // jobs is expected to be set by ShowUI's callback before this runs; a null list makes the
        // loop throw.
        foreach (var item in jobs)
        {
            Transform go = Instantiate(Identity, List_Identitys);
            atlas.ChangeSprite(go.GetOrAdd<Image>(), GameData.Instance.GetSmallJobSprite(item));
            go.GetOrAdd<uEventListener>().PointerClicked += GrabIdentityUI_PointerClicked;
            go.GetOrAdd<uEventListener>().parameter = item;
        }
    }

    void GrabIdentityUI_PointerClicked(UnityEngine.EventSystems.PointerEventData obj)
    {
        Job _job = (Job)obj.pointerPress.GetOrAdd<uEventListener>().parameter;
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
    }


    public static void ShowUI(List<Job> jobs)
    {
        GUIManager.Instance.LoadChildUI<GrabIdentityUI>("GrabIdentityUI",
            (script) => {
                script.jobs = jobs;
            });
    }
}
