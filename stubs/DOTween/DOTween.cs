// Stand-in for DOTween (DG.Tweening): the DOTween and DOVirtual entry points that the game calls.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public enum LogBehaviour { Default, Verbose, ErrorsOnly }

    public interface IDOTweenInit
    {
        IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity);
    }

    public class DOTween : IDOTweenInit
    {
        public static float timeScale = 1f;
        public static Ease defaultEaseType = Ease.OutQuad;
        public static bool defaultAutoKill = true;
        public static LogBehaviour logBehaviour = LogBehaviour.ErrorsOnly;
        static DOTween s_instance;

        /// Nothing to set up: the manager hooks the engine's frame on the first tween.
        public static IDOTweenInit Init(bool? recycleAllByDefault = null, bool? useSafeMode = null, LogBehaviour? logBehaviour = null)
        {
            if (logBehaviour != null) DOTween.logBehaviour = logBehaviour.Value;
            return s_instance ?? (s_instance = new DOTween());
        }

        /// <summary>
        /// The capacities are ignored in this stub; DOTween's SetCapacity grows its tweener and
        /// sequence pools to these sizes.
        /// </summary>
        public IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity) { return this; }

        public static Sequence Sequence() { return new Sequence(); }

        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Tweens.Float(getter, setter, endValue, duration);
        }

        /// Kills the tweens whose target or id is targetOrId; the count killed.
        public static int Kill(object targetOrId, bool complete = false)
        {
            int n = 0;
            foreach (Tween t in TweenManager.All())
                if (Matches(t, targetOrId)) { t.DoKill(complete); n++; }
            return n;
        }

        public static int KillAll(bool complete = false)
        {
            List<Tween> all = TweenManager.All();
            foreach (Tween t in all) t.DoKill(complete);
            return all.Count;
        }

        public static int Complete(object targetOrId, bool withCallbacks = false)
        {
            int n = 0;
            foreach (Tween t in TweenManager.All())
                if (Matches(t, targetOrId) && !t.isComplete) { t.DoComplete(withCallbacks); n++; }
            return n;
        }

        public static bool IsTweening(object targetOrId, bool alsoCheckIfIsPlaying = false)
        {
            foreach (Tween t in TweenManager.All())
                if (Matches(t, targetOrId) && (!alsoCheckIfIsPlaying || t.isPlaying)) return true;
            return false;
        }

        internal static bool Matches(Tween t, object targetOrId)
        {
            return t.active && (Equals(t.target, targetOrId) || Equals(t.id, targetOrId));
        }
    }

    public static class DOVirtual
    {
        /// A tween that calls onVirtualUpdate with a value going from `from` to `to`.
        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        {
            float v = from;
            return Tweens.Float(() => v, x => { v = x; onVirtualUpdate(v); }, to, duration);
        }

        /// A callback after `delay` seconds, on the unscaled clock unless ignoreTimeScale is false.
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            Sequence s = DOTween.Sequence();
            s.AppendInterval(delay);
            s.OnStepComplete(callback);
            s.SetUpdate(UpdateType.Normal, ignoreTimeScale);
            return s;
        }

        public static float EasedValue(float from, float to, float lifetimePercentage, Ease easeType)
        {
            return from + (to - from) * EaseCurves.Evaluate(easeType, lifetimePercentage, 1.70158f, 0);
        }

        public static float EasedValue(float from, float to, float lifetimePercentage, AnimationCurve easeCurve)
        {
            return from + (to - from) * easeCurve.Evaluate(lifetimePercentage);
        }

        public static float EasedValue(float from, float to, float lifetimePercentage, Ease easeType, float overshoot)
        {
            return from + (to - from) * EaseCurves.Evaluate(easeType, lifetimePercentage, overshoot, 0);
        }

        public static float EasedValue(float from, float to, float lifetimePercentage, Ease easeType, float amplitude, float period)
        {
            return from + (to - from) * EaseCurves.Evaluate(easeType, lifetimePercentage, amplitude, period);
        }
    }
}

