/*
 * Wraps one instantiated audio-source prefab for pooling. Init runs once when the pool creates the
 * object, Create reactivates it, and Play binds a clip and starts it. Reset clears the clip, path
 * and state and deactivates the GameObject so the instance can be reused. AudioMgr polls Update
 * each frame and recycles the object once it reports finished.
 */
using UnityEngine;

public class AudioObject : ObjectBase
{
    GameObject _go = null;
    bool _isOver = false;
    AudioSource _audioSource = null;
    public AudioClip _audioClip = null;
    AudioState _audioState = AudioState.None;
    bool _isLoop = false;
    public string _path;

    public static AudioObject Create()
    {
        AudioObject ao = PoolMgr.Instance.GetObject<AudioObject>();
        ao._go.SetActive(true);
        return ao;
    }

    public override void Init()
    {
        base.Init();
        Object prefab = AudioMgr.Instance.AudioPrefab;

        if (prefab == null)
        {
            LogUtil.E("Error: AudioManager.Instance.AudioPrefab == null");
            return;
        }
        // The GameObject is created once for each pooled instance and reused across plays; only
        // Destroy removes it.
        _go = Object.Instantiate(prefab) as GameObject;
        _go.transform.parent = AudioMgr.Instance.AudioParent.transform;
    }

    public bool Update()
    {
        // && binds tighter than ||, so this is finished when stopped, or when marked playing with
        // a clip but the source has gone quiet. A looping clip finishes only through Stop, and a
        // paused one never finishes.
        if (_audioState == AudioState.Stop ||
            _audioState == AudioState.Playing && null != _audioClip && !IsPlaying())
        {

            // _isOver latches so Complete runs once per use, until Reset clears it.
            if (!_isOver)
            {
                Complete();
                _isOver = true;
            }
        }
        return _isOver;
    }

    public void Play(bool loop = false)
    {

        if (_audioClip == null || _go == null)
        {
            LogUtil.E("Error: _audioClip == null || _go == null");
            return;
        }
        _isLoop = loop;
        _audioState = AudioState.Playing;
        _go.name = _audioClip.name;
        _audioSource = _go.GetComponent<AudioSource>();
        _audioSource.clip = _audioClip;
        _audioSource.loop = loop;

        // PlaySound callers set no path, so the clip name becomes the key that GetAudioObject
        // compares.
        if (_path == null)
        {
            _path = _audioClip.name;
        }
        _audioSource.Play();
    }

    public void Stop()
    {
        _audioState = AudioState.Stop;
        _audioSource.Stop();
    }

    public void Pause()
    {
        _audioState = AudioState.Pause;
        _audioSource.Pause();
    }

    public void Resume()
    {
        _audioState = AudioState.Playing;
        _audioSource.Play();
    }

    public bool IsPlaying()
    {
        return _audioSource.isPlaying;
    }

    void Complete()
    {
    }

    /// <summary>
    /// The GameObject and AudioSource are kept for reuse; only the state for each use is cleared.
    /// </summary>
    protected override void Reset()
    {
        if(_go != null)
        {
            _go.SetActive(false);
        }
        _audioState = AudioState.None;
        _isOver = false;
        _audioClip = null;
        if (_audioSource != null)
        {
            _audioSource.clip = null;
        }
        _path = null;
        base.Reset();
    }

    public override void Destroy()
    {
        _audioClip = null;
        if (_audioSource != null)
        {
            _audioSource.clip = null;
        }
        Object.Destroy(_go);
        base.Destroy();
    }
}
