using UnityEngine;
/// <summary>
/// One item of a VirtualList. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class VirtualListItem : MonoBehaviour
{
}
