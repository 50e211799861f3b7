/*
 * Every 0.3 seconds, shows the next of five children named "1" to "5" in turn. When the count
 * wraps back to the first child, the other four are hidden and the sequence starts again.
 */
using UnityEngine;

public class YuYinTiShi : MonoBehaviour {
    public Transform[] gezi;
    // Use this for initialization
    void Awake()
    {
        gezi = new Transform[5];
        for (int i = 0; i < 5; i++)
        {
            gezi[i] = transform.Find((i + 1).ToString());
        }
    }

    void Start () {
	
	}
	
    private float itme = 0;

    private int sum = 0;
	// Update is called once per frame
	void Update () {
        itme += Time.deltaTime;
        if (itme >= 0.3f)
        {
            sum++;
            gezi[sum % 5].gameObject.SetActive(true);

            if (sum % 5 == 0)
            {
                // The loop starts at 1, so child "1" stays visible while the rest are hidden.
                for (int i = 1; i < 5; i++)
                {
                    gezi[i].gameObject.SetActive(false);
                }
            }
            itme = 0;
        }
	}
}
