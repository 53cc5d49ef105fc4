using UnityEngine;

/// <summary>
/// The class the engine starts: a MonoBehaviour on one GameObject of the first scene. It adds the
/// managers on its own GameObject, dependencies first.
/// </summary>
public class GameMgr : MonoBehaviour
{
    private static GameMgr _instance;
    public static GameMgr Instance
    {
        get
        {
            return _instance;
        }
    }

    private void Awake()
    {
        _instance = this;
        DontDestroyOnLoad(gameObject);
        LogUtil.D("--- GameMgr Awake");

        gameObject.AddComponent<TimerMgr>();
        gameObject.AddComponent<UpdateMgr>();
    }
}
