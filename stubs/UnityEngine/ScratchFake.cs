// SCRATCH ONLY: empty engine types so the compiler binds past them (never on part/slot)
namespace UnityEngine {
  public partial class AddComponentMenu : UnityEngine.MonoBehaviour { }
  public enum AdditionalCanvasShaderChannels { }
  public partial class AndroidJavaClass : UnityEngine.MonoBehaviour { }
  public partial class AndroidJavaObject : UnityEngine.MonoBehaviour { }
  public partial class Animation : UnityEngine.MonoBehaviour { }
  public partial class AnimationClip : UnityEngine.MonoBehaviour { }
  public partial class AnimationCurve : UnityEngine.MonoBehaviour { }
  public partial class Animator : UnityEngine.MonoBehaviour { }
  public partial struct AnimatorStateInfo { }
  public partial class Application : UnityEngine.MonoBehaviour { }
  public partial class AssetBundle : UnityEngine.MonoBehaviour { }
  public partial class AssetBundleManifest : UnityEngine.MonoBehaviour { }
  public partial class AssetBundleRequest : UnityEngine.MonoBehaviour { }
  public partial class AudioSource : UnityEngine.MonoBehaviour { }
  public partial class BitStream : UnityEngine.MonoBehaviour { }
  public partial class Caching : UnityEngine.MonoBehaviour { }
  public partial class Camera : UnityEngine.MonoBehaviour { }
  public partial class CircleCollider2D : UnityEngine.MonoBehaviour { }
  public partial class Collider : UnityEngine.MonoBehaviour { }
  public partial class Collider2D : UnityEngine.MonoBehaviour { }
  public partial class ContextMenu : UnityEngine.MonoBehaviour { }
  public partial class Event : UnityEngine.MonoBehaviour { }
  public enum FontStyle { }
  public partial class GUI : UnityEngine.MonoBehaviour { }
  public partial class GUIStyle : UnityEngine.MonoBehaviour { }
  public partial class GUIStyleState : UnityEngine.MonoBehaviour { }
  public partial struct Hash128 { }
  public partial class HeaderAttribute : System.Attribute { public HeaderAttribute(params object[] a) { } }
  public partial class Input : UnityEngine.MonoBehaviour { }
  public enum KeyCode { }
  public partial class Light : UnityEngine.MonoBehaviour { }
  public partial class LineRenderer : UnityEngine.MonoBehaviour { }
  public partial struct Matrix4x4 { }
  public partial class MeshRenderer : UnityEngine.MonoBehaviour { }
  public partial struct NetworkMessageInfo { }
  public partial struct NetworkPlayer { }
  public partial class ParticleSystem : UnityEngine.MonoBehaviour { }
  public enum ParticleSystemMeshShapeType { }
  public partial class ParticleSystemRenderer : UnityEngine.MonoBehaviour { }
  public enum ParticleSystemShapeMultiModeValue { }
  public enum ParticleSystemShapeType { }
  public partial class PlayerPrefs : UnityEngine.MonoBehaviour { }
  public partial class QualitySettings : UnityEngine.MonoBehaviour { }
  public partial class Random : UnityEngine.MonoBehaviour { }
  public partial struct Rect { }
  public partial class RectTransformUtility : UnityEngine.MonoBehaviour { }
  public enum RenderMode { }
  public partial class RenderTexture : UnityEngine.MonoBehaviour { }
  public partial class Renderer : UnityEngine.MonoBehaviour { }
  public partial class ResourceRequest : UnityEngine.MonoBehaviour { }
  public partial class Resources : UnityEngine.MonoBehaviour { }
  public partial class Rigidbody : UnityEngine.MonoBehaviour { }
  public partial class RuntimeAnimatorController : UnityEngine.MonoBehaviour { }
  public enum RuntimePlatform { }
  public partial class Screen : UnityEngine.MonoBehaviour { }
  public partial class Shader : UnityEngine.MonoBehaviour { }
  public partial class SkinnedMeshRenderer : UnityEngine.MonoBehaviour { }
  public partial class SleepTimeout : UnityEngine.MonoBehaviour { }
  public partial class SpaceAttribute : System.Attribute { public SpaceAttribute(params object[] a) { } }
  public partial class Sprite : UnityEngine.MonoBehaviour { }
  public partial class SystemInfo : UnityEngine.MonoBehaviour { }
  public enum TextAnchor { }
  public partial class TextAsset : UnityEngine.MonoBehaviour { }
  public enum TextureFormat { }
  public partial class TouchScreenKeyboardType : UnityEngine.MonoBehaviour { }
  public partial class TrailRenderer : UnityEngine.MonoBehaviour { }
  public partial struct UIVertex { }
  public partial struct Vector4 { }
  public partial class WWW : UnityEngine.MonoBehaviour { }
  public partial class WWWForm : UnityEngine.MonoBehaviour { }
}
namespace UnityEngine.EventSystems {
  public partial class AxisEventData : UnityEngine.MonoBehaviour { }
  public partial class BaseEventData : UnityEngine.MonoBehaviour { }
  public interface IBeginDragHandler { }
  public interface ICancelHandler { }
  public interface IDeselectHandler { }
  public interface IDragHandler { }
  public interface IEndDragHandler { }
  public interface IEventSystemHandler { }
  public interface IInitializePotentialDragHandler { }
  public interface IMoveHandler { }
  public interface IPointerClickHandler { }
  public interface IPointerDownHandler { }
  public interface IPointerEnterHandler { }
  public interface IPointerExitHandler { }
  public interface IPointerUpHandler { }
  public interface IScrollHandler { }
  public interface ISelectHandler { }
  public interface ISubmitHandler { }
  public interface IUpdateSelectedHandler { }
  public partial class PointerEventData : UnityEngine.MonoBehaviour { }
  public partial class UIBehaviour : UnityEngine.MonoBehaviour { }
}
namespace UnityEngine.Events {
  public partial class UnityEvent : UnityEngine.MonoBehaviour { }
  public partial class UnityEventBase : UnityEngine.MonoBehaviour { }
}
namespace UnityEngine.UI {
  public partial class BaseMeshEffect : UnityEngine.MonoBehaviour { }
  public partial class Button : UnityEngine.MonoBehaviour { }
  public partial class CanvasUpdate : UnityEngine.MonoBehaviour { }
  public partial class ColorBlock : UnityEngine.MonoBehaviour { }
  public partial class ContentSizeFitter : UnityEngine.MonoBehaviour { }
  public partial class Dropdown : UnityEngine.MonoBehaviour { }
  public partial class GraphicRaycaster : UnityEngine.MonoBehaviour { }
  public partial class IClippable : UnityEngine.MonoBehaviour { }
  public partial class IClipper : UnityEngine.MonoBehaviour { }
  public partial class ILayoutGroup : UnityEngine.MonoBehaviour { }
  public partial class ILayoutSelfController : UnityEngine.MonoBehaviour { }
  public partial class IMaskable : UnityEngine.MonoBehaviour { }
  public partial class IMaterialModifier : UnityEngine.MonoBehaviour { }
  public partial class IMeshModifier : UnityEngine.MonoBehaviour { }
  public partial class InputField : UnityEngine.MonoBehaviour { }
  public partial class MaskableGraphic : UnityEngine.MonoBehaviour { }
  public partial class Navigation : UnityEngine.MonoBehaviour { }
  public partial class ObjectPool : UnityEngine.MonoBehaviour { }
  public partial class Outline : UnityEngine.MonoBehaviour { }
  public partial class RectMask2D : UnityEngine.MonoBehaviour { }
  public partial class ScrollRect : UnityEngine.MonoBehaviour { }
  public partial class Scrollbar : UnityEngine.MonoBehaviour { }
  public partial class Selectable : UnityEngine.MonoBehaviour { }
  public partial class Shadow : UnityEngine.MonoBehaviour { }
  public partial class Slider : UnityEngine.MonoBehaviour { }
  public partial class Text : UnityEngine.MonoBehaviour { }
  public partial class Toggle : UnityEngine.MonoBehaviour { }
  public partial class ToggleGroup : UnityEngine.MonoBehaviour { }
  public partial class VertexHelper : UnityEngine.MonoBehaviour { }
}
