using UnityEngine;
/// <summary>
/// One item of a SelectList. Only its name is bound to Lua; no line of the project calls a member of it.
/// </summary>
public class SelectListItem : MonoBehaviour
{
}
