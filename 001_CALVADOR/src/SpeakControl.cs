/*
 * Drives a speaking indicator. volumecontrol maps a 0–255 level to a frame floor, and UpdateSprite
 * puts frames[mIndex] on the Image. frames needs at least six sprites, since the loudest band
 * shows frame 5.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using CALVADOR;
/// <summary>
/// 游戏发言控制器
/// </summary>
public class SpeakControl : MonoBehaviour
{
    public UnityEvent onFinished;
    public bool isPlaying { get { return enabled; } }

    /// <summary>
    /// 帧速
    /// </summary>
    [SerializeField] protected int framerate = 20;

    public int loopIntervalTime = 0;
    private bool pause = false;
    private float loopTime = 0f;

    /// <summary>
    /// 发言的点集
    /// </summary> 
    public Sprite[] frames;

    /// <summary>
    /// 发言状态的IMG
    /// </summary> 
    private Image img;

    /// <summary>
    /// 帧数索引
    /// </summary>
    private int mIndex;

    float mUpdate;


	/// <summary>
	/// 执行改变声音动画的方块数量
	/// </summary>
	private int framesCount = 0;
	/// <summary>
	/// 游戏是在发言时声音变化
	/// </summary>
	private bool isPause = false;
    /// <summary>
    /// 是否忽略时间缩放
    /// </summary>
    public bool ignoreTimeScale = true;

    public bool loop = true;

    public int framesPerSecond
    {
        get { return framerate; }
        set { framerate = value; }
    }

    public void Pause()
    {
        enabled = false;
    }

    public void ResetToBeginning()
    {
        // A negative framerate starts from the last frame.
        mIndex = (framerate < 0) ? frames.Length - 1 : 0;
    }

    public static int RepeatIndex(int val, int max)
    {
        // Wraps val into [0, max): with max 5, -1 gives 4 and 7 gives 2; a max below 1 gives 0.
        if (max < 1) return 0;
        while (val < 0) val += max;
        while (val >= max) val -= max;
        return val;
    }
	private void UpdateSprite(){
        if (img == null)
        {
            img = GetComponent<Image>();
            // With no Image present, the component disables itself and shows nothing.
            if (img == null)
            {
                enabled = false;
                return;
            }
        }
        mIndex = returnValue();
        float time = ignoreTimeScale ? Time.unscaledTime : Time.time;
        // Next frame time, taken as a positive step: a framerate of 20 gives time + 0.05.
        if (framerate != 0) mUpdate = time + Mathf.Abs(1f / framerate);
        if (img != null)
        {
            img.sprite = frames[mIndex];
        }
    }

	private int returnValue(){
		// In the paused bands the index is set outright. In the others it never falls below
		// framesCount and keeps a higher earlier frame: mIndex 3 at level 100 (framesCount 2)
		// stays 3.
		if (isPause) {
			return framesCount;
		} else {
			if (mIndex < framesCount) {
				return framesCount;
			} else {
				return mIndex;
			}
		}
	}
	public void volumecontrol(int _num){
        // Levels outside 0–255 are ignored and change nothing.
        if (_num < 0 || _num > 255) {
			return;
		}
		// Below 42 gives frame 0 and above 215 gives frame 5, both paused; the four bands between
		// give frames 1 to 4.
		if (_num < 42) {
			isPause = true;
			framesCount = 0;
			UpdateSprite();
		} else if (_num < 85) {
			isPause = false;
			framesCount = 1;
			UpdateSprite ();
		} else if (_num < 130) {
			isPause = false;
			framesCount = 2;
			UpdateSprite();
		} else if (_num < 173) {
			isPause = false;
			framesCount = 3;
			UpdateSprite ();
		} else if (_num < 216) {
			isPause = false;
			framesCount = 4;
			UpdateSprite();
		} else if (_num <= 255) {
			isPause = true;
			framesCount = 5;
			UpdateSprite ();
		}

	}

}
