/*
 * Draws a number as a row of UI Image children, one per formatted character, picking each sprite
 * by name from the numbers array. Setting Number re-enables the component, and Update then moves
 * the displayed value toward the target. It can jump there instantly, follow tweenCurve over
 * timeTotal seconds, or close a per-frame fraction of the gap set by speed. It disables itself
 * once the rounded value equals the target truncated to an int.
 */
using UnityEngine;



public class NumberSprite : MonoBehaviour {
    // Public
    public bool IsUseZero = false;                      // 如果没有数值了 是否用零填满
    public Sprite[] numbers;                            // 数字的图片
    public float speed = 10;                            // 动画速率
    public string prefix = "";                          // 图片前缀
    public string postfix = "";                         // 图片后缀
    public string formatSpecifier = "000000000";        // 格式化数据到9位
    public bool needAnimate = false;                    // 数据变化需不需要动画
    public float timeTotal = -1;                        // 从当前数字动态到指定数字的时间(一次性)
    public AnimationCurve tweenCurve;                   // 动态动画曲线（只在timeTotal设置 >0 生效）

    // Private
    private double current;
    private double number = 0;
    private double lastNumber = 0;

    private float time0;

    public double Number {
        get { return number; }
        set {
            if (number != value) {
                number = value;
                // The animation starts from whatever is displayed now, so a change mid-animation
                // continues from the current value without a jump.
                lastNumber = current;
                enabled = true;
                time0 = Time.realtimeSinceStartup;
                // Called directly so the new value is drawn this frame instead of the next.
                Update();
            }
        }
    }

    private void Set(int val) {
        string text = string.IsNullOrEmpty(formatSpecifier) ?
                      val.ToString() : val.ToString(formatSpecifier);
        while (transform.childCount < text.Length)
            AddChild();
        for (int n = 0; n < text.Length; n++) {
            Transform t = transform.GetChild(n);
            t.gameObject.SetActive(true);
            GetImage(t.gameObject).sprite = FindSpriteN(text[n]);
        }
        // Children left over from a previously longer string are either shown as zero or hidden.
        for (int n = text.Length; n < transform.childCount; n++) {
            if (IsUseZero)
                GetImage(transform.GetChild(n).gameObject).sprite = FindSpriteN('0');
            else
                transform.GetChild(n).gameObject.SetActive(false);
        }
    }

    Sprite FindSpriteN(char i) {
        // For example, prefix "n_" and character '7' look for a sprite named "n_7"; with no match
        // the result is null, and the Image gets no sprite.
        var name = string.Format("{0}{1}{2}", prefix, i, postfix);
        foreach (var sprite in numbers) {
            if (sprite.name == name) {
                return sprite;
            }
        }

        return null;
    }

    GameObject AddChild() {
        GameObject go = new GameObject();
        RectTransform rt = go.AddComponent<RectTransform>();
        rt.SetParent(transform, false);
        return go;
    }

    UnityEngine.UI.Image GetImage(GameObject go) {
        var result = go.GetComponent<UnityEngine.UI.Image>();
        if (result == null)
            result = go.AddComponent<UnityEngine.UI.Image>();

        result.preserveAspect = true;
        return result;
    }

    public void Update() {
        if (needAnimate) {
            // Curve mode evaluates elapsed/timeTotal starting from the value shown when Number
            // changed. Otherwise each frame closes deltaTime*speed of the remaining gap, so speed
            // 10 at 0.02 s per frame covers 20% and approaches the target asymptotically.
            if (timeTotal > 0)
                current = Lerp(lastNumber, Number, tweenCurve.Evaluate((Time.realtimeSinceStartup - time0) / timeTotal));
            else
                current = Lerp(current, Number, Time.deltaTime * speed);
        } else
            current = Number;

        // Rounds to the nearest integer, so 41.6 shows 42; this rounding is what lets the
        // asymptotic mode reach the target and stop.
        var temp = (int)(current + 0.5);
        Set(temp);

        if (temp == (int)Number)
            enabled = false;
    }

    double Lerp(double from, double to, double t) { return (to - from) * t + from; }
}