namespace DG.Tweening.Core
{
    /// Makes the value tweens of each kind (float, vectors, colour...).
    internal static class Tweens
    {
        static T Setup<T>(T t, object target) where T : Tween { t.target = target; return t; }

        /// A tween of any value with its own interpolation (k may pass 1 for overshooting eases).
        public static TweenerCore<T, T, TOpt> Make<T, TOpt>(DOGetter<T> getter, DOSetter<T> setter, T end, float duration, Func<T, T, float, T> lerp, Func<T, T, T> add, Func<T, T, T> subtract, object target) where TOpt : struct
        {
            var t = new TweenerCore<T, T, TOpt>(getter, setter, end, duration) { toValue = v => v, evaluate = lerp, add = add, subtract = subtract };
            return Setup(t, target);
        }

        public static TweenerCore<float, float, FloatOptions> Float(DOGetter<float> getter, DOSetter<float> setter, float end, float duration, object target = null)
        {
            var t = new TweenerCore<float, float, FloatOptions>(getter, setter, end, duration)
            {
                toValue = v => v,
                evaluate = (a, b, k) => a + (b - a) * k,
                add = (a, b) => a + b,
                subtract = (a, b) => a - b,
                applyOptions = (v, o) => o.snapping ? (float)Math.Round(v) : v,
            };
            return Setup(t, target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> Vector3(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 end, float duration, object target = null)
        {
            var t = new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, end, duration)
            {
                toValue = v => v,
                evaluate = (a, b, k) => a + (b - a) * k,
                add = (a, b) => a + b,
                subtract = (a, b) => a - b,
                applyOptions = (v, o) => o.snapping ? new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z)) : v,
            };
            return Setup(t, target);
        }

        /// One axis of a Vector3 (the others keep their current value).
        public static TweenerCore<Vector3, Vector3, VectorOptions> Axis(DOGetter<Vector3> getter, DOSetter<Vector3> setter, int axis, float end, float duration, bool snapping, object target)
        {
            Vector3 endV = getter(); endV[axis] = end;
            var t = Vector3(getter, v => { Vector3 cur = getter(); cur[axis] = v[axis]; setter(cur); }, endV, duration, target);
            t.plugOptions.axisConstraint = (AxisConstraint)(2 << axis);
            t.plugOptions.snapping = snapping;
            t.add = (a, b) => { Vector3 r = a; r[axis] += b[axis]; return r; };
            return t;
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> Vector2(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 end, float duration, object target = null)
        {
            var t = new TweenerCore<Vector2, Vector2, VectorOptions>(getter, setter, end, duration)
            {
                toValue = v => v,
                evaluate = (a, b, k) => a + (b - a) * k,
                add = (a, b) => a + b,
                subtract = (a, b) => a - b,
                applyOptions = (v, o) => o.snapping ? new Vector2((float)Math.Round(v.x), (float)Math.Round(v.y)) : v,
            };
            return Setup(t, target);
        }

        public static TweenerCore<Color, Color, ColorOptions> Color(DOGetter<Color> getter, DOSetter<Color> setter, Color end, float duration, object target = null)
        {
            var t = new TweenerCore<Color, Color, ColorOptions>(getter, setter, end, duration)
            {
                toValue = v => v,
                evaluate = (a, b, k) => new Color(a.r + (b.r - a.r) * k, a.g + (b.g - a.g) * k, a.b + (b.b - a.b) * k, a.a + (b.a - a.a) * k),
                add = (a, b) => a + b,
                subtract = (a, b) => a - b,
            };
            return Setup(t, target);
        }

        /// The alpha of a colour only.
        public static TweenerCore<Color, Color, ColorOptions> Alpha(DOGetter<Color> getter, DOSetter<Color> setter, float end, float duration, object target)
        {
            Color c = getter(); c.a = end;
            var t = Color(getter, setter, c, duration, target);
            t.plugOptions.alphaOnly = true;
            t.toValue = v => v;
            t.evaluate = (a, b, k) => { Color cur = getter(); cur.a = a.a + (b.a - a.a) * k; return cur; };
            return t;
        }
    }
}
