// Stand-in for the engine's UnityEngine.EventSystems event data and UI base behaviour.
namespace UnityEngine.EventSystems
{
    public abstract partial class AbstractEventData
    {
    }

    public partial class BaseEventData : AbstractEventData
    {
    }

    public partial class PointerEventData : BaseEventData
    {
    }

    public abstract partial class UIBehaviour : MonoBehaviour
    {
    }
}
