using UnityEngine;
/// <summary>
/// Forwards a UI object's pointer events. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class UIEventListener : MonoBehaviour
{
}
