using UnityEngine;
using DG.Tweening;

/// <summary>
/// RectTransform 动画: tweens its target's sizeDelta from one size to another.
/// </summary>
public class AnimRectTransform : AnimBase
{
    /// <summary> LuaBinder binds its name; no line of the project uses a value of it. </summary>
    public enum ERectTransform { }

    public RectTransform target;
    [SerializeField] private Vector2 _from;
    [SerializeField] private Vector2 _to;

    // 修改起止尺寸和时长, 下次播放时生效
    public void ChangeValues(Vector2 from, Vector2 to, float duration) {
        _from = from;
        _to = to;
        _duration = duration;
        ResetTween();
    }

    protected override Tween CreateTween() {
        // Each play starts from _from, whatever size the target has then.
        return DOTween.To(() => _from, size => target.sizeDelta = size, _to, _duration);
    }
}
