using UnityEngine;
/// <summary>
/// Plays a UI animation. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class UIAnimation : MonoBehaviour
{
}
