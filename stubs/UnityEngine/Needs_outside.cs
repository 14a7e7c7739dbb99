// Engine members that the outside-library stand-ins (DOTween, Spine, Vectrosity, CurvedUI) need, until the
// Unity stand-in holds them; reconciled with stubs/UnityEngine at merge.
namespace UnityEngine
{
    public partial class RectTransform : Transform { public Vector2 anchoredPosition { get; set; } public Vector2 anchorMin { get; set; } public Vector2 anchorMax { get; set; } }
    public partial class CanvasGroup : Behaviour { public float alpha { get; set; } = 1f; }
    public partial class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)System.Activator.CreateInstance(typeof(T), true); }
    }
    public partial class Material : Object { }
    public partial class Mesh : Object { }
    public partial class Texture : Object { }
    public partial class Canvas : Behaviour { }
    [System.AttributeUsage(System.AttributeTargets.Field)] public partial class SerializeField : System.Attribute { }
    public partial class PropertyAttribute : System.Attribute { }
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public partial class RequireComponent : System.Attribute { public RequireComponent(System.Type requiredComponent) { } }
    public partial class ExecuteInEditMode : System.Attribute { }
}

namespace UnityEngine.UI
{
    public partial class Graphic : MonoBehaviour { public virtual Color color { get; set; } = Color.white; }
    public partial class Image : Graphic { public float fillAmount { get; set; } = 1f; }
    public partial class RawImage : Graphic { }
}
