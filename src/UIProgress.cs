/*
 * Shows a 0 to 1 progress value as the sizeDelta of the animated RectTransform, placed between a
 * minimum and maximum size, and reads the value back from that size. SetValue either snaps the
 * size or, for a large enough change, tweens from the current size, with a longer tween for a
 * bigger change.
 */
using UnityEngine;

/// <summary>
/// 进度条
/// </summary>
public class UIProgress : MyMonoTracker
{
    [SerializeField] private AnimRectTransform _anim;
    public AnimRectTransform anim { get { return _anim; } }
    /// <summary> 最小尺寸 </summary>
    [SerializeField] private Vector2 _minSize;
    /// <summary> 最大尺寸 </summary>
    [SerializeField] private Vector2 _maxSize;
    /// <summary> 最小动画时长 </summary>
    [SerializeField] private float _minDuration = 0.1f;
    /// <summary> 最大动画时长 </summary>
    [SerializeField] private float _maxDuration = 1f;
    /// <summary> 变化值小于此值不播动画 </summary>
    [SerializeField, Tooltip("变化值小于此值不播动画")] private float _minAnimValue = 0.02f;

    private void Awake() {
        // Starts at the minimum size, with no tween.
        SetValue(0, false);
    }

    // 获取当前进度
    public float GetValue() {
        if (_anim == null || _anim.target == null) { return 0; }

        Vector2 size = _maxSize - _minSize;
        // Progress is read along x if the bar grows on x, else along y, and is 0 if it grows on
        // neither. For example, min (0,10), max (200,10) and sizeDelta.x 50 give 0.25.
        if (size.x > 0) {
            return Mathf.Clamp01((_anim.target.sizeDelta.x - _minSize.x) / size.x);
        }
        else if (size.y > 0) {
            return Mathf.Clamp01((_anim.target.sizeDelta.y - _minSize.y) / size.y);
        }
        return 0;
    }

    // 设置进度
    public void SetValue(float value, bool playAnim = true) {
        if (_anim == null || _anim.target == null) { return; }

        value = Mathf.Clamp01(value);
        Vector2 size = Vector2.Lerp(_minSize, _maxSize, value);
        if (playAnim) {
            float changeValue = Mathf.Abs(GetValue() - value);
            if (changeValue >= _minAnimValue) {
                Vector2 sizeOld = _anim.target.sizeDelta;
                // The duration scales with the change: with the defaults, a change of 0.5 gives
                // Lerp(0.1, 1, 0.5) = 0.55 seconds.
                _anim.ChangeValues(sizeOld, size, Mathf.Lerp(_minDuration, _maxDuration, changeValue));
                _anim.Play(true);
            }
            else {
                _anim.target.sizeDelta = size;
            }
        }
        else {
            _anim.target.sizeDelta = size;
        }
    }
}
