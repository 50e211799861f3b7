/*
 * Drives a looping vertical picker built from nine pooled rows named item_1 to item_9 under child
 * "node", spaced ItemHeigth apart around the "node/mid" anchor. SetList fills the rows and shows
 * them. Each drag shifts all rows by the pointer's vertical delta, then ResetLayout re-stacks the
 * pool around the row nearest the anchor and rewrites texts so list indices wrap both ways. On
 * drag end that row snaps to the anchor, and ContinueScroll glides on at the release speed for a
 * few frames. The centered text, without its highlight tags, then goes to the Lua function set by
 * ReturnMid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class ListStringControl : MonoBehaviour {

    /// <summary>
    /// Rows in the order item_1..item_poolLen as SetList adds them; every drag and glide step moves
    /// all of them.
    /// </summary>
    private List<Transform> itemPools = new List<Transform>();

    /// <summary>
    /// Vertical spacing between neighbouring rows in local units; ResetLayout also uses it for its
    /// snap tolerance (half of it in x, twice it in y).
    /// </summary>
    private float ItemHeigth = 50;

    /// <summary>
    /// Must equal the count of item_N children under "node", since SetList looks each one up by
    /// name and ResetLayout wraps row numbers modulo this value.
    /// </summary>
    private int poolLen = 9;

    /// <summary>
    /// Local position of the anchor; the row whose y is nearest to it is the selected one.
    /// </summary>
    private Vector3 midPos;

    /// <summary>
    /// True only between pointer enter and exit; OnDrag ignores movement while it is false.
    /// </summary>
    private bool scroll = false;

    /// <summary>
    /// Row name to row, so ResetLayout can find neighbours by a computed name.
    /// </summary>
    private Dictionary<string, Transform> dicTrans = new Dictionary<string, Transform>();

    /// <summary>
    /// Row to the index into contents it currently shows; ResetLayout reads the centered row's
    /// entry as its base index, or uses 0 when the row has none.
    /// </summary>
    private Dictionary<Transform, int> dicIndexTrans = new Dictionary<Transform, int>();

	private Transform node;

	private List<string> contents;

    private int curMidIndex;

    private string midReturnMsg;

    /// <summary>
    /// Lua callback that receives the selected string; while null, no selection is reported.
    /// </summary>
    private LuaInterface.LuaFunction backDragEndFunc;

    /// <summary>
    /// Pointer y and time at drag start; with end_y and end_time they give the release speed in
    /// screen units per second.
    /// </summary>
    private float start_y;

    private float start_time;

    private float end_y;

    private float end_time;

    /// <summary>
    /// Caches the anchor position and hides the list until a successful SetList shows it.
    /// </summary>
    void Awake()
    {
        //模式位置
        midPos = this.transform.Find("node/mid").localPosition;

        //单行高度
        ItemHeigth = 50;
        Debug.Log("ItemHeigth=" + ItemHeigth);

        node = this.transform.Find("node");
        // Shown again only by SetList after the centered row is placed, so a rejected list keeps
        // it hidden.
        node.gameObject.SetActive(false);
    }

    /// <summary>
    /// Keeps listContent by reference, stacks the nine rows top to bottom, highlights the
    /// defaultIdx entry on the anchor row and lets ResetLayout fill the rest; defaultIdx is
    /// truncated to int.
    /// </summary>
    public void SetList(List<string> listContent, double defaultIdx)
    {
        // Rejected input returns before anything is cleared, so previous rows, mappings and
        // visibility stay as they were.
        if (listContent == null || listContent.Count == 0 || listContent.Count <= defaultIdx)
        {
            return;
        }

        contents = listContent;

        dicTrans.Clear();
        dicIndexTrans.Clear();
        itemPools.Clear();
        // With poolLen 9, itemLen is 5 and diffIndex runs 4..-4: item_1 sits four rows above the
        // anchor, item_5 on it, item_9 four rows below.
        int itemLen = poolLen / 2 + 1;
        curMidIndex = (int)defaultIdx;

        Transform midTrans = null;
        for (int i = 1; i <= poolLen; i++)
        {
            int diffIndex = itemLen - i;
            Debug.Log("diffIndex=" + diffIndex);

            Transform curTrans = this.transform.Find("node/item_" + i);

            Vector3 pos = midPos;
            pos.y += diffIndex * ItemHeigth;
            curTrans.localPosition = pos;

            itemPools.Add(curTrans);
            dicTrans.Add(curTrans.name, curTrans);

            if (diffIndex == 0)
            {
                midTrans = curTrans;
                curTrans.GetComponentInChildren<Text>().text = listContent[(int)defaultIdx];
                curTrans.GetComponentInChildren<Text>().text = "<color=#59C2FF>" + midTrans.GetComponentInChildren<Text>().text + "</color>";
                // Only the centered row gets an index here; ResetLayout derives the other eight
                // from it.
                dicIndexTrans.Add(curTrans, (int)defaultIdx);

                // The default selection is reported only if ReturnMid was called before SetList.
                if(backDragEndFunc!=null)
                {
                    midReturnMsg = curTrans.GetComponentInChildren<Text>().text.Replace("<color=#59C2FF>", string.Empty);
                    midReturnMsg = midReturnMsg.Replace("</color>", string.Empty);
                    backDragEndFunc.Call(midReturnMsg);

                }

            }
        }

        if(midTrans!=null)
        {
            ResetLayout(midTrans);
            node.gameObject.SetActive(true);
        }
    }

    public void ReturnMid(LuaInterface.LuaFunction luafunc)
    {
        backDragEndFunc = luafunc;
    }

	// Use this for initialization
	void Start () {
       
	}

    public void OnDragStart(UnityEngine.EventSystems.BaseEventData arg)
    {
        // The double cast compiles for any BaseEventData but throws InvalidCastException at run
        // time if the event is not a PointerEventData.
        UnityEngine.EventSystems.PointerEventData obj = (UnityEngine.EventSystems.PointerEventData)(object)arg;
        start_y=obj.position.y;
        start_time = Time.time;
    }

    public void OnDrag(UnityEngine.EventSystems.BaseEventData arg)
    {
        UnityEngine.EventSystems.PointerEventData obj = (UnityEngine.EventSystems.PointerEventData)(object)arg;
        {
            if(!scroll)
                return;

            // A frame moving more than 10 vertically and more than 5 sideways is dropped as a
            // diagonal gesture.
            if (Mathf.Abs(obj.delta.y) > 10)
            {
                if (Mathf.Abs(obj.delta.x) > 5)
                {
                    return;
                }
            }
        }

        float minDis = 9999;
        Transform minTrans = null;
        // Moves each row by this frame's delta and tracks the row whose new y is closest to the
        // anchor.
        foreach (Transform trans in itemPools)
        {
            Vector3 pos = trans.localPosition;
            pos.y += obj.delta.y;
            trans.localPosition = pos;

            float delta = Mathf.Abs(midPos.y - pos.y);
            if (delta < minDis)
            {
                minDis = delta;
                minTrans = trans;
            }
        }
        // Re-stacking around that row makes rows pushed past one end reappear at the other with
        // the next list entries.
        ResetLayout(minTrans);

        minTrans.GetComponentInChildren<Text>().text = "<color=#59C2FF>" + minTrans.GetComponentInChildren<Text>().text + "</color>";
        minTrans.GetComponentInChildren<Text>().fontSize = 26;
    }

    /// <summary>
    /// Snaps the nearest row exactly onto the anchor before the glide, so the glide starts from an
    /// aligned layout.
    /// </summary>
    public void OnDragEnd(UnityEngine.EventSystems.BaseEventData arg)
    {
        UnityEngine.EventSystems.PointerEventData obj = (UnityEngine.EventSystems.PointerEventData)(object)arg;

        float minDis = 9999;
        Transform minTrans = null;
        foreach (Transform trans in itemPools)
        {
            Vector3 pos = trans.localPosition;
            float delta = Mathf.Abs(midPos.y - pos.y);
            if (delta < minDis)
            {
                minDis = delta;
                minTrans = trans;
            }
        }
        minTrans.localPosition = midPos;
        ResetLayout(minTrans);
        minTrans.GetComponentInChildren<Text>().text = "<color=#59C2FF>" + minTrans.GetComponentInChildren<Text>().text + "</color>";
        minTrans.GetComponentInChildren<Text>().fontSize = 26;

        end_y=obj.position.y;
        end_time = Time.time;

        // Sign gives direction in screen y; the magnitude sets how many frames ContinueScroll
        // runs.
        StartCoroutine(ContinueScroll((end_y - start_y)/(end_time-start_time)));
    }

    /// <summary>
    /// Example: vel 900 gives param 30 and step min(5, 4) = 4 frames; each frame rows move
    /// vel*deltaTime*0.8 and vel drops by 30, and the loop stops early once |vel| &lt; 0.5.
    /// </summary>
    IEnumerator ContinueScroll(float vel)
    {
        float param = vel / 30;
        // vel is cast to int before the integer division, so -1000 gives -5, Abs makes it 5, and
        // the cap is 5 frames; below 200 the step count is 0.
        int step = Mathf.Min(5, Mathf.Abs((int)vel / 200));
        Transform midTrans = null;

        for (int i = 0; i < step; i++)
        {
            // Yielding a plain value resumes on the next frame, so Time.deltaTime is that frame's
            // length.
            yield return 1;
            float midMinY = 9999;
            foreach (Transform trans in itemPools)
            {
                Vector3 pos = trans.localPosition;
                pos.y += vel * Time.deltaTime * 0.8f;
                trans.localPosition = pos;

                float delta = Mathf.Abs(midPos.y - pos.y);
                if (delta < midMinY)
                {
                    midMinY = delta;
                    midTrans = trans;
                }
            }

            // Rows drift freely between frames, and the nearest row settles on mid on the last frame.
            if (i == step - 1)
            {
                midTrans.localPosition = midPos;
            }
            midTrans.GetComponentInChildren<Text>().text = "<color=#59C2FF>" + midTrans.GetComponentInChildren<Text>().text + "</color>";
            midTrans.GetComponentInChildren<Text>().fontSize = 26;
            ResetLayout(midTrans);


            vel -= param;
            if (Mathf.Abs(vel) < 0.5f)
            {
                break;
            }
        }

        // With zero steps the loop never ran; the nearest row is found without moving anything.
        if (midTrans == null)
        {
            float midMinY = 9999;
            foreach (Transform trans in itemPools)
            {
                Vector3 pos = trans.localPosition;
                float delta = Mathf.Abs(midPos.y - pos.y);
                if (delta < midMinY)
                {
                    midMinY = delta;
                    midTrans = trans;
                }
            }
        }


        // Replace removes every occurrence of each tag, so the string sent to Lua carries no
        // highlight markup.
        if (backDragEndFunc != null)
        {
            midReturnMsg = midTrans.GetComponentInChildren<Text>().text.Replace("<color=#59C2FF>", string.Empty);
            midReturnMsg = midReturnMsg.Replace("</color>", string.Empty);
            backDragEndFunc.Call(midReturnMsg);
        }
    }

    /// <summary>
    /// Enables OnDrag until the pointer leaves.
    /// </summary>
    public void OnPointEnter(UnityEngine.EventSystems.BaseEventData arg)
    {
        scroll = true;
    }

    public void OnPointExit(UnityEngine.EventSystems.BaseEventData arg)
    {
        scroll = false;
    }

    /// <summary>
    /// Places the four rows after midTrans in pool order below it and the four before it above it,
    /// one ItemHeigth apart, and sets each to the next or previous contents entry. For item_9 the
    /// row below is (9+1)%9 = 1, item_1; for item_1 the row above is (1-1+9)%9 = 0, mapped to
    /// item_9.
    /// </summary>
    private void ResetLayout(Transform midTrans)
    {
        float dx = Mathf.Abs(midTrans.localPosition.x - midPos.x);
        float dy = Mathf.Abs(midTrans.localPosition.y - midPos.y);
        // A row more than half a row off in x or more than two rows off in y is first pulled back
        // to the anchor.
        if (dx > ItemHeigth / 2 || dy > ItemHeigth * 2)
        {
            midTrans.transform.localPosition = midPos;
        }

        if (midTrans != null)
        {
            string str = midTrans.name;
            string[] data = str.Split('_');
            // Only names of the form prefix_number are handled; int.Parse throws if the suffix is
            // not numeric.
            if (data.Length == 2)
            {
                int index = int.Parse(data[1]);
                int curIndex = 0;
                if (dicIndexTrans.ContainsKey(midTrans))
                {
                    curIndex = dicIndexTrans[midTrans];
                }

                for (int i = 1; i <= poolLen / 2; i++)
                {
                    Vector3 pos = midTrans.localPosition;
                    int trueIndex = (index + i);
                    trueIndex = trueIndex % poolLen;
                    if (trueIndex == 0)
                    {
                        trueIndex = poolLen;
                    }
                    str = "item_" + trueIndex;
                    if (dicTrans.ContainsKey(str))
                    {
                        pos.y -= i * ItemHeigth;
                        dicTrans[str].localPosition = pos;

                        // Wraps forward: with 3 entries and curIndex 2, i = 1 gives index 0.
                        trueIndex = (curIndex + i) % contents.Count;
                        dicTrans[str].GetComponentInChildren<Text>().text = contents[trueIndex];

                        dicIndexTrans[dicTrans[str]] = trueIndex;
                    }

                    trueIndex = (index - i + poolLen) % poolLen;
                    if (trueIndex == 0)
                    {
                        trueIndex = poolLen;
                    }
                    pos = midTrans.localPosition;
                    str = "item_" + trueIndex;
                    if (dicTrans.ContainsKey(str))
                    {
                        pos.y += i * ItemHeigth;
                        dicTrans[str].localPosition = pos;


                        // Adding (poolLen/count+1)*count, a multiple of count larger than poolLen,
                        // keeps the value non-negative before %: count 3, curIndex 0, i = 4 gives
                        // (0-4+12)%3 = 2.
                        trueIndex = (curIndex - i + (poolLen / contents.Count + 1) * contents.Count) % contents.Count;
                        dicTrans[str].GetComponentInChildren<Text>().text = contents[trueIndex];

                        dicIndexTrans[dicTrans[str]] = trueIndex;
                    }
                }

            }
        }

    }
}
