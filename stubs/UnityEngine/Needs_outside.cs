// Engine members that the outside-library stand-ins (DOTween, Spine, Vectrosity, CurvedUI) need, until the
// Unity stand-in holds them; reconciled with stubs/UnityEngine at merge.
namespace UnityEngine
{
    public partial class RectTransform : Transform { public Vector2 anchoredPosition { get; set; } }
    public partial class CanvasGroup : Behaviour { public float alpha { get; set; } = 1f; }
}

namespace UnityEngine.UI
{
    public partial class Graphic : MonoBehaviour { public virtual Color color { get; set; } = Color.white; }
    public partial class Image : Graphic { public float fillAmount { get; set; } = 1f; }
    public partial class RawImage : Graphic { }
}
