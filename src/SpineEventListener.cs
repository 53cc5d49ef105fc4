using UnityEngine;
/// <summary>
/// Listens to the events of a Spine animation. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class SpineEventListener : MonoBehaviour
{
}
