using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Animates a RawImage by stepping its uvRect through a grid of frames in its texture.
/// </summary>

public class SpriteAnimationForRawImage : MonoBehaviour
{
	public RawImage img;
	public int m_iMinPicRowCount = 2;
	public int m_iMinPicColumnCount = 2;
	public int framerate = 20;
	public bool ignoreTimeScale = true;
	public bool loop = true;
	public int loopIntervalTime = 0;

	bool pause = false;

	float loopTime = 0f;
	/// <summary>
	/// Is the animation currently playing?
	/// </summary>

	public bool isPlaying { get { return enabled; } }

	/// <summary>
	/// Animation framerate.
	/// </summary>

	public int framesPerSecond { get { return framerate; } set { framerate = value; } }


	/// <summary>
	/// Begin playing the sprite animation.
	/// </summary>

	public void Play()
	{
		if (img != null)
		{
			// If we're not looping and we should be playing backwards, remember this
			if (!enabled && !loop)
			{
				// Before restarting a finished one-shot animation, an index already past the end
				// is moved back to the start for its direction.
				int prev = (framerate > 0) ? mIndex + 1 : mIndex - 1;
				if (prev < 0 || prev >= frames) mIndex = (framerate < 0) ? frames - 1 : 0;
			}
			enabled = true;
			UpdateSprite();
		}
	}

	/// <summary>
	/// Pause the animation.
	/// </summary>

	public void Pause()
	{
		enabled = false;
	}

	/// <summary>
	/// Reset the animation to the beginning.
	/// </summary>

	public void ResetToBeginning()
	{
		mIndex = (framerate < 0) ? frames - 1 : 0;
		UpdateSprite();
	}

	int mIndex = 0;
	float mUpdate = 0f;
	int frames;
	void Start() {
		frames = m_iMinPicColumnCount * m_iMinPicRowCount;
		Play();
	}

	/// <summary>
	/// Advance the sprite animation process.
	/// </summary>

	void Update()
	{
		if (!pause) {
			// Start fills frames, so zero means an empty grid and the component switches itself
			// off.
			if (frames == 0) {
				enabled = false;
			} else if (framerate != 0) {
				float time = ignoreTimeScale ? Time.unscaledTime : Time.time;

				if (mUpdate < time) {
					mUpdate = time;

					// Increment the indices
					int prev = (framerate > 0) ? mIndex + 1 : mIndex - 1;

					// Handle non-looping speed stop
					if (!loop && (prev < 0 || prev >= frames)) {
						enabled = false;
						return;
					}

					// With an interval set, the end of the sheet starts a pause instead of
					// wrapping straight back.
					if ( loopIntervalTime > 0 ) {
						if ( prev < 0 || prev >= frames ) {
							pause = true;
							return;
						}
					}
					mIndex = RepeatIndex(prev, frames);
					UpdateSprite();
				}
			}
		} else {
			// Counts the pause in scaled time even when ignoreTimeScale is set; frame zero is
			// reset but not drawn until the next step.
			loopTime += Time.deltaTime;
			if ( loopTime >= loopIntervalTime ) {
				loopTime = 0f;
				mIndex = 0;
				pause = false;
			}
		}
	}

	/// <summary>
	/// Wraps any index into 0..max-1, so -1 with max 4 becomes 3; max below 1 yields 0.
	/// </summary>
	public static int RepeatIndex(int val, int max)
	{
		if (max < 1) return 0;
		while (val < 0) val += max;
		while (val >= max) val -= max;
		return val;
	}

	void UpdateSprite() {
		if (img == null) {
			// Falls back to a RawImage on this object; without one the animation disables itself.
			img = GetComponent<RawImage>();

			if (img == null) {
				enabled = false;
				return;
			}
		}

		float time = ignoreTimeScale ? Time.unscaledTime : Time.time;

		if (framerate != 0) {
			// Schedules the next frame one period ahead; a framerate of 20 or -20 both give 0.05
			// seconds.
			mUpdate = time + Mathf.Abs(1f / framerate);
		}

		// Row count sets the column width and column count sets the row height, so a 4x2 grid
		// gives uw 0.25 and uh 0.5.
		float uw = 1f / m_iMinPicRowCount;
		float uh = 1f / m_iMinPicColumnCount;
		float x = (mIndex % m_iMinPicRowCount) * uw;
		// Frames run left to right, then upward in UV space; with 4 per row, index 5 maps to x
		// 0.25, y 0.5.
		float y = (mIndex / m_iMinPicRowCount) * uh;

		img.uvRect = new Rect(x, y, uw, uh);
	}
}
