using UnityEngine;
/// <summary>
/// A scrolling list that reuses its items. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class VirtualList : MonoBehaviour
{
}
