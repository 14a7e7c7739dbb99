// Stand-in for the Spine runtime (namespace Spine): what src/Spine lacks of it (that folder holds the enums
// and interfaces). No skeleton file is in the tree, so a SkeletonData knows the animations asked of it:
// FindAnimation(name) gives an animation of that name lasting DefaultAnimationDuration (a fixed 1 second,
// the real durations being unknown). AnimationState keeps its tracks and advances them with time, raising
// Start/Complete/End/Interrupt/Dispose as the runtime does. Bones and slots keep the values set; no mesh.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class ExposedList<T> : List<T>
    {
        public ExposedList() { }
        public ExposedList(int capacity) : base(capacity) { }
        public ExposedList(IEnumerable<T> items) : base(items) { }
        /// <summary>
        /// Items gives a new copy on each read in this stub, so writes into it do not reach the
        /// list. In Spine's ExposedList, Items is the list's live backing array.
        /// </summary>
        public T[] Items { get { return ToArray(); } }
    }

    public class Pool<T> where T : class, new()
    {
        public readonly int max;
        readonly Stack<T> m_free;

        public Pool(int initialCapacity = 16, int max = int.MaxValue) { m_free = new Stack<T>(initialCapacity); this.max = max; }
        public int Count { get { return m_free.Count; } }
        public int Peak { get; private set; }
        public T Obtain() { return m_free.Count == 0 ? new T() : m_free.Pop(); }
        public void Free(T obj)
        {
            if (obj == null) throw new ArgumentNullException("obj", "obj cannot be null");
            if (m_free.Count < max) { m_free.Push(obj); Peak = Math.Max(Peak, m_free.Count); }
        }
        public void Clear() { m_free.Clear(); }
    }

    public interface Timeline
    {
        void Apply(Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha, MixPose pose, MixDirection direction);
        int PropertyId { get; }
    }

    public class EventData
    {
        public EventData(string name) { Name = name; }
        public string Name { get; private set; }
        public int Int { get; set; }
        public float Float { get; set; }
        public string String { get; set; }
    }

    public class Event
    {
        public Event(float time, EventData data) { Time = time; Data = data; }
        public EventData Data { get; private set; }
        public float Time { get; private set; }
        public int Int { get; set; }
        public float Float { get; set; }
        public string String { get; set; }
        public override string ToString() { return Data.Name; }
    }

    public abstract class Attachment
    {
        protected Attachment(string name) { Name = name ?? throw new ArgumentNullException("name"); }
        public string Name { get; private set; }
        public override string ToString() { return Name; }
    }

    /// An attachment named by the callers (no skeleton file holds their geometry).
    public class NamedAttachment : Attachment { public NamedAttachment(string name) : base(name) { } }

    public class BoneData
    {
        public BoneData(int index, string name, BoneData parent) { Index = index; Name = name; Parent = parent; ScaleX = 1; ScaleY = 1; }
        public int Index { get; private set; }
        public string Name { get; private set; }
        public BoneData Parent { get; private set; }
        public float Length, X, Y, Rotation, ScaleX, ScaleY, ShearX, ShearY;
        public TransformMode TransformMode;
    }

    public class Bone : IUpdatable
    {
        public Bone(BoneData data, Skeleton skeleton, Bone parent) { Data = data; Skeleton = skeleton; Parent = parent; SetToSetupPose(); }
        public BoneData Data { get; private set; }
        public Skeleton Skeleton { get; private set; }
        public Bone Parent { get; private set; }
        public ExposedList<Bone> Children { get; } = new ExposedList<Bone>();
        public float X, Y, Rotation, ScaleX, ScaleY, ShearX, ShearY;
        public float WorldX { get; private set; }
        public float WorldY { get; private set; }
        public void SetToSetupPose() { X = Data.X; Y = Data.Y; Rotation = Data.Rotation; ScaleX = Data.ScaleX; ScaleY = Data.ScaleY; ShearX = Data.ShearX; ShearY = Data.ShearY; }
        /// World position from the parent chain (translation and scale; the stand-in draws nothing).
        public void UpdateWorldTransform()
        {
            if (Parent == null) { WorldX = X + Skeleton.X; WorldY = Y + Skeleton.Y; return; }
            // Rotation and shear are ignored, and only the parent's local scale is used, while
            // Spine composes the full parent world transform. For example, a parent at world X 10
            // with ScaleX 2 and a child with X 3 gives the child WorldX 16.
            WorldX = Parent.WorldX + X * Parent.ScaleX; WorldY = Parent.WorldY + Y * Parent.ScaleY;
        }
        public void Update() { UpdateWorldTransform(); }
        public override string ToString() { return Data.Name; }
    }

    public class SlotData
    {
        public SlotData(int index, string name, BoneData boneData) { Index = index; Name = name; BoneData = boneData; }
        public int Index { get; private set; }
        public string Name { get; private set; }
        public BoneData BoneData { get; private set; }
        public float R = 1, G = 1, B = 1, A = 1;
        public string AttachmentName;
        public BlendMode BlendMode;
    }

    public class Slot
    {
        Attachment m_attachment;
        public Slot(SlotData data, Bone bone) { Data = data; Bone = bone; SetToSetupPose(); }
        public SlotData Data { get; private set; }
        public Bone Bone { get; private set; }
        public Skeleton Skeleton { get { return Bone.Skeleton; } }
        public float R, G, B, A;
        public float AttachmentTime { get; set; }
        public Attachment Attachment
        {
            get { return m_attachment; }
            set { if (m_attachment == value) return; m_attachment = value; AttachmentTime = Skeleton.Time; }
        }
        public void SetToSetupPose()
        {
            R = Data.R; G = Data.G; B = Data.B; A = Data.A;
            Attachment = Data.AttachmentName == null ? null : Bone.Skeleton.GetAttachment(Data.Index, Data.AttachmentName);
        }
        public override string ToString() { return Data.Name; }
    }

    public class Skin
    {
        readonly Dictionary<KeyValuePair<int, string>, Attachment> m_attachments = new Dictionary<KeyValuePair<int, string>, Attachment>();
        public Skin(string name) { Name = name ?? throw new ArgumentNullException("name"); }
        public string Name { get; private set; }
        public void AddAttachment(int slotIndex, string name, Attachment attachment) { m_attachments[new KeyValuePair<int, string>(slotIndex, name)] = attachment; }
        public Attachment GetAttachment(int slotIndex, string name)
        {
            m_attachments.TryGetValue(new KeyValuePair<int, string>(slotIndex, name), out Attachment a);
            return a;
        }
        public override string ToString() { return Name; }
    }

    public abstract class ConstraintData
    {
        protected ConstraintData(string name) { Name = name; }
        public string Name { get; private set; }
        public int Order;
    }
    public class IkConstraintData : ConstraintData { public IkConstraintData(string name) : base(name) { } }
    public class TransformConstraintData : ConstraintData { public TransformConstraintData(string name) : base(name) { } }
    public class PathConstraintData : ConstraintData { public PathConstraintData(string name) : base(name) { } }

    public class IkConstraint : IConstraint
    {
        public IkConstraint(IkConstraintData data) { Data = data; }
        public IkConstraintData Data { get; private set; }
        public int Order { get { return Data.Order; } }
        public float Mix = 1;
        /// <summary>
        /// Update does nothing in this stub, here and in the two constraint classes below, so no
        /// bone is moved. Spine's constraints apply themselves to their bones when updated.
        /// </summary>
        public void Update() { }
    }
    public class TransformConstraint : IConstraint
    {
        public TransformConstraint(TransformConstraintData data) { Data = data; }
        public TransformConstraintData Data { get; private set; }
        public int Order { get { return Data.Order; } }
        public void Update() { }
    }
    public class PathConstraint : IConstraint
    {
        public PathConstraint(PathConstraintData data) { Data = data; }
        public PathConstraintData Data { get; private set; }
        public int Order { get { return Data.Order; } }
        public void Update() { }
    }

    public class Animation
    {
        public Animation(string name, ExposedList<Timeline> timelines, float duration)
        {
            Name = name ?? throw new ArgumentNullException("name", "name cannot be null.");
            // A null timeline list becomes an empty one here, where Spine throws
            // ArgumentNullException.
            Timelines = timelines ?? new ExposedList<Timeline>();
            Duration = duration;
        }
        public string Name { get; private set; }
        public ExposedList<Timeline> Timelines { get; set; }
        public float Duration { get; set; }

        /// Applies the timelines at `time` (wrapped by the duration when looping).
        public void Apply(Skeleton skeleton, float lastTime, float time, bool loop, ExposedList<Event> events, float alpha, MixPose pose, MixDirection direction)
        {
            if (skeleton == null) throw new ArgumentNullException("skeleton", "skeleton cannot be null.");
            if (loop && Duration > 0) { time %= Duration; if (lastTime > 0) lastTime %= Duration; }
            foreach (Timeline t in Timelines) t.Apply(skeleton, lastTime, time, events, alpha, pose, direction);
        }
        public override string ToString() { return Name; }
    }

    public class SkeletonData
    {
        /// Seconds each animation lasts: the skeleton files are not in the tree, so the real durations are unknown.
        public const float DefaultAnimationDuration = 1f;

        public string Name;
        public float Width, Height, Fps = 30;
        public ExposedList<BoneData> Bones { get; } = new ExposedList<BoneData>();
        public ExposedList<SlotData> Slots { get; } = new ExposedList<SlotData>();
        public ExposedList<Skin> Skins { get; } = new ExposedList<Skin>();
        public ExposedList<EventData> Events { get; } = new ExposedList<EventData>();
        public ExposedList<Animation> Animations { get; } = new ExposedList<Animation>();
        public ExposedList<IkConstraintData> IkConstraints { get; } = new ExposedList<IkConstraintData>();
        public ExposedList<TransformConstraintData> TransformConstraints { get; } = new ExposedList<TransformConstraintData>();
        public ExposedList<PathConstraintData> PathConstraints { get; } = new ExposedList<PathConstraintData>();
        public Skin DefaultSkin;

        /// <summary>
        /// Spine's SkeletonData starts with no bones and no default skin. Here each one starts with
        /// a bone named "root" at index 0 and a skin named "default", so every Skeleton built from
        /// it has a RootBone, and GetAttachment has a skin to store into.
        /// </summary>
        public SkeletonData() { Bones.Add(new BoneData(0, "root", null)); DefaultSkin = new Skin("default"); Skins.Add(DefaultSkin); }

        /// The animation of this name; one is made (DefaultAnimationDuration long) the first time a name is asked.
        public Animation FindAnimation(string animationName)
        {
            if (animationName == null) throw new ArgumentNullException("animationName", "animationName cannot be null.");
            // Spine returns null for any name it does not hold. Here only an empty name gives
            // null, so the "Animation not found" throws in AnimationState.SetAnimation and
            // AddAnimation are reached only for "", and AnimationStateData.SetMix by name creates
            // any animations it names.
            if (animationName.Length == 0) return null;
            foreach (Animation a in Animations) if (a.Name == animationName) return a;
            var made = new Animation(animationName, new ExposedList<Timeline>(), DefaultAnimationDuration);
            Animations.Add(made);
            return made;
        }
        public BoneData FindBone(string boneName) { foreach (BoneData b in Bones) if (b.Name == boneName) return b; return null; }
        public int FindBoneIndex(string boneName) { for (int i = 0; i < Bones.Count; i++) if (Bones[i].Name == boneName) return i; return -1; }
        public SlotData FindSlot(string slotName) { foreach (SlotData s in Slots) if (s.Name == slotName) return s; return null; }
        public int FindSlotIndex(string slotName) { for (int i = 0; i < Slots.Count; i++) if (Slots[i].Name == slotName) return i; return -1; }
        public Skin FindSkin(string skinName) { foreach (Skin s in Skins) if (s.Name == skinName) return s; return null; }
        public EventData FindEvent(string eventName) { foreach (EventData e in Events) if (e.Name == eventName) return e; return null; }
        public override string ToString() { return Name ?? base.ToString(); }
    }

    public class Skeleton
    {
        public Skeleton(SkeletonData data)
        {
            Data = data ?? throw new ArgumentNullException("data", "data cannot be null.");
            foreach (BoneData bd in data.Bones)
            {
                Bone parent = bd.Parent == null ? null : Bones[bd.Parent.Index];
                var b = new Bone(bd, this, parent);
                parent?.Children.Add(b);
                Bones.Add(b);
            }
            foreach (SlotData sd in data.Slots)
            {
                var s = new Slot(sd, Bones[sd.BoneData.Index]);
                Slots.Add(s); DrawOrder.Add(s);
            }
            foreach (IkConstraintData d in data.IkConstraints) IkConstraints.Add(new IkConstraint(d));
            foreach (TransformConstraintData d in data.TransformConstraints) TransformConstraints.Add(new TransformConstraint(d));
            foreach (PathConstraintData d in data.PathConstraints) PathConstraints.Add(new PathConstraint(d));
            UpdateCache();
            UpdateWorldTransform();
        }

        public SkeletonData Data { get; private set; }
        public ExposedList<Bone> Bones { get; } = new ExposedList<Bone>();
        public ExposedList<Slot> Slots { get; } = new ExposedList<Slot>();
        public ExposedList<Slot> DrawOrder { get; } = new ExposedList<Slot>();
        public ExposedList<IkConstraint> IkConstraints { get; } = new ExposedList<IkConstraint>();
        public ExposedList<TransformConstraint> TransformConstraints { get; } = new ExposedList<TransformConstraint>();
        public ExposedList<PathConstraint> PathConstraints { get; } = new ExposedList<PathConstraint>();
        public ExposedList<IUpdatable> UpdateCacheList { get; } = new ExposedList<IUpdatable>();
        public Skin Skin { get; set; }
        public float R { get; set; } = 1;
        public float G { get; set; } = 1;
        public float B { get; set; } = 1;
        public float A { get; set; } = 1;
        public float Time { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public bool FlipX { get; set; }
        public bool FlipY { get; set; }
        public Bone RootBone { get { return Bones.Count == 0 ? null : Bones[0]; } }

        /// Bones, then the constraints in their order.
        public void UpdateCache()
        {
            UpdateCacheList.Clear();
            // Spine interleaves constraints with the bones they depend on. Here all bones come
            // first in the list, then the constraints sorted by Order.
            foreach (Bone b in Bones) UpdateCacheList.Add(b);
            var constraints = new List<IConstraint>();
            constraints.AddRange(IkConstraints); constraints.AddRange(TransformConstraints); constraints.AddRange(PathConstraints);
            constraints.Sort((a, b) => a.Order.CompareTo(b.Order));
            foreach (IConstraint c in constraints) UpdateCacheList.Add(c);
        }
        public void UpdateWorldTransform() { foreach (IUpdatable u in UpdateCacheList) u.Update(); }
        public void Update(float delta) { Time += delta; }
        public void SetToSetupPose() { SetBonesToSetupPose(); SetSlotsToSetupPose(); }
        public void SetBonesToSetupPose() { foreach (Bone b in Bones) b.SetToSetupPose(); }
        public void SetSlotsToSetupPose()
        {
            DrawOrder.Clear(); DrawOrder.AddRange(Slots);
            foreach (Slot s in Slots) s.SetToSetupPose();
        }
        public Bone FindBone(string boneName)
        {
            if (boneName == null) throw new ArgumentNullException("boneName", "boneName cannot be null.");
            foreach (Bone b in Bones) if (b.Data.Name == boneName) return b;
            return null;
        }
        public int FindBoneIndex(string boneName) { for (int i = 0; i < Bones.Count; i++) if (Bones[i].Data.Name == boneName) return i; return -1; }
        public Slot FindSlot(string slotName)
        {
            if (slotName == null) throw new ArgumentNullException("slotName", "slotName cannot be null.");
            foreach (Slot s in Slots) if (s.Data.Name == slotName) return s;
            return null;
        }
        public int FindSlotIndex(string slotName) { for (int i = 0; i < Slots.Count; i++) if (Slots[i].Data.Name == slotName) return i; return -1; }
        public IkConstraint FindIkConstraint(string constraintName) { foreach (IkConstraint c in IkConstraints) if (c.Data.Name == constraintName) return c; return null; }
        public TransformConstraint FindTransformConstraint(string constraintName) { foreach (TransformConstraint c in TransformConstraints) if (c.Data.Name == constraintName) return c; return null; }
        public PathConstraint FindPathConstraint(string constraintName) { foreach (PathConstraint c in PathConstraints) if (c.Data.Name == constraintName) return c; return null; }
        public void SetSkin(string skinName)
        {
            Skin skin = Data.FindSkin(skinName);
            if (skin == null) throw new ArgumentException("Skin not found: " + skinName, "skinName");
            SetSkin(skin);
        }
        /// <summary>
        /// Only the reference changes here. Spine's SetSkin also sets the new skin's attachments on
        /// the slots, from the old skin's attachments or the setup names, while in this stub the
        /// slots keep their current attachments until SetAttachment or SetToSetupPose.
        /// </summary>
        public void SetSkin(Skin newSkin) { Skin = newSkin; }
        public Attachment GetAttachment(string slotName, string attachmentName) { return GetAttachment(Data.FindSlotIndex(slotName), attachmentName); }
        /// From the skin, then the default skin; an attachment not held by either is made with that name.
        public Attachment GetAttachment(int slotIndex, string attachmentName)
        {
            if (attachmentName == null) throw new ArgumentNullException("attachmentName", "attachmentName cannot be null.");
            Attachment a = Skin?.GetAttachment(slotIndex, attachmentName) ?? Data.DefaultSkin?.GetAttachment(slotIndex, attachmentName);
            // Where Spine returns null for an attachment in neither skin, this stub makes a
            // NamedAttachment and stores it in the default skin under (slotIndex, name). A later
            // call then returns the same object, and SetAttachment never fails on an unknown
            // attachment name. An index below 0, as from an unknown slot name, still gives null.
            if (a == null && slotIndex >= 0) { a = new NamedAttachment(attachmentName); Data.DefaultSkin?.AddAttachment(slotIndex, attachmentName, a); }
            return a;
        }
        public void SetAttachment(string slotName, string attachmentName)
        {
            Slot slot = FindSlot(slotName);
            if (slot == null) throw new Exception("Slot not found: " + slotName);
            slot.Attachment = attachmentName == null ? null : GetAttachment(slot.Data.Index, attachmentName);
        }
        /// Bounds of the bones' world positions (no attachment geometry is known).
        public void GetBounds(out float x, out float y, out float width, out float height, ref float[] vertexBuffer)
        {
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            foreach (Bone b in Bones)
            {
                minX = Math.Min(minX, b.WorldX); minY = Math.Min(minY, b.WorldY);
                maxX = Math.Max(maxX, b.WorldX); maxY = Math.Max(maxY, b.WorldY);
            }
            if (Bones.Count == 0) { minX = minY = maxX = maxY = 0; }
            x = minX; y = minY; width = maxX - minX; height = maxY - minY;
            if (vertexBuffer == null) vertexBuffer = new float[8];
        }
        public override string ToString() { return Data.Name ?? base.ToString(); }
    }

    public class AnimationStateData
    {
        readonly Dictionary<KeyValuePair<string, string>, float> m_mix = new Dictionary<KeyValuePair<string, string>, float>();
        public AnimationStateData(SkeletonData skeletonData) { SkeletonData = skeletonData ?? throw new ArgumentNullException("skeletonData", "skeletonData cannot be null."); }
        public SkeletonData SkeletonData { get; private set; }
        public float DefaultMix { get; set; }
        public void SetMix(string fromName, string toName, float duration) { SetMix(SkeletonData.FindAnimation(fromName), SkeletonData.FindAnimation(toName), duration); }
        public void SetMix(Animation from, Animation to, float duration) { m_mix[new KeyValuePair<string, string>(from.Name, to.Name)] = duration; }
        public float GetMix(Animation from, Animation to)
        {
            // Spine throws ArgumentNullException for a null animation here, while this stub falls
            // back to DefaultMix.
            return from != null && to != null && m_mix.TryGetValue(new KeyValuePair<string, string>(from.Name, to.Name), out float d) ? d : DefaultMix;
        }
    }

    public class TrackEntry
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
        public event TrackEntryDelegate Start, Interrupt, End, Dispose, Complete;
        public event TrackEntryEventDelegate Event;

        public int TrackIndex { get; internal set; }
        public Animation Animation { get; internal set; }
        public TrackEntry Next { get; internal set; }
        public TrackEntry MixingFrom { get; internal set; }
        public bool Loop { get; set; }
        public float Delay { get; set; }
        public float TrackTime { get; set; }
        public float TrackEnd { get; set; } = float.MaxValue;
        public float AnimationStart { get; set; }
        public float AnimationEnd { get; set; }
        public float AnimationLast { get; set; } = -1;
        public float TimeScale { get; set; } = 1;
        public float Alpha { get; set; } = 1;
        public float MixTime { get; set; }
        public float MixDuration { get; set; }
        public float EventThreshold, AttachmentThreshold, DrawOrderThreshold;
        public bool HoldPrevious;
        internal int completedLoops;
        internal bool started;

        public float AnimationTime
        {
            get
            {
                if (Loop) { float d = AnimationEnd - AnimationStart; return d == 0 ? AnimationStart : TrackTime % d + AnimationStart; }
                return Math.Min(TrackTime + AnimationStart, AnimationEnd);
            }
        }
        public bool IsComplete { get { return TrackTime >= AnimationEnd - AnimationStart; } }
        /// <summary>
        /// This does nothing in this stub, unlike Spine, which clears the rotation directions the
        /// entry keeps for mixing.
        /// </summary>
        public void ResetRotationDirections() { }

        internal void OnStart() { Start?.Invoke(this); }
        internal void OnInterrupt() { Interrupt?.Invoke(this); }
        internal void OnEnd() { End?.Invoke(this); }
        internal void OnDispose() { Dispose?.Invoke(this); }
        internal void OnComplete() { Complete?.Invoke(this); }
        internal void OnEvent(Event e) { Event?.Invoke(this, e); }
        public override string ToString() { return Animation == null ? "<none>" : Animation.Name; }
    }

    /// Tracks of animations over time: a set animation starts at once, an added one when the one
    /// before ends (or after its delay), each raising its events as its time passes.
    public class AnimationState
    {
        static readonly Animation EmptyAnimation = new Animation("<empty>", new ExposedList<Timeline>(), 0);

        public event TrackEntry.TrackEntryDelegate Start, Interrupt, End, Dispose, Complete;
        public event TrackEntry.TrackEntryEventDelegate Event;

        public AnimationState(AnimationStateData data) { Data = data ?? throw new ArgumentNullException("data", "data cannot be null."); }
        public AnimationStateData Data { get; private set; }
        public ExposedList<TrackEntry> Tracks { get; } = new ExposedList<TrackEntry>();
        public float TimeScale { get; set; } = 1;

        /// Advances every track by delta (times each track's own scale), moving queued entries in.
        public void Update(float delta)
        {
            delta *= TimeScale;
            for (int i = 0; i < Tracks.Count; i++)
            {
                TrackEntry current = Tracks[i];
                if (current == null) continue;
                if (!current.started) { current.started = true; RaiseStart(current); }
                float d = delta * current.TimeScale;
                if (current.Delay > 0) { current.Delay -= d; if (current.Delay > 0) continue; d = -current.Delay; current.Delay = 0; }
                current.TrackTime += d;

                float duration = current.AnimationEnd - current.AnimationStart;
                if (duration > 0 || !current.Loop)
                {
                    // Complete is raised from Update in this stub, once per whole duration passed,
                    // while Spine queues it while applying. For a 1-second looping entry at
                    // TrackTime 2.3 with no loops counted yet, Complete fires twice. A non-looping
                    // entry fires at most once, and an entry with zero duration fires once at
                    // once.
                    int loops = duration > 0 ? (int)(current.TrackTime / duration) : 1;
                    if (!current.Loop) loops = Math.Min(loops, 1);
                    while (current.completedLoops < loops) { current.completedLoops++; RaiseComplete(current); if (Tracks.Count <= i || Tracks[i] != current) break; }
                }
                if (Tracks.Count <= i || Tracks[i] != current) continue;

                TrackEntry next = current.Next;
                if (next != null)
                {
                    // The next entry's delay counts from when it was queued, as the runtime's AddAnimation sets it.
                    float nextTime = current.TrackTime - next.Delay;
                    if (nextTime >= 0)
                    {
                        next.Delay = 0;
                        next.TrackTime = nextTime;
                        SetCurrent(i, next, true);
                    }
                }
                else if (current.TrackTime >= current.TrackEnd) ClearTrack(i);
            }
        }

        /// Sets the skeleton's time-dependent state; true when some track is playing.
        public bool Apply(Skeleton skeleton)
        {
            if (skeleton == null) throw new ArgumentNullException("skeleton", "skeleton cannot be null.");
            bool applied = false;
            foreach (TrackEntry e in Tracks)
            {
                if (e == null || e.Delay > 0) continue;
                // Events are passed as null and the previous entry is never mixed in, so no Event
                // callback fires and no crossfade is applied, unlike Spine.
                e.Animation.Apply(skeleton, e.AnimationLast, e.AnimationTime, e.Loop, null, e.Alpha, MixPose.Current, MixDirection.In);
                e.AnimationLast = e.AnimationTime;
                applied = true;
            }
            return applied;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Animation animation = Data.SkeletonData.FindAnimation(animationName);
            if (animation == null) throw new ArgumentException("Animation not found: " + animationName, "animationName");
            return SetAnimation(trackIndex, animation, loop);
        }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            if (animation == null) throw new ArgumentNullException("animation", "animation cannot be null.");
            TrackEntry current = Current(trackIndex);
            if (current != null) DisposeNext(current);
            TrackEntry entry = NewEntry(trackIndex, animation, loop, current);
            SetCurrent(trackIndex, entry, true);
            return entry;
        }

        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            Animation animation = Data.SkeletonData.FindAnimation(animationName);
            if (animation == null) throw new ArgumentException("Animation not found: " + animationName, "animationName");
            return AddAnimation(trackIndex, animation, loop, delay);
        }

        public TrackEntry AddAnimation(int trackIndex, Animation animation, bool loop, float delay)
        {
            if (animation == null) throw new ArgumentNullException("animation", "animation cannot be null.");
            TrackEntry last = Current(trackIndex);
            while (last != null && last.Next != null) last = last.Next;
            TrackEntry entry = NewEntry(trackIndex, animation, loop, last);
            if (last == null) { SetCurrent(trackIndex, entry, true); return entry; }
            last.Next = entry;
            if (delay <= 0)
            {
                // Queued to start when the previous entry's animation ends (less the mix), as the runtime does.
                float duration = last.AnimationEnd - last.AnimationStart;
                delay += duration != 0 ? duration * (1 + (int)(last.TrackTime / duration)) - Data.GetMix(last.Animation, animation) : 0;
                if (delay < 0) delay = 0;
            }
            entry.Delay = delay;
            return entry;
        }

        public TrackEntry SetEmptyAnimation(int trackIndex, float mixDuration)
        {
            TrackEntry entry = SetAnimation(trackIndex, EmptyAnimation, false);
            entry.MixDuration = mixDuration; entry.TrackEnd = mixDuration;
            return entry;
        }

        public TrackEntry AddEmptyAnimation(int trackIndex, float mixDuration, float delay)
        {
            if (delay <= 0) delay -= mixDuration;
            TrackEntry entry = AddAnimation(trackIndex, EmptyAnimation, false, delay);
            entry.MixDuration = mixDuration; entry.TrackEnd = mixDuration;
            return entry;
        }

        public void SetEmptyAnimations(float mixDuration)
        {
            for (int i = 0; i < Tracks.Count; i++) if (Tracks[i] != null) SetEmptyAnimation(i, mixDuration);
        }

        public void ClearTracks() { for (int i = 0; i < Tracks.Count; i++) ClearTrack(i); Tracks.Clear(); }

        public void ClearTrack(int trackIndex)
        {
            TrackEntry current = Current(trackIndex);
            if (current == null) return;
            RaiseEnd(current);
            DisposeNext(current);
            Tracks[trackIndex] = null;
        }

        public TrackEntry GetCurrent(int trackIndex) { return Current(trackIndex); }

        public override string ToString()
        {
            var names = new List<string>();
            foreach (TrackEntry e in Tracks) if (e != null) names.Add(e.ToString());
            return names.Count == 0 ? "<none>" : string.Join(", ", names);
        }

        TrackEntry Current(int trackIndex) { return trackIndex >= 0 && trackIndex < Tracks.Count ? Tracks[trackIndex] : null; }

        TrackEntry NewEntry(int trackIndex, Animation animation, bool loop, TrackEntry last)
        {
            return new TrackEntry
            {
                TrackIndex = trackIndex, Animation = animation, Loop = loop,
                AnimationEnd = animation.Duration,
                MixDuration = last == null ? 0 : Data.GetMix(last.Animation, animation),
            };
        }

        void SetCurrent(int index, TrackEntry entry, bool interrupt)
        {
            while (Tracks.Count <= index) Tracks.Add(null);
            TrackEntry from = Tracks[index];
            Tracks[index] = entry;
            if (from != null)
            {
                // Spine keeps the replaced entry in MixingFrom and raises its End only when the
                // mix ends. Here End, and the Dispose that follows it, come at once, MixingFrom
                // stays null and Start is raised directly rather than queued.
                if (interrupt) RaiseInterrupt(from);
                RaiseEnd(from);
                entry.MixingFrom = null;
            }
            entry.started = true;
            RaiseStart(entry);
        }

        void DisposeNext(TrackEntry entry)
        {
            for (TrackEntry next = entry.Next; next != null; next = next.Next) RaiseDispose(next);
            entry.Next = null;
        }

        void RaiseStart(TrackEntry e) { e.OnStart(); Start?.Invoke(e); }
        void RaiseInterrupt(TrackEntry e) { e.OnInterrupt(); Interrupt?.Invoke(e); }
        void RaiseComplete(TrackEntry e) { e.OnComplete(); Complete?.Invoke(e); }
        void RaiseEnd(TrackEntry e) { e.OnEnd(); End?.Invoke(e); RaiseDispose(e); }
        void RaiseDispose(TrackEntry e) { e.OnDispose(); Dispose?.Invoke(e); }
    }

    public class AtlasPage
    {
        public string name;
        public int width, height;
        public TextureWrap uWrap, vWrap;
        public object rendererObject;
        public AtlasPage Clone() { return (AtlasPage)MemberwiseClone(); }
    }
}
