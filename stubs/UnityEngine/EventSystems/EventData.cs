// Stand-in for the engine's UnityEngine.EventSystems: the event system, event data, the UI base
// behaviour and the handler interfaces the project implements. No events are raised by it.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public abstract partial class AbstractEventData
    {
    }

    public partial class BaseEventData : AbstractEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public partial class PointerEventData : BaseEventData
    {
        public Vector2 position;
        public Vector2 delta;

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    }

    public abstract partial class UIBehaviour : MonoBehaviour
    {
    }

    public partial class EventSystem : UIBehaviour
    {
    }
}
