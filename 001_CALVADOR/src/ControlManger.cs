/*
 * Drives a task model and a gift-detail model from Unity's lifecycle: Start calls each one's
 * OnStart once, Update calls OnUpdate every frame, and a static instance exposes both to other
 * code.
 */
using UnityEngine;

public class ControlManger : MonoBehaviour
{
    private TaskModel taskModel;
    private GiftDetailModel giftDetailModel;
    public static ControlManger instance;
    void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start ()
    {
	    TaskModel.OnStart();
        GiftDetailModel.OnStart();
    }

    // Update is called once per frame
    void Update () 
	{
        TaskModel.OnUpdate();
        GiftDetailModel.OnUpdate();
    }

    void OnEnable()
    {

    }

    void OnDisable()
    {

    }

    public TaskModel TaskModel
    {
        get
        {
            // Created on first access, so the Start call builds each model unless something read
            // it earlier.
            if (taskModel == null)
            {
                taskModel = new TaskModel();
            }
            return taskModel;
        }
    }

    public GiftDetailModel GiftDetailModel
    {
        get
        {
            if (giftDetailModel == null)
            {
                giftDetailModel = new GiftDetailModel();
            }
            return giftDetailModel;
        }
    }
}
