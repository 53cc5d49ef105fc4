using UnityEngine;
/// <summary>
/// Keeps the game's socket connection. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class SocketHelper : MonoBehaviour
{
}
