using UnityEngine;
/// <summary>
/// Loads the game's scenes. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class LoadSceneMgr : MonoBehaviour
{
}
