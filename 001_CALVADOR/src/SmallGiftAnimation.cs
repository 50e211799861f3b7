/*
 * Plays a one-shot gift animation chosen by id and then removes its own object.
 */
using UnityEngine;

public class SmallGiftAnimation : MonoBehaviour {
    public RuntimeAnimatorController[] AnimatorController;
    Animator ani;
    // Use this for initialization
    void Awake()
    {
        ani = transform.GetComponent<Animator>();
    }
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// 设置礼物动画
    /// </summary>
    public void SetAnimation(int PlayCartoonId)
    {
        // Picks the first controller whose name contains the id as text, so id 1 also matches a
        // name containing 12; with no match, the existing controller stays.
        foreach (RuntimeAnimatorController m in AnimatorController)
        {
            if (m.name.Contains(PlayCartoonId.ToString()))
            {
                ani.runtimeAnimatorController = m;
                break;
            }
        }
        // Update(0) applies the controller so the state length can be read, and the object is
        // destroyed when that clip ends.
        ani.Update(0f);
        float len = ani.GetCurrentAnimatorStateInfo(0).length;
        Destroy(gameObject, len);
    }
}
