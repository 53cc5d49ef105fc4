// Stand-in for the engine's UI types that only LuaBinder names (a wrap registers them): each
// exists with its base type and nothing more.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic { }
    public class Toggle : Selectable { }
    public class Mask : UIBehaviour { }
    public class ToggleGroup : UIBehaviour { }
    public class ScrollRect : UIBehaviour { }
    public abstract class LayoutGroup : UIBehaviour { }
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup { }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class GridLayoutGroup : LayoutGroup { }
    public class ContentSizeFitter : UIBehaviour { }
    public class LayoutElement : UIBehaviour { }
    public class Slider : Selectable { }
    public abstract class BaseMeshEffect : UIBehaviour { }
    public class Shadow : BaseMeshEffect { }
    public class Outline : Shadow { }
    public class Dropdown : Selectable { }
    public class Scrollbar : Selectable { }
    public class GraphicRaycaster : BaseRaycaster { }
}

namespace UnityEngine.EventSystems
{
    public abstract class BaseRaycaster : UIBehaviour { }
    public struct RaycastResult { }
}
