using UnityEngine;
/// <summary>
/// Collects garbage on the game's schedule. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class GcMgr : MonoBehaviour
{
}
