using UnityEngine;
/// <summary>
/// Keeps a UI object over a target in the world. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class UIFollowTarget : MonoBehaviour
{
}
