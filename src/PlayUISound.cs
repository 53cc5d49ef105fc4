/*
 * When awakePlay is set, the assigned clip plays through AudioMgr each time the component is
 * enabled.
 */
using UnityEngine;
using LuaInterface;

public class PlayUISound : MonoBehaviour
{


    public AudioClip SoundFile;
    public bool awakePlay = false;

    void OnEnable()
    {
        if (awakePlay)
        {
            AudioMgr.Instance.PlaySound(SoundFile);
        }
    }
}
