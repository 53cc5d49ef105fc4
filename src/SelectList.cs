using UnityEngine;
/// <summary>
/// A list with a selected item. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class SelectList : MonoBehaviour
{
}
