using UnityEngine;
/// <summary>
/// Runs several downloads at once. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class MultiDownMgr : MonoBehaviour
{
}
