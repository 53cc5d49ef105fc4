/*
 * Applies one sorting order to this object. If isUI is set, it goes on a Canvas with its own
 * sorting; otherwise it goes on every Renderer and particle renderer found under the object. Start
 * applies the serialized order, and SetSortingOrder stores a new order and reapplies it.
 */
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable CS0649 // Variable is never assigned to, and will always have its default value null
public class UIdepth : MonoBehaviour
{
    public int order = 100;
    public bool isUI;

    void Start() {
        RefreshSortingOrder();
    }

    public void SetSortingOrder(int sortingOrder) {
        order = sortingOrder;
        RefreshSortingOrder();
    }

    public void RefreshSortingOrder() {
        if (isUI) {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null) {
                canvas = gameObject.AddComponent<Canvas>();
            }
            // Without overrideSorting, a nested Canvas keeps its parent's order and sortingOrder
            // has no effect.
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
        else {
            Renderer[] renderers = GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++) {
                renderers[i].sortingOrder = order;
            }
            ParticleSystem[] particleSystems = GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < particleSystems.Length; i++) {
              particleSystems[i].GetComponent<Renderer>().sortingOrder = order;
          }
        }
    }
}
