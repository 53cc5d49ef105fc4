using UnityEngine;
using DG.Tweening;

/// <summary>
/// 动画基类: owns one tween, made on first use, paused, and kept after it ends so it can be
/// played forwards and backwards again.
/// </summary>
public abstract class AnimBase : MonoBehaviour
{
    /// <summary> 动画时长 </summary>
    [SerializeField] protected float _duration = 0.3f;
    protected Tween _tween;

    // 获取动画
    public Tween GetTween() {
        if (_tween == null) {
            _tween = CreateTween().SetAutoKill(false).Pause();
        }
        return _tween;
    }

    // 播放: true 从头正向播放, false 从当前位置反向播放到开头
    public void Play(bool forward) {
        if (forward) {
            GetTween().Restart();
        }
        else {
            GetTween().PlayBackwards();
        }
    }

    protected abstract Tween CreateTween();

    // 丢弃当前动画, 下次使用时重新创建
    protected void ResetTween() {
        if (_tween != null) {
            _tween.Kill();
            _tween = null;
        }
    }

    protected virtual void OnDestroy() {
        ResetTween();
    }
}
