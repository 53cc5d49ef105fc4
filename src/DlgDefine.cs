using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Delegate types of the UI events: a pointer event on an object, an event on an object, and a
/// drag.
/// </summary>
public class DlgDefine
{
    public delegate void VoidDelegate(GameObject go, PointerEventData eventData);
    public delegate void EventCallback(GameObject go);
    public delegate void DragDelegate(PointerEventData eventData);
}
