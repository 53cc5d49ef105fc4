using UnityEngine;
/// <summary>
/// Receives log messages for the debug views. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class DebugLogRecv : MonoBehaviour
{
}
