// Stands in for UnityEngine members that the game's framework classes (issue 7) need before the
// engine stand-in holds them: to be reconciled with the Unity part at merge.
using System;

namespace UnityEngine
{
    /// A sound asset: blank here (no samples), so its length is 0 unless set.
    public partial class AudioClip : Object
    {
        public float length { get; set; }
    }

    /// An image (FBUserInfo keeps a friend's picture): blank here.
    public partial class Texture2D { }

    /// The alpha of an object and its children (the UI fades set it).
    public partial class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public partial class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public partial class RangeAttribute : Attribute
    {
        public readonly float min, max;
        public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
    }
}

namespace UnityEngine.UI
{
    // The UI namespace that framework files import: its classes come with the Unity part.
}
