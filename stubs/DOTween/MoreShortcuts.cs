// Stand-in for DOTween (DG.Tweening): the rest of what the binding files name — shortcuts on Camera, Light,
// Material, AudioSource, Rigidbody, LineRenderer, TrailRenderer; jumps, punches and shakes; blendable
// tweens; control by target; paths; yield instructions; TweenParams; Color2 and the remaining SetOptions.
using System;
using System.Collections;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    /// A pair of colours tweened together (a line's start and end colours).
    public struct Color2
    {
        public Color ca, cb;
        public Color2(Color ca, Color cb) { this.ca = ca; this.cb = cb; }
        public static Color2 operator +(Color2 a, Color2 b) { return new Color2(a.ca + b.ca, a.cb + b.cb); }
        public static Color2 operator -(Color2 a, Color2 b) { return new Color2(a.ca - b.ca, a.cb - b.cb); }
        public static Color2 operator *(Color2 a, float f) { return new Color2(a.ca * f, a.cb * f); }
    }

    /// Settings kept once and given to tweens with SetAs.
    public class TweenParams
    {
        public static readonly TweenParams Params = new TweenParams();
        internal object id, target;
        internal bool autoKill = true, isIndependentUpdate, isRelative, isSpeedBased;
        internal UpdateType updateType;
        internal int loops = 1;
        internal LoopType loopType;
        internal float delay;
        internal Ease ease = Ease.OutQuad;
        internal float overshoot = 1.70158f, period;
        internal TweenCallback onStart, onPlay, onRewind, onUpdate, onStepComplete, onComplete, onKill;

        public TweenParams Clear() { var d = new TweenParams(); foreach (var f in typeof(TweenParams).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)) f.SetValue(this, f.GetValue(d)); return this; }
        public TweenParams SetAutoKill(bool autoKillOnCompletion = true) { autoKill = autoKillOnCompletion; return this; }
        public TweenParams SetId(object id) { this.id = id; return this; }
        public TweenParams SetTarget(object target) { this.target = target; return this; }
        public TweenParams SetLoops(int loops, LoopType? loopType = null) { this.loops = loops; if (loopType != null) this.loopType = loopType.Value; return this; }
        public TweenParams SetEase(Ease ease, float? overshootOrAmplitude = null, float? period = null) { this.ease = ease; if (overshootOrAmplitude != null) overshoot = overshootOrAmplitude.Value; if (period != null) this.period = period.Value; return this; }
        public TweenParams SetUpdate(bool isIndependentUpdate) { this.isIndependentUpdate = isIndependentUpdate; return this; }
        public TweenParams SetDelay(float delay) { this.delay = delay; return this; }
        public TweenParams SetRelative(bool isRelative = true) { this.isRelative = isRelative; return this; }
        public TweenParams SetSpeedBased(bool isSpeedBased = true) { this.isSpeedBased = isSpeedBased; return this; }
        public TweenParams OnStart(TweenCallback action) { onStart = action; return this; }
        public TweenParams OnPlay(TweenCallback action) { onPlay = action; return this; }
        public TweenParams OnRewind(TweenCallback action) { onRewind = action; return this; }
        public TweenParams OnUpdate(TweenCallback action) { onUpdate = action; return this; }
        public TweenParams OnStepComplete(TweenCallback action) { onStepComplete = action; return this; }
        public TweenParams OnComplete(TweenCallback action) { onComplete = action; return this; }
        public TweenParams OnKill(TweenCallback action) { onKill = action; return this; }
    }

    public static partial class TweenSettingsExtensions
    {
        public static T SetAs<T>(this T t, Tween asTween) where T : Tween
        {
            if (t == null || asTween == null) return t;
            t.timeScale = asTween.timeScale; t.isBackwards = asTween.isBackwards; t.updateType = asTween.updateType; t.isIndependentUpdate = asTween.isIndependentUpdate;
            t.onStart = asTween.onStart; t.onPlay = asTween.onPlay; t.onRewind = asTween.onRewind; t.onUpdate = asTween.onUpdate;
            t.onStepComplete = asTween.onStepComplete; t.onComplete = asTween.onComplete; t.onKill = asTween.onKill;
            t.id = asTween.id; t.target = asTween.target; t.autoKill = asTween.autoKill; t.loops = asTween.loops; t.loopType = asTween.loopType;
            t.easeType = asTween.easeType; t.customEase = asTween.customEase; t.easeOvershootOrAmplitude = asTween.easeOvershootOrAmplitude; t.easePeriod = asTween.easePeriod;
            t.SetDelay(asTween.delay);
            return t;
        }

        public static T SetAs<T>(this T t, TweenParams tweenParams) where T : Tween
        {
            if (t == null || tweenParams == null) return t;
            t.id = tweenParams.id; t.target = tweenParams.target ?? t.target; t.autoKill = tweenParams.autoKill;
            t.updateType = tweenParams.updateType; t.isIndependentUpdate = tweenParams.isIndependentUpdate;
            t.SetLoops(tweenParams.loops, tweenParams.loopType);
            t.SetEase(tweenParams.ease, tweenParams.overshoot, tweenParams.period);
            t.SetDelay(tweenParams.delay); t.SetRelative(tweenParams.isRelative); t.isSpeedBased = tweenParams.isSpeedBased;
            t.onStart = tweenParams.onStart; t.onPlay = tweenParams.onPlay; t.onRewind = tweenParams.onRewind; t.onUpdate = tweenParams.onUpdate;
            t.onStepComplete = tweenParams.onStepComplete; t.onComplete = tweenParams.onComplete; t.onKill = tweenParams.onKill;
            return t;
        }

        /// The curve gives the eased fraction for the elapsed fraction.
        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            if (t == null || animCurve == null) return t;
            return t.SetEase((time, duration, o, p) => animCurve.Evaluate(duration > 0 ? time / duration : 1));
        }

        public static Tweener SetOptions(this TweenerCore<Vector2, Vector2, VectorOptions> t, AxisConstraint axisConstraint, bool snapping = false) { if (t != null) { t.plugOptions.axisConstraint = axisConstraint; t.plugOptions.snapping = snapping; Constrain(t, axisConstraint); } return t; }
        public static Tweener SetOptions(this TweenerCore<Vector3, Vector3, VectorOptions> t, AxisConstraint axisConstraint, bool snapping = false) { if (t != null) { t.plugOptions.axisConstraint = axisConstraint; t.plugOptions.snapping = snapping; Constrain(t, axisConstraint); } return t; }
        public static Tweener SetOptions(this TweenerCore<Vector4, Vector4, VectorOptions> t, bool snapping) { if (t != null) t.plugOptions.snapping = snapping; return t; }
        public static Tweener SetOptions(this TweenerCore<Vector4, Vector4, VectorOptions> t, AxisConstraint axisConstraint, bool snapping = false) { if (t != null) { t.plugOptions.axisConstraint = axisConstraint; t.plugOptions.snapping = snapping; } return t; }
        public static Tweener SetOptions(this TweenerCore<Quaternion, Vector3, QuaternionOptions> t, bool useShortest360Route = true) { if (t != null) t.plugOptions.rotateMode = useShortest360Route ? RotateMode.Fast : RotateMode.FastBeyond360; return t; }
        public static Tweener SetOptions(this TweenerCore<Rect, Rect, RectOptions> t, bool snapping) { if (t != null) t.plugOptions.snapping = snapping; return t; }
        public static Tweener SetOptions(this TweenerCore<string, string, StringOptions> t, bool richTextEnabled, ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null)
        {
            if (t != null) { t.plugOptions.richTextEnabled = richTextEnabled; t.plugOptions.scrambleMode = scrambleMode; t.plugOptions.scrambledChars = scrambleChars?.ToCharArray(); }
            return t;
        }
        public static Tweener SetOptions(this TweenerCore<Vector3, Vector3[], Vector3ArrayOptions> t, bool snapping) { if (t != null) t.plugOptions.snapping = snapping; return t; }
        public static Tweener SetOptions(this TweenerCore<Vector3, Vector3[], Vector3ArrayOptions> t, AxisConstraint axisConstraint, bool snapping = false) { if (t != null) { t.plugOptions.axisConstraint = axisConstraint; t.plugOptions.snapping = snapping; } return t; }
        public static TweenerCore<Vector3, Path, PathOptions> SetOptions(this TweenerCore<Vector3, Path, PathOptions> t, AxisConstraint lockPosition, AxisConstraint lockRotation = AxisConstraint.None) { return t.SetOptions(false, lockPosition, lockRotation); }
        public static TweenerCore<Vector3, Path, PathOptions> SetOptions(this TweenerCore<Vector3, Path, PathOptions> t, bool closePath, AxisConstraint lockPosition = AxisConstraint.None, AxisConstraint lockRotation = AxisConstraint.None)
        {
            if (t == null) return t;
            t.plugOptions.isClosedPath = closePath; t.plugOptions.lockPositionAxis = lockPosition; t.plugOptions.lockRotationAxis = lockRotation;
            if (lockPosition != AxisConstraint.None)
            {
                // The locked axes keep the value they had when the tween started.
                DOSetter<Vector3> set = t.setter; DOGetter<Vector3> get = t.getter;
                t.setter = v =>
                {
                    Vector3 cur = get();
                    if ((lockPosition & AxisConstraint.X) != 0) v.x = cur.x;
                    if ((lockPosition & AxisConstraint.Y) != 0) v.y = cur.y;
                    if ((lockPosition & AxisConstraint.Z) != 0) v.z = cur.z;
                    set(v);
                };
            }
            return t;
        }

        /// Only the constrained axis moves (the others keep their current value).
        static void Constrain<T>(TweenerCore<T, T, VectorOptions> t, AxisConstraint axis)
        {
            if (axis == AxisConstraint.None) return;
            int index = axis == AxisConstraint.X ? 0 : axis == AxisConstraint.Y ? 1 : axis == AxisConstraint.Z ? 2 : 3;
            Func<T, T, float, T> lerp = t.evaluate;
            DOGetter<T> get = t.getter;
            t.evaluate = (a, b, k) =>
            {
                T v = lerp(a, b, k);
                if (v is Vector3 v3 && get() is Vector3 c3) { Vector3 r = c3; r[index] = v3[index]; return (T)(object)r; }
                if (v is Vector2 v2 && get() is Vector2 c2) { Vector2 r = c2; r[index] = v2[index]; return (T)(object)r; }
                return v;
            };
        }
    }

    public static partial class TweenExtensions
    {
        static TweenerCore<Vector3, Path, PathOptions> PathOf(Tween t) { return t as TweenerCore<Vector3, Path, PathOptions>; }

        /// Goes to the point of the path where the given waypoint lies (by length).
        public static void GotoWaypoint(this Tween t, int waypointIndex, bool andPlay = false)
        {
            var p = PathOf(t);
            if (p == null || !p.active) return;
            if (!p.startupDone) { p.startupDone = true; p.Startup(); }
            Path path = p.endValue;
            int count = path.wps.Length;
            // The stub spreads the waypoints evenly over the duration. With 4 waypoints, index 1
            // gives (1 + 1) / 4 = 0.5 of the duration, whatever the segment lengths. DOTween
            // instead sums the lengths of the segments up to that waypoint and divides by the
            // whole path length.
            float perc = count == 0 ? 0 : Mathf.Clamp01((waypointIndex + 1) / (float)count);
            p.DoGoto(perc * p.duration, andPlay);
        }

        public static Vector3 PathGetPoint(this Tween t, float pathPercentage)
        {
            var p = PathOf(t);
            if (p == null || !p.startupDone) return Vector3.zero;
            return p.endValue.GetPoint(pathPercentage);
        }

        public static float PathLength(this Tween t)
        {
            var p = PathOf(t);
            return p == null || !p.startupDone ? -1 : p.endValue.length;
        }

        public static Vector3[] PathGetDrawPoints(this Tween t, int subdivisionsXSegment = 10)
        {
            var p = PathOf(t);
            // subdivisionsXSegment is ignored in this stub, and the points come from
            // Path.DrawPoints alone. DOTween uses the argument to set how many points each segment
            // is split into.
            return p == null || !p.startupDone ? null : p.endValue.DrawPoints();
        }

        public static YieldInstruction WaitForCompletion(this Tween t) { return Wait(t, () => !t.active || t.isComplete); }
        public static YieldInstruction WaitForRewind(this Tween t) { return Wait(t, () => !t.active || t.playedOnce && t.fullPosition <= 0 && !t.isPlaying); }
        public static YieldInstruction WaitForKill(this Tween t) { return Wait(t, () => !t.active); }
        public static YieldInstruction WaitForElapsedLoops(this Tween t, int elapsedLoops) { return Wait(t, () => !t.active || t.completedLoops >= elapsedLoops); }
        public static YieldInstruction WaitForPosition(this Tween t, float position) { return Wait(t, () => !t.active || t.fullPosition >= position); }
        public static YieldInstruction WaitForStart(this Tween t) { return Wait(t, () => !t.active || t.playedOnce); }

        /// A coroutine, on DOTween's own hidden object, that ends when `done` holds.
        static YieldInstruction Wait(Tween t, Func<bool> done)
        {
            if (t == null) return null;
            return DOTweenComponent.Instance.StartCoroutine(WaitUntil(done));
        }

        static IEnumerator WaitUntil(Func<bool> done) { while (!done()) yield return null; }
    }

    /// DOTween's hidden object (kept across scenes) that runs its coroutines.
    public class DOTweenComponent : MonoBehaviour
    {
        static DOTweenComponent s_instance;
        internal static DOTweenComponent Instance
        {
            get
            {
                if (s_instance == null)
                {
                    var go = new GameObject("[DOTween]");
                    DontDestroyOnLoad(go);
                    s_instance = go.AddComponent<DOTweenComponent>();
                }
                return s_instance;
            }
        }
    }

    public static partial class ShortcutExtensions
    {
        public static TweenerCore<float, float, FloatOptions> DOAspect(this Camera target, float endValue, float duration) { return Tweens.Float(() => target.aspect, x => target.aspect = x, endValue, duration, target); }
        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Camera target, Color endValue, float duration) { return Tweens.Color(() => target.backgroundColor, x => target.backgroundColor = x, endValue, duration, target); }
        public static TweenerCore<float, float, FloatOptions> DOFarClipPlane(this Camera target, float endValue, float duration) { return Tweens.Float(() => target.farClipPlane, x => target.farClipPlane = x, endValue, duration, target); }
        public static TweenerCore<float, float, FloatOptions> DOFieldOfView(this Camera target, float endValue, float duration) { return Tweens.Float(() => target.fieldOfView, x => target.fieldOfView = x, endValue, duration, target); }
        public static TweenerCore<float, float, FloatOptions> DONearClipPlane(this Camera target, float endValue, float duration) { return Tweens.Float(() => target.nearClipPlane, x => target.nearClipPlane = x, endValue, duration, target); }
        public static TweenerCore<float, float, FloatOptions> DOOrthoSize(this Camera target, float endValue, float duration) { return Tweens.Float(() => target.orthographicSize, x => target.orthographicSize = x, endValue, duration, target); }
        public static TweenerCore<Rect, Rect, RectOptions> DOPixelRect(this Camera target, Rect endValue, float duration) { return RectTween(() => target.pixelRect, x => target.pixelRect = x, endValue, duration, target); }
        public static TweenerCore<Rect, Rect, RectOptions> DORect(this Camera target, Rect endValue, float duration) { return RectTween(() => target.rect, x => target.rect = x, endValue, duration, target); }
        public static Tweener DOShakePosition(this Camera target, float duration, float strength = 3, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.transform.localPosition, v => target.transform.localPosition = v, duration, new Vector3(strength, strength, strength), vibrato, randomness, false, fadeOut, target); }
        public static Tweener DOShakePosition(this Camera target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.transform.localPosition, v => target.transform.localPosition = v, duration, strength, vibrato, randomness, false, fadeOut, target); }
        public static Tweener DOShakeRotation(this Camera target, float duration, float strength = 90, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v, duration, new Vector3(strength, strength, strength), vibrato, randomness, false, fadeOut, target); }
        public static Tweener DOShakeRotation(this Camera target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v, duration, strength, vibrato, randomness, false, fadeOut, target); }

        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Light target, Color endValue, float duration) { return Tweens.Color(() => target.color, x => target.color = x, endValue, duration, target); }
        public static TweenerCore<float, float, FloatOptions> DOIntensity(this Light target, float endValue, float duration) { return Tweens.Float(() => target.intensity, x => target.intensity = x, endValue, duration, target); }
        public static TweenerCore<float, float, FloatOptions> DOShadowStrength(this Light target, float endValue, float duration) { return Tweens.Float(() => target.shadowStrength, x => target.shadowStrength = x, endValue, duration, target); }
        public static Tweener DOBlendableColor(this Light target, Color endValue, float duration) { return BlendColor(() => target.color, x => target.color = x, endValue, duration, target); }

        public static Tweener DOColor(this LineRenderer target, Color2 startValue, Color2 endValue, float duration)
        {
            var t = Tweens.Make<Color2, ColorOptions>(() => new Color2(target.startColor, target.endColor), x => { target.startColor = x.ca; target.endColor = x.cb; }, endValue, duration,
                (a, b, k) => a + (b - a) * k, (a, b) => a + b, (a, b) => a - b, target);
            t.ChangeStartValue(startValue);
            return t;
        }

        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Material target, Color endValue, float duration) { return Tweens.Color(() => target.color, x => target.color = x, endValue, duration, target); }
        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Material target, Color endValue, string property, float duration) { return Tweens.Color(() => target.GetColor(property), x => target.SetColor(property, x), endValue, duration, target); }
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Material target, float endValue, float duration) { return Tweens.Alpha(() => target.color, x => target.color = x, endValue, duration, target); }
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Material target, float endValue, string property, float duration) { return Tweens.Alpha(() => target.GetColor(property), x => target.SetColor(property, x), endValue, duration, target); }
        public static TweenerCore<float, float, FloatOptions> DOFloat(this Material target, float endValue, string property, float duration) { return Tweens.Float(() => target.GetFloat(property), x => target.SetFloat(property, x), endValue, duration, target); }
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOOffset(this Material target, Vector2 endValue, float duration) { return Tweens.Vector2(() => target.mainTextureOffset, x => target.mainTextureOffset = x, endValue, duration, target); }
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOOffset(this Material target, Vector2 endValue, string property, float duration) { return Tweens.Vector2(() => target.GetTextureOffset(property), x => target.SetTextureOffset(property, x), endValue, duration, target); }
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOTiling(this Material target, Vector2 endValue, float duration) { return Tweens.Vector2(() => target.mainTextureScale, x => target.mainTextureScale = x, endValue, duration, target); }
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOTiling(this Material target, Vector2 endValue, string property, float duration) { return Tweens.Vector2(() => target.GetTextureScale(property), x => target.SetTextureScale(property, x), endValue, duration, target); }
        public static TweenerCore<Vector4, Vector4, VectorOptions> DOVector(this Material target, Vector4 endValue, string property, float duration)
        {
            return Tweens.Make<Vector4, VectorOptions>(() => target.GetVector(property), x => target.SetVector(property, x), endValue, duration, (a, b, k) => a + (b - a) * k, (a, b) => a + b, (a, b) => a - b, target);
        }
        public static Tweener DOBlendableColor(this Material target, Color endValue, float duration) { return BlendColor(() => target.color, x => target.color = x, endValue, duration, target); }
        public static Tweener DOBlendableColor(this Material target, Color endValue, string property, float duration) { return BlendColor(() => target.GetColor(property), x => target.SetColor(property, x), endValue, duration, target); }

        public static TweenerCore<float, float, FloatOptions> DOFade(this AudioSource target, float endValue, float duration) { return Tweens.Float(() => target.volume, x => target.volume = x, Mathf.Clamp01(endValue), duration, target); }
        public static TweenerCore<float, float, FloatOptions> DOPitch(this AudioSource target, float endValue, float duration) { return Tweens.Float(() => target.pitch, x => target.pitch = x, endValue, duration, target); }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Rigidbody target, Vector3 endValue, float duration, bool snapping = false) { var t = Tweens.Vector3(() => target.position, x => target.position = x, endValue, duration, target); t.plugOptions.snapping = snapping; return t; }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveX(this Rigidbody target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.position, x => target.position = x, 0, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveY(this Rigidbody target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.position, x => target.position = x, 1, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveZ(this Rigidbody target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.position, x => target.position = x, 2, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DORotate(this Rigidbody target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) { return Rotate(() => target.rotation.eulerAngles, x => target.rotation = Quaternion.Euler(x), endValue, duration, mode, target); }
        public static Sequence DOJump(this Rigidbody target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) { return Jump(() => target.position, x => target.position = x, endValue, jumpPower, numJumps, duration, snapping, target); }

        public static Tweener DOResize(this TrailRenderer target, float toStartWidth, float toEndWidth, float duration)
        {
            return Tweens.Make<Vector2, VectorOptions>(() => new Vector2(target.startWidth, target.endWidth), x => { target.startWidth = x.x; target.endWidth = x.y; }, new Vector2(toStartWidth, toEndWidth), duration,
                (a, b, k) => a + (b - a) * k, (a, b) => a + b, (a, b) => a - b, target);
        }
        public static TweenerCore<float, float, FloatOptions> DOTime(this TrailRenderer target, float endValue, float duration) { return Tweens.Float(() => target.time, x => target.time = x, endValue, duration, target); }

        public static TweenerCore<float, float, FloatOptions> DOTimeScale(this Tween target, float endValue, float duration) { return Tweens.Float(() => target.timeScale, x => target.timeScale = x, endValue, duration, target); }

        public static TweenerCore<Quaternion, Quaternion, NoOptions> DORotateQuaternion(this Transform target, Quaternion endValue, float duration) { return QuaternionTween(() => target.rotation, x => target.rotation = x, endValue, duration, target); }
        public static TweenerCore<Quaternion, Quaternion, NoOptions> DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration) { return QuaternionTween(() => target.localRotation, x => target.localRotation = x, endValue, duration, target); }
        public static Sequence DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) { return Jump(() => target.position, x => target.position = x, endValue, jumpPower, numJumps, duration, snapping, target); }
        public static Sequence DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) { return Jump(() => target.localPosition, x => target.localPosition = x, endValue, jumpPower, numJumps, duration, snapping, target); }
        public static Tweener DOPunchPosition(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1, bool snapping = false) { return Punch(() => target.localPosition, x => target.localPosition = x, punch, duration, vibrato, elasticity, snapping, target); }
        public static Tweener DOPunchRotation(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1) { return Punch(() => target.localEulerAngles, x => target.localEulerAngles = x, punch, duration, vibrato, elasticity, false, target); }
        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1) { return Punch(() => target.localScale, x => target.localScale = x, punch, duration, vibrato, elasticity, false, target); }
        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) { return Shake(() => target.localPosition, x => target.localPosition = x, duration, new Vector3(strength, strength, strength), vibrato, randomness, snapping, fadeOut, target); }
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) { return Shake(() => target.localPosition, x => target.localPosition = x, duration, strength, vibrato, randomness, snapping, fadeOut, target); }
        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.localEulerAngles, x => target.localEulerAngles = x, duration, new Vector3(strength, strength, strength), vibrato, randomness, false, fadeOut, target); }
        public static Tweener DOShakeRotation(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.localEulerAngles, x => target.localEulerAngles = x, duration, strength, vibrato, randomness, false, fadeOut, target); }
        public static Tweener DOShakeScale(this Transform target, float duration, float strength = 1, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.localScale, x => target.localScale = x, duration, new Vector3(strength, strength, strength), vibrato, randomness, false, fadeOut, target); }
        public static Tweener DOShakeScale(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool fadeOut = true) { return Shake(() => target.localScale, x => target.localScale = x, duration, strength, vibrato, randomness, false, fadeOut, target); }

        /// <summary>
        /// snapping is ignored in this stub, here and in DOBlendableLocalMoveBy, so positions are
        /// never rounded. DOTween rounds them when snapping is true.
        /// </summary>
        public static Tweener DOBlendableMoveBy(this Transform target, Vector3 byValue, float duration, bool snapping = false) { return Blend(v => target.position += v, byValue, duration, target); }
        public static Tweener DOBlendableLocalMoveBy(this Transform target, Vector3 byValue, float duration, bool snapping = false) { return Blend(v => target.localPosition += v, byValue, duration, target); }
        public static Tweener DOBlendableRotateBy(this Transform target, Vector3 byValue, float duration, RotateMode mode = RotateMode.Fast) { return Blend(v => target.rotation = target.rotation * Quaternion.Euler(v), byValue, duration, target); }
        public static Tweener DOBlendableLocalRotateBy(this Transform target, Vector3 byValue, float duration, RotateMode mode = RotateMode.Fast) { return Blend(v => target.localRotation = target.localRotation * Quaternion.Euler(v), byValue, duration, target); }
        public static Tweener DOBlendableScaleBy(this Transform target, Vector3 byValue, float duration) { return Blend(v => target.localScale += v, byValue, duration, target); }

        // Control of the tweens whose target is this object.
        public static int DOComplete(this Material target, bool withCallbacks = false) { return DOTween.Complete(target, withCallbacks); }
        public static int DOKill(this Material target, bool complete = false) { return DOTween.Kill(target, complete); }
        public static int DOFlip(this Component target) { return Each(target, t => t.Flip()); }
        public static int DOFlip(this Material target) { return Each(target, t => t.Flip()); }
        public static int DOGoto(this Component target, float to, bool andPlay = false) { return Each(target, t => t.Goto(to, andPlay)); }
        public static int DOGoto(this Material target, float to, bool andPlay = false) { return Each(target, t => t.Goto(to, andPlay)); }
        public static int DOPause(this Component target) { return Each(target, t => t.Pause()); }
        public static int DOPause(this Material target) { return Each(target, t => t.Pause()); }
        public static int DOPlay(this Component target) { return Each(target, t => t.Play()); }
        public static int DOPlay(this Material target) { return Each(target, t => t.Play()); }
        public static int DOPlayBackwards(this Component target) { return Each(target, t => t.PlayBackwards()); }
        public static int DOPlayBackwards(this Material target) { return Each(target, t => t.PlayBackwards()); }
        public static int DOPlayForward(this Component target) { return Each(target, t => t.PlayForward()); }
        public static int DOPlayForward(this Material target) { return Each(target, t => t.PlayForward()); }
        public static int DORestart(this Component target, bool includeDelay = true) { return Each(target, t => t.Restart(includeDelay)); }
        public static int DORestart(this Material target, bool includeDelay = true) { return Each(target, t => t.Restart(includeDelay)); }
        public static int DORewind(this Component target, bool includeDelay = true) { return Each(target, t => t.Rewind(includeDelay)); }
        public static int DORewind(this Material target, bool includeDelay = true) { return Each(target, t => t.Rewind(includeDelay)); }
        public static int DOSmoothRewind(this Component target) { return Each(target, t => t.SmoothRewind()); }
        public static int DOSmoothRewind(this Material target) { return Each(target, t => t.SmoothRewind()); }
        public static int DOTogglePause(this Component target) { return Each(target, t => t.TogglePause()); }
        public static int DOTogglePause(this Material target) { return Each(target, t => t.TogglePause()); }

        static int Each(object target, Action<Tween> action)
        {
            int n = 0;
            foreach (Tween t in TweenManager.All()) if (DOTween.Matches(t, target)) { action(t); n++; }
            return n;
        }

        static TweenerCore<Rect, Rect, RectOptions> RectTween(DOGetter<Rect> getter, DOSetter<Rect> setter, Rect end, float duration, object target)
        {
            var t = Tweens.Make<Rect, RectOptions>(getter, setter, end, duration,
                (a, b, k) => new Rect(a.x + (b.x - a.x) * k, a.y + (b.y - a.y) * k, a.width + (b.width - a.width) * k, a.height + (b.height - a.height) * k),
                (a, b) => new Rect(a.x + b.x, a.y + b.y, a.width + b.width, a.height + b.height),
                (a, b) => new Rect(a.x - b.x, a.y - b.y, a.width - b.width, a.height - b.height), target);
            t.applyOptions = (v, o) => o.snapping ? new Rect((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.width), (float)Math.Round(v.height)) : v;
            return t;
        }

        static TweenerCore<Quaternion, Quaternion, NoOptions> QuaternionTween(DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Quaternion end, float duration, object target)
        {
            return Tweens.Make<Quaternion, NoOptions>(getter, setter, end, duration, (a, b, k) => Quaternion.Slerp(a, b, k), (a, b) => a * b, null, target);
        }

        static Tweener BlendColor(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration, object target)
        {
            // Adds its change each frame, so that several blendable tweens on one colour add up.
            Color done = new Color(0, 0, 0, 0);
            Color change = endValue - getter();
            return Tweens.Make<Color, ColorOptions>(() => done, x => { setter(getter() + (x - done)); done = x; }, change, duration,
                (a, b, k) => new Color(a.r + (b.r - a.r) * k, a.g + (b.g - a.g) * k, a.b + (b.b - a.b) * k, a.a + (b.a - a.a) * k), (a, b) => a + b, (a, b) => a - b, target);
        }

        static Tweener Blend(Action<Vector3> addDelta, Vector3 byValue, float duration, object target)
        {
            Vector3 done = Vector3.zero;
            return Tweens.Vector3(() => done, x => { addDelta(x - done); done = x; }, byValue, duration, target);
        }

        static Sequence Jump(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping, object target)
        {
            // Straight to the end, plus |sin| hops of jumpPower height along y.
            if (numJumps < 1) numJumps = 1;
            var move = Tweens.Vector3(getter, setter, endValue, duration, target);
            Func<Vector3, Vector3, float, Vector3> lerp = move.evaluate;
            move.SetEase(Ease.Linear);
            move.evaluate = (a, b, k) => lerp(a, b, k) + new Vector3(0, jumpPower * Mathf.Abs(Mathf.Sin(k * numJumps * Mathf.PI)), 0);
            move.plugOptions.snapping = snapping;
            Sequence s = DOTween.Sequence().Append(move);
            s.target = target;
            return s;
        }

        static Tweener Punch(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 punch, float duration, int vibrato, float elasticity, bool snapping, object target)
        {
            // Oscillates around the start value, `vibrato` swings dying out (elasticity: how far back each swing goes).
            var t = Tweens.Vector3(getter, setter, Vector3.zero, duration, target);
            t.SetEase(Ease.Linear);
            t.toValue = v => v;
            t.endAtStart = true;
            t.evaluate = (a, b, k) => a + punch * ((1 - k) * Mathf.Sin(k * Mathf.PI * vibrato) * (k * vibrato % 2 < 1 ? 1 : Mathf.Clamp01(elasticity)));
            t.plugOptions.snapping = snapping;
            return t;
        }

        static Tweener Shake(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, Vector3 strength, int vibrato, float randomness, bool snapping, bool fadeOut, object target)
        {
            // Random offsets around the start value, one new one per vibrato step, back at the start at the end.
            var rnd = new System.Random(unchecked(target == null ? 0 : target.GetHashCode() * 31 + vibrato));
            int steps = Math.Max(1, (int)(vibrato * duration));
            var offsets = new Vector3[steps + 1];
            for (int i = 0; i < steps; i++)
            {
                float f = fadeOut ? 1 - i / (float)steps : 1;
                offsets[i] = new Vector3(strength.x * (float)(rnd.NextDouble() * 2 - 1), strength.y * (float)(rnd.NextDouble() * 2 - 1), strength.z * (float)(rnd.NextDouble() * 2 - 1)) * f;
            }
            offsets[steps] = Vector3.zero;
            var t = Tweens.Vector3(getter, setter, Vector3.zero, duration, target);
            t.SetEase(Ease.Linear);
            t.endAtStart = true;
            t.evaluate = (a, b, k) =>
            {
                float pos = Mathf.Clamp01(k) * steps;
                int i = Math.Min((int)pos, steps - 1);
                return a + Vector3.LerpUnclamped(offsets[i], offsets[i + 1], pos - i);
            };
            t.plugOptions.snapping = snapping;
            return t;
        }
    }
}
