/*
 * Plays background music and one-shot sounds through pooled AudioObject instances, each of which
 * wraps a copy of a shared prefab placed under a root object that persists across scene loads.
 * Awake sets the static instance and then runs Init, which has to come before any
 * AudioObject.Create because AudioObject.Init reads AudioPrefab and AudioParent. Clips load
 * asynchronously through ResourceMgr, and the load callback creates an AudioObject, plays it and
 * adds it to _playingList. Update polls that list every frame and returns finished entries to the
 * pool, while background music is found again by matching _bgmPath against each entry's path.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class AudioMgr : MonoBehaviour
{

    private static AudioMgr _instance = null;
    public static AudioMgr Instance
    {
        get
        {
            return _instance;
        }
    }
    /// <summary>
    /// Instance stays null until this component has awoken, so callers must not use it earlier.
    /// </summary>
    void Awake()
    {
        _instance = this;
        Init();
    }

    GameObject _audioParent = null;
    Object _audioPrefab = null;
    const string _apName = "AudioParent";
    string _bgmPath = "";
    List<AudioObject> _playingList = new List<AudioObject>();
    public Object AudioPrefab
    {
        get
        {
            return _audioPrefab;
        }
    }
    public GameObject AudioParent
    {
        get
        {
            return _audioParent;
        }
    }

    public void Init()
    {
        AudioConfiguration config = AudioSettings.GetConfiguration();
        config.speakerMode = AudioSpeakerMode.Stereo;
        AudioSettings.Reset(config);

        _audioParent = new GameObject(_apName);
        // The root object outlives scene loads, so pooled audio objects parented under it survive
        // with it.
        DontDestroyOnLoad(_audioParent);
        //加载预置
        string prefabPath = "Assets/Res/Prefabs/Common/AudioSource.prefab";
        _audioPrefab = ResourceMgr.Instance.LoadAsset(prefabPath, typeof(Object));
        ResourceMgr.Instance.AddReferenceToGameObject(_audioParent, _audioPrefab, prefabPath);
    }

    /// <summary>
    /// 异步加载音效文件
    /// </summary>
    public void PlayBGMAsync(string path, bool loop = false, LuaFunction fnc = null)
    {
        // The old track is stopped before the load begins, so if the load fails nothing plays and
        // _bgmPath still names the stopped track.
        StopBGM();
        ResourceMgr.Instance.LoadAssetAsync(path, typeof(AudioClip), delegate (string assetPath, Object assetObj)
        {
            if (assetObj == null)
            {
                LogUtil.E("assetObj == null");
                return;
            }
            // _bgmPath is set only on a successful load, and StopBGM, PauseBGM and ResumeBGM find
            // the track through it.
            _bgmPath = path;
            AudioClip clip = (AudioClip)assetObj;
            AudioObject ao = AudioObject.Create();
            ao._path = path;
            ao._audioClip = clip;
            ao.Play(loop);
            _playingList.Add(ao);
            if (fnc != null)
            {
                fnc.Call();
            }
        });
    }

    public void StopBGM()
    {
        // Stopping does not remove the entry here; on the next frame Update sees the Stop state,
        // removes the entry and recycles it.
        AudioObject ao = GetAudioObject(_bgmPath);
        if(ao == null)
        {
            return;
        }
        ao.Stop();
    }

    private AudioObject GetAudioObject(string path)
    {
        // Before any music has loaded, _bgmPath is empty, so this returns null and the BGM methods
        // do nothing.
        if(path == null || path == "")
        {
            return null;
        }
        AudioObject ao = null;
        for (int i = 0; i < _playingList.Count; i++)
        {
            ao = _playingList[i];
            // The first match wins, so if two entries share a path, the earliest one added is
            // returned.
            if (ao._path == path)
            {
                return ao;
            }
        }
        return null;
    }

    public void PauseBGM(LuaFunction fnc = null)
    {
        AudioObject ao = GetAudioObject(_bgmPath);
        if (ao == null)
        {
            return;
        }
        ao.Pause();
        // The callback runs only when a music entry was found and paused.
        if (fnc != null)
        {
            fnc.Call();
        }
    }

    public void ResumeBGM(LuaFunction fnc = null)
    {
        AudioObject ao = GetAudioObject(_bgmPath);
        if (ao == null)
        {
            return;
        }
        ao.Resume();
        if (fnc != null)
        {
            fnc.Call();
        }
    }

    public void StopAll()
    {
        for(int i = 0; i < _playingList.Count; i++)
        {
            _playingList[i].Stop();
        }
    }

    /// <summary>
    /// Plays at once without loading, and AudioObject.Play falls back to the clip name as the
    /// entry's path.
    /// </summary>
    public void PlaySound(AudioClip audioItem)
    {
        AudioObject ao = AudioObject.Create();
        ao._audioClip = audioItem;
        ao.Play(false);
        _playingList.Add(ao);
    }

    /// <summary>
    /// 音效播放一次
    /// </summary>
    public void PlaySound(string path)
    {
        ResourceMgr.Instance.LoadAssetAsync(path, typeof(AudioClip), delegate (string assetPath, Object assetObj)
        {
            if (assetObj == null)
            {
                LogUtil.E("assetObj == null");
                return;
            }
            AudioObject ao = AudioObject.Create();
            ao._audioClip = (AudioClip)assetObj;
            ao.Play(false);
            _playingList.Add(ao);
        });
    }

    /// <summary>
    /// Keeps num idle AudioObjects in the pool and destroys the rest; for example, with 5 pooled
    /// and num 2, three are destroyed.
    /// </summary>
    public void ShrinkAudioObject(int num = 0)
    {
        PoolMgr.Instance.Shrink<AudioObject>(num);
    }
    
    void Update()
    {
        AudioObject ao = null;
        for (int i = 0; i < _playingList.Count; i++)
        {
            ao = _playingList[i];
            // After a removal, i is stepped back so the element that shifts into slot i is still
            // checked; for [a,b,c], removing b at i=1 sets i to 0, and the loop then checks c at
            // 1.
            if (ao.Update())
            {
                _playingList.RemoveAt(i);
                i--;
                ao.RcyObject();
            }
        }
    }

    public void Clear()
    {
        // Each pass removes index 0 and steps i back to 0, so the loop runs until the list is
        // empty.
        for (int i = 0; i < _playingList.Count; i++)
        {
            AudioObject ao = _playingList[i];
            _playingList.RemoveAt(i);
            i--;
            ao.RcyObject();
        }
        GameObject go = GameObject.Find(_apName);
        if (go != null)
        {
            Destroy(go);
        }
    }

    void OnDestroy()
    {
        // Playing entries are recycled first, and the pool then destroys every idle AudioObject.
        Clear();
        if(PoolMgr.Instance != null)
            PoolMgr.Instance.Clear<AudioObject>();
    }
}
