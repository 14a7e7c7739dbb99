// Stand-in for DOTween (DG.Tweening): Tween, Tweener, TweenerCore and Sequence, and the manager that
// advances every playing tween once a frame on the engine stand-in's clock (Engine.AfterUpdate), with
// Time.deltaTime (Time.unscaledDeltaTime for SetUpdate(true)). Delays, loops (Restart/Yoyo/Incremental),
// eases and the callbacks OnStart/OnPlay/OnUpdate/OnStepComplete/OnComplete/OnKill behave as DOTween's;
// a tween whose target object was destroyed is killed (DOTween's safe mode).
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core
{
    /// What a Sequence holds: a tween or a callback, at a time inside it.
    public abstract class ABSSequentiable
    {
        internal float sequencedPosition;
        internal TweenCallback onStart;
    }

    /// A callback placed inside a Sequence (AppendCallback/InsertCallback...).
    internal sealed class SequenceCallback : ABSSequentiable
    {
        public SequenceCallback(float position, TweenCallback callback) { sequencedPosition = position; onStart = callback; }
    }

    /// Advances the root tweens each frame.
    internal static class TweenManager
    {
        static readonly List<Tween> s_tweens = new List<Tween>();
        static bool s_hooked;

        public static void Add(Tween t)
        {
            if (!s_hooked) { s_hooked = true; Engine.AfterUpdate += Update; }
            s_tweens.Add(t);
        }

        public static void Remove(Tween t) { s_tweens.Remove(t); }

        public static List<Tween> All() { return new List<Tween>(s_tweens); }

        static void Update()
        {
            foreach (Tween t in s_tweens.ToArray())
            {
                if (!t.active || t.sequenceParent != null) continue;
                // Safe mode: a tween whose target object was destroyed is killed.
                if (t.target is UnityEngine.Object o && o == null) { t.DoKill(); continue; }
                if (!t.isPlaying) continue;
                // Every root tween advances in this single pass whatever its updateType, unlike
                // DOTween, which runs Late tweens in LateUpdate and Fixed tweens in FixedUpdate.
                float dt = (t.isIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime) * t.timeScale * DOTween.timeScale;
                try { t.Advance(dt); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }

    /// A tween of one value: getter/setter on the target, start and end values, the interpolation
    /// and the options that the shortcut set.
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public T2 startValue, endValue, changeValue;
        public TPlugOptions plugOptions;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        internal Func<T1, T2> toValue;
        internal Func<T2, T2, float, T1> evaluate;
        internal Func<T2, T2, T2> add;
        internal Func<T2, T2, T2> subtract;
        internal Func<T1, TPlugOptions, T1> applyOptions;
        bool m_startSet;
        /// Ends where it starts (punches and shakes).
        internal bool endAtStart;

        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration)
        {
            this.getter = getter; this.setter = setter; this.endValue = endValue; this.duration = duration;
        }

        internal override void Startup()
        {
            T2 current = toValue(getter());
            if (!m_startSet) startValue = current;
            if (endAtStart) endValue = startValue;
            if (isRelative && add != null) endValue = add(startValue, endValue);
            if (isFrom)
            {
                // From: the given value is where it starts, the current value where it ends.
                T2 from = endValue;
                endValue = startValue; startValue = from;
            }
            if (subtract != null) changeValue = subtract(endValue, startValue);
        }

        internal override void ApplyLoop(int loopIndex, float from, float to, bool fresh)
        {
            float t = duration > 0 ? to / duration : 1;
            bool back = loopType == LoopType.Yoyo && (loopIndex % 2 == 1);
            float eased = EaseAt(back ? 1 - t : t);
            if (loopType == LoopType.Incremental) eased += loopIndex;
            T1 v = evaluate(startValue, endValue, eased);
            if (applyOptions != null) v = applyOptions(v, plugOptions);
            setter(v);
        }

        public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1)
        {
            startValue = (T2)newStartValue; m_startSet = true;
            if (newDuration > 0) duration = newDuration;
            if (subtract != null) changeValue = subtract(endValue, startValue);
            return this;
        }

        public override Tweener ChangeEndValue(object newEndValue, float newDuration = -1, bool snapStartValue = false)
        {
            endValue = (T2)newEndValue;
            if (newDuration > 0) duration = newDuration;
            if (snapStartValue && startupDone) { startValue = toValue(getter()); m_startSet = true; }
            if (subtract != null) changeValue = subtract(endValue, startValue);
            return this;
        }

        public override Tweener ChangeEndValue(object newEndValue, bool snapStartValue)
        {
            return ChangeEndValue(newEndValue, -1, snapStartValue);
        }

        public override Tweener ChangeValues(object newStartValue, object newEndValue, float newDuration = -1)
        {
            startValue = (T2)newStartValue; endValue = (T2)newEndValue; m_startSet = true;
            if (newDuration > 0) duration = newDuration;
            if (subtract != null) changeValue = subtract(endValue, startValue);
            return this;
        }
    }

    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public abstract class Tween : ABSSequentiable
    {
        public float timeScale = 1f;
        public bool isBackwards;
        public object id;
        public string stringId;
        public int intId = -1;
        public object target;
        public float easeOvershootOrAmplitude = 1.70158f;
        public float easePeriod;
        public TweenCallback onPlay, onPause, onRewind, onUpdate, onStepComplete, onComplete, onKill;

        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal Ease easeType = DOTween.defaultEaseType;
        internal EaseFunction customEase;
        internal bool autoKill = DOTween.defaultAutoKill;
        internal bool isIndependentUpdate;
        internal UpdateType updateType = UpdateType.Normal;
        internal bool isRelative, isFrom, isSpeedBased;
        internal bool active = true;
        internal bool isPlaying = true;
        internal bool isComplete;
        internal bool startupDone;
        internal bool playedOnce;
        internal bool delayComplete;
        internal float elapsedDelay;
        internal int completedLoops;
        internal float position;
        internal int renderedLoop = -1;
        internal Sequence sequenceParent;

        protected Tween() { TweenManager.Add(this); }

        /// The time of the whole tween (all loops) that has passed, without the delay.
        public float fullPosition
        {
            get { return completedLoops * duration + position; }
            set { DoGoto(value, false); }
        }

        internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

        internal float EaseAt(float t)
        {
            if (customEase != null) return customEase(t * duration, duration, easeOvershootOrAmplitude, easePeriod);
            return EaseCurves.Evaluate(easeType, t, easeOvershootOrAmplitude, easePeriod);
        }

        /// Captures the start values, on the first render.
        internal virtual void Startup() { }

        /// Renders one loop from local time `from` to `to`; `fresh` when this loop renders for the first time.
        internal abstract void ApplyLoop(int loopIndex, float from, float to, bool fresh);

        /// A frame's time: the delay first, then the tween's own time.
        internal void Advance(float dt)
        {
            if (!delayComplete)
            {
                elapsedDelay += dt;
                if (elapsedDelay < delay) return;
                dt = elapsedDelay - delay;
                delayComplete = true;
            }
            float now = fullPosition;
            Render(isBackwards ? now - dt : now + dt, true);
            if (isBackwards && fullPosition <= 0) isPlaying = false;
        }

        /// Moves to a full position (loops included), running the callbacks passed on the way forward.
        internal void Render(float target, bool callbacks, bool completeCallbacks = false)
        {
            if (!active) return;
            if (!startupDone) { startupDone = true; Startup(); }
            if (!playedOnce)
            {
                playedOnce = true;
                if (callbacks) { onStart?.Invoke(); onPlay?.Invoke(); }
            }
            float total = FullDuration;
            if (target < 0) target = 0;
            if (target > total) target = total;
            float cur = fullPosition;

            if (target < cur)
            {
                // Backwards: place the values, no step callbacks; rewinding to 0 calls OnRewind.
                int loop = duration > 0 ? Math.Min((int)(target / duration), loops < 0 ? int.MaxValue : loops - 1) : 0;
                float local = target - loop * duration;
                completedLoops = loop; position = local; isComplete = false;
                ApplyLoop(loop, local, local, false);
                renderedLoop = loop;
                if (callbacks) onUpdate?.Invoke();
                if (target <= 0 && callbacks) onRewind?.Invoke();
                return;
            }
            if (loops >= 0 && completedLoops >= loops) return;

            bool finished = false;
            while (true)
            {
                int loop = completedLoops;
                float from = position;
                bool fresh = renderedLoop != loop;
                renderedLoop = loop;
                float loopEnd = (loop + 1) * duration;
                if (duration > 0 && target < loopEnd)
                {
                    position = target - loop * duration;
                    ApplyLoop(loop, from, position, fresh);
                    if (callbacks && active) onUpdate?.Invoke();
                    break;
                }
                // This loop ends here.
                ApplyLoop(loop, from, duration, fresh);
                if (!active) return;
                completedLoops = loop + 1; position = 0;
                finished = loops >= 0 && completedLoops >= loops;
                if (callbacks) { onUpdate?.Invoke(); onStepComplete?.Invoke(); }
                if (!active || finished || duration <= 0 || target <= loopEnd) break;
            }
            if (finished && !isComplete)
            {
                isComplete = true;
                if (sequenceParent == null) isPlaying = false;
                if (callbacks || completeCallbacks) onComplete?.Invoke();
                if (autoKill && sequenceParent == null && active) DoKill();
            }
        }

        internal void DoGoto(float to, bool andPlay)
        {
            delayComplete = true;
            Render(to, false);
            isPlaying = andPlay && !isComplete;
        }

        internal void DoKill(bool complete = false)
        {
            if (!active) return;
            if (complete) { DoComplete(false); if (!active) return; }
            active = false; isPlaying = false;
            TweenManager.Remove(this);
            if (this is Sequence seq) foreach (ABSSequentiable i in seq.items) if (i is Tween t) t.DoKill();
            onKill?.Invoke();
        }

        internal void DoComplete(bool withCallbacks)
        {
            if (!active || loops < 0 || isComplete) return;
            delayComplete = true;
            Render(FullDuration, withCallbacks, true);
        }

        internal void DoRewind()
        {
            if (startupDone) Render(0, false);
            completedLoops = 0; position = 0; renderedLoop = -1; isComplete = false;
            elapsedDelay = 0; delayComplete = delay <= 0; playedOnce = false;
        }
    }

    public abstract class Tweener : Tween
    {
        public abstract Tweener ChangeStartValue(object newStartValue, float newDuration = -1);
        public abstract Tweener ChangeEndValue(object newEndValue, float newDuration = -1, bool snapStartValue = false);
        public abstract Tweener ChangeEndValue(object newEndValue, bool snapStartValue);
        public abstract Tweener ChangeValues(object newStartValue, object newEndValue, float newDuration = -1);
    }

    /// Tweens and callbacks at times on one timeline.
    public sealed class Sequence : Tween
    {
        internal readonly List<ABSSequentiable> items = new List<ABSSequentiable>();
        float m_lastInsert;

        internal Sequence() { easeType = Ease.Linear; }

        internal Sequence InsertItem(float at, ABSSequentiable item)
        {
            item.sequencedPosition = at;
            if (item is Tween t)
            {
                t.sequenceParent = this; t.isPlaying = false;
                TweenManager.Remove(t);
                float end = at + t.delay + t.FullDuration;
                if (!float.IsInfinity(end) && end > duration) duration = end;
            }
            else if (at > duration) duration = at;
            items.Add(item);
            m_lastInsert = at;
            return this;
        }

        internal float LastInsert { get { return m_lastInsert; } }

        internal void Shift(float by)
        {
            foreach (ABSSequentiable i in items) i.sequencedPosition += by;
            duration += by;
        }

        internal override void ApplyLoop(int loopIndex, float from, float to, bool fresh)
        {
            bool back = loopType == LoopType.Yoyo && (loopIndex % 2 == 1);
            if (back) { from = duration - from; to = duration - to; }
            if (fresh && loopIndex > 0 && !back)
                for (int i = items.Count - 1; i >= 0; i--)
                    if (items[i] is Tween t && t.startupDone) t.DoRewind();
            // The Sequence's own ease is never applied in this stub, because child times come
            // straight from the raw timeline position; in DOTween, SetEase on a Sequence eases its
            // whole timeline as one animation.
            bool forward = to >= from && !back;
            foreach (ABSSequentiable item in items.ToArray())
            {
                if (!active) return;
                if (item is Tween t)
                {
                    float local = to - item.sequencedPosition - t.delay;
                    if (local < 0 && !t.startupDone) continue;
                    if (!forward) { t.Render(Math.Max(0, local), false); continue; }
                    if (t.isComplete && local >= t.FullDuration) continue;
                    t.Render(local, true);
                }
                else
                {
                    float at = item.sequencedPosition;
                    if (forward && (at > from || fresh && at == from) && at <= to) item.onStart?.Invoke();
                }
            }
        }
    }
}
