// Stand-in for DOTween (DG.Tweening): TweenSettingsExtensions (settings, callbacks, Sequence building),
// TweenExtensions (control and queries) and the shortcuts on engine objects (ShortcutExtensions,
// ShortcutExtensions46 for UI) that the game calls.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static partial class TweenSettingsExtensions
    {
        public static T SetAutoKill<T>(this T t) where T : Tween { return t.SetAutoKill(true); }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween { if (t != null) t.autoKill = autoKillOnCompletion; return t; }
        public static T SetId<T>(this T t, object id) where T : Tween { if (t != null) t.id = id; return t; }
        public static T SetTarget<T>(this T t, object target) where T : Tween { if (t != null) t.target = target; return t; }
        public static T SetLoops<T>(this T t, int loops) where T : Tween { return t.SetLoops(loops, t != null ? t.loopType : LoopType.Restart); }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (t == null || t.startupDone) return t;
            t.loops = loops < -1 ? -1 : loops == 0 ? 1 : loops;
            t.loopType = loopType;
            return t;
        }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { if (t != null) { t.easeType = ease; t.customEase = null; } return t; }
        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween { if (t != null) { t.SetEase(ease); t.easeOvershootOrAmplitude = overshoot; } return t; }
        public static T SetEase<T>(this T t, Ease ease, float amplitude, float period) where T : Tween { if (t != null) { t.SetEase(ease); t.easeOvershootOrAmplitude = amplitude; t.easePeriod = period; } return t; }
        public static T SetEase<T>(this T t, EaseFunction customEase) where T : Tween { if (t != null) { t.easeType = Ease.INTERNAL_Custom; t.customEase = customEase; } return t; }
        /// <summary>
        /// Both SetRecyclable overloads return the tween unchanged in this stub; DOTween's marks
        /// the tween to be pooled and reused after it is killed.
        /// </summary>
        public static T SetRecyclable<T>(this T t) where T : Tween { return t; }
        public static T SetRecyclable<T>(this T t, bool recyclable) where T : Tween { return t; }
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { return t.SetUpdate(UpdateType.Normal, isIndependentUpdate); }
        public static T SetUpdate<T>(this T t, UpdateType updateType) where T : Tween { return t.SetUpdate(updateType, t != null && t.isIndependentUpdate); }
        public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate) where T : Tween
        {
            if (t != null) { t.updateType = updateType; t.isIndependentUpdate = isIndependentUpdate; }
            return t;
        }
        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (t == null || t.sequenceParent != null) return t;
            t.delay = delay; t.delayComplete = delay <= 0;
            return t;
        }
        public static T SetRelative<T>(this T t) where T : Tween { return t.SetRelative(true); }
        public static T SetRelative<T>(this T t, bool isRelative) where T : Tween { if (t != null && !t.startupDone) t.isRelative = isRelative; return t; }
        public static T SetSpeedBased<T>(this T t) where T : Tween { return t.SetSpeedBased(true); }
        public static T SetSpeedBased<T>(this T t, bool isSpeedBased) where T : Tween { if (t != null) t.isSpeedBased = isSpeedBased; return t; }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onStart = action; return t; }
        public static T OnPlay<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onPlay = action; return t; }
        public static T OnPause<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onPause = action; return t; }
        public static T OnRewind<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onRewind = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onUpdate = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onStepComplete = action; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onComplete = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onKill = action; return t; }

        /// Plays from the given value (the value passed to the shortcut) to the current one.
        public static T From<T>(this T t) where T : Tweener { return t.From(false); }
        public static T From<T>(this T t, bool isRelative) where T : Tweener
        {
            if (t == null || t.startupDone) return t;
            t.isFrom = true; t.isRelative = isRelative;
            // The start values are taken, and the From values applied, at once as DOTween does.
            t.startupDone = true; t.Startup(); t.ApplyLoop(0, 0, 0, true);
            return t;
        }

        public static Sequence Append(this Sequence s, Tween t) { if (s == null || t == null) return s; return s.InsertItem(s.duration, t); }
        public static Sequence Prepend(this Sequence s, Tween t)
        {
            if (s == null || t == null) return s;
            s.Shift(t.delay + t.FullDuration);
            return s.InsertItem(0, t);
        }
        public static Sequence Join(this Sequence s, Tween t) { if (s == null || t == null) return s; return s.InsertItem(s.LastInsert, t); }
        public static Sequence Insert(this Sequence s, float atPosition, Tween t) { if (s == null || t == null) return s; return s.InsertItem(atPosition, t); }
        public static Sequence AppendInterval(this Sequence s, float interval) { if (s != null) s.duration += interval; return s; }
        public static Sequence PrependInterval(this Sequence s, float interval) { if (s != null) s.Shift(interval); return s; }
        public static Sequence AppendCallback(this Sequence s, TweenCallback callback) { if (s == null || callback == null) return s; return s.InsertItem(s.duration, new SequenceCallback(s.duration, callback)); }
        public static Sequence PrependCallback(this Sequence s, TweenCallback callback) { if (s == null || callback == null) return s; return s.InsertItem(0, new SequenceCallback(0, callback)); }
        public static Sequence InsertCallback(this Sequence s, float atPosition, TweenCallback callback) { if (s == null || callback == null) return s; return s.InsertItem(atPosition, new SequenceCallback(atPosition, callback)); }

        public static Tweener SetOptions(this TweenerCore<float, float, FloatOptions> t, bool snapping) { if (t != null) t.plugOptions.snapping = snapping; return t; }
        public static Tweener SetOptions(this TweenerCore<Vector3, Vector3, VectorOptions> t, bool snapping) { if (t != null) t.plugOptions.snapping = snapping; return t; }
        public static Tweener SetOptions(this TweenerCore<Vector2, Vector2, VectorOptions> t, bool snapping) { if (t != null) t.plugOptions.snapping = snapping; return t; }
        public static Tweener SetOptions(this TweenerCore<Color, Color, ColorOptions> t, bool alphaOnly) { if (t != null) t.plugOptions.alphaOnly = alphaOnly; return t; }
    }

    public static partial class TweenExtensions
    {
        public static void Complete(this Tween t) { t.Complete(false); }
        public static void Complete(this Tween t, bool withCallbacks) { if (t != null) t.DoComplete(withCallbacks); }
        public static void Kill(this Tween t, bool complete = false) { if (t != null) t.DoKill(complete); }
        public static void Flip(this Tween t) { if (t != null && t.active) t.isBackwards = !t.isBackwards; }
        public static void ForceInit(this Tween t) { if (t != null && t.active && !t.startupDone) { t.startupDone = true; t.Startup(); } }
        public static void Goto(this Tween t, float to, bool andPlay = false) { if (t != null && t.active) t.DoGoto(to, andPlay); }
        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null && t.active && t.isPlaying) { t.isPlaying = false; t.onPause?.Invoke(); }
            return t;
        }
        public static T Play<T>(this T t) where T : Tween
        {
            if (t != null && t.active && !t.isPlaying && !(t.isComplete && !t.isBackwards)) { t.isPlaying = true; if (t.playedOnce) t.onPlay?.Invoke(); }
            return t;
        }
        public static void PlayBackwards(this Tween t) { if (t != null && t.active) { t.isBackwards = true; t.isPlaying = t.fullPosition > 0; } }
        public static void PlayForward(this Tween t) { if (t != null && t.active) { t.isBackwards = false; t.isPlaying = !t.isComplete; } }
        public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1)
        {
            if (t == null || !t.active) return;
            if (changeDelayTo >= 0) t.delay = changeDelayTo;
            t.DoRewind();
            if (!includeDelay) t.delayComplete = true;
            t.isBackwards = false; t.isPlaying = true;
        }
        public static void Rewind(this Tween t, bool includeDelay = true)
        {
            if (t == null || !t.active) return;
            t.DoRewind();
            if (!includeDelay) t.delayComplete = true;
            t.isPlaying = false;
        }
        /// <summary>
        /// Same as PlayBackwards in this stub; DOTween's SmoothRewind skips the elapsed loops
        /// (except Incremental ones) and animates straight back to the start.
        /// </summary>
        public static void SmoothRewind(this Tween t) { t.PlayBackwards(); }
        public static void TogglePause(this Tween t) { if (t == null) return; if (t.isPlaying) t.Pause(); else t.Play(); }

        public static int CompletedLoops(this Tween t) { return t != null ? t.completedLoops : 0; }
        public static float Delay(this Tween t) { return t != null ? t.delay : 0; }
        public static float Duration(this Tween t, bool includeLoops = true) { return t == null ? 0 : includeLoops ? (t.loops < 0 ? float.PositiveInfinity : t.duration * t.loops) : t.duration; }
        public static float Elapsed(this Tween t, bool includeLoops = true) { return t == null ? 0 : includeLoops ? t.fullPosition : t.position; }
        public static float ElapsedPercentage(this Tween t, bool includeLoops = true)
        {
            if (t == null || t.duration <= 0) return 0;
            return includeLoops ? (t.loops < 0 ? t.position / t.duration : t.fullPosition / (t.duration * t.loops)) : t.position / t.duration;
        }
        public static float ElapsedDirectionalPercentage(this Tween t)
        {
            if (t == null || t.duration <= 0) return 0;
            float p = t.position / t.duration;
            return t.loopType == LoopType.Yoyo && t.completedLoops % 2 == 1 ? 1 - p : p;
        }
        public static int Loops(this Tween t) { return t != null ? t.loops : 0; }
        public static bool IsActive(this Tween t) { return t != null && t.active; }
        public static bool IsBackwards(this Tween t) { return t != null && t.isBackwards; }
        public static bool IsComplete(this Tween t) { return t != null && t.isComplete; }
        public static bool IsInitialized(this Tween t) { return t != null && t.startupDone; }
        public static bool IsPlaying(this Tween t) { return t != null && t.active && t.isPlaying; }
    }

    /// Shortcuts on engine objects.
    public static partial class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var t = Tweens.Vector3(() => target.position, v => target.position = v, endValue, duration, target);
            t.plugOptions.snapping = snapping;
            return t;
        }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveX(this Transform target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.position, v => target.position = v, 0, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveY(this Transform target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.position, v => target.position = v, 1, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveZ(this Transform target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.position, v => target.position = v, 2, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var t = Tweens.Vector3(() => target.localPosition, v => target.localPosition = v, endValue, duration, target);
            t.plugOptions.snapping = snapping;
            return t;
        }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.localPosition, v => target.localPosition = v, 0, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.localPosition, v => target.localPosition = v, 1, endValue, duration, snapping, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveZ(this Transform target, float endValue, float duration, bool snapping = false) { return Tweens.Axis(() => target.localPosition, v => target.localPosition = v, 2, endValue, duration, snapping, target); }

        /// Rotation by euler angles; Fast takes the shortest way on each axis, FastBeyond360 goes the full way.
        public static TweenerCore<Vector3, Vector3, VectorOptions> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, mode, target);
        }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(() => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration, mode, target);
        }

        static TweenerCore<Vector3, Vector3, VectorOptions> Rotate(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration, RotateMode mode, object target)
        {
            var t = Tweens.Vector3(getter, setter, endValue, duration, target);
            if (mode == RotateMode.Fast)
            {
                // Each axis ends within 180 degrees of where it starts.
                t.toValue = v => v;
                Func<Vector3, Vector3, Vector3> near = (from, to) =>
                {
                    Vector3 r = to;
                    for (int i = 0; i < 3; i++) { float d = Mathf.Repeat(to[i] - from[i] + 180f, 360f) - 180f; r[i] = from[i] + d; }
                    return r;
                };
                Func<Vector3, Vector3, float, Vector3> lerp = t.evaluate;
                t.evaluate = (a, b, k) => lerp(a, near(a, b), k);
            }
            else if (mode == RotateMode.WorldAxisAdd || mode == RotateMode.LocalAxisAdd) t.isRelative = true;
            return t;
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Tweens.Vector3(() => target.localScale, v => target.localScale = v, endValue, duration, target);
        }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScaleX(this Transform target, float endValue, float duration) { return Tweens.Axis(() => target.localScale, v => target.localScale = v, 0, endValue, duration, false, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScaleY(this Transform target, float endValue, float duration) { return Tweens.Axis(() => target.localScale, v => target.localScale = v, 1, endValue, duration, false, target); }
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScaleZ(this Transform target, float endValue, float duration) { return Tweens.Axis(() => target.localScale, v => target.localScale = v, 2, endValue, duration, false, target); }

        /// <summary>
        /// gizmoColor is ignored in this stub; in DOTween it only colours the path gizmo drawn in
        /// the editor.
        /// </summary>
        public static TweenerCore<Vector3, Path, PathOptions> DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
        {
            return PathTween(() => target.position, v => target.position = v, path, duration, pathType, pathMode, resolution, false, target);
        }
        public static TweenerCore<Vector3, Path, PathOptions> DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
        {
            return PathTween(() => target.localPosition, v => target.localPosition = v, path, duration, pathType, pathMode, resolution, true, target);
        }

        static TweenerCore<Vector3, Path, PathOptions> PathTween(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3[] waypoints, float duration, PathType type, PathMode mode, int resolution, bool local, object target)
        {
            var p = new Path(type, waypoints, resolution);
            var t = new TweenerCore<Vector3, Path, PathOptions>(getter, setter, p, duration)
            {
                toValue = start => { p.Build(start); return p; },
                evaluate = (a, b, k) => b.GetPoint(k),
            };
            t.plugOptions.mode = mode; t.plugOptions.useLocalPosition = local;
            t.target = target;
            return t;
        }

        /// Kills the tweens of this target; the count killed.
        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }
        public static int DOComplete(this Component target, bool withCallbacks = false) { return DOTween.Complete(target, withCallbacks); }
    }

    /// Shortcuts on UI objects.
    public static partial class ShortcutExtensions46
    {
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            var t = Tweens.Vector2(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, target);
            t.plugOptions.snapping = snapping;
            return t;
        }
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            var t = target.DOAnchorPos(new Vector2(endValue, target.anchoredPosition.y), duration, snapping);
            t.evaluate = (a, b, k) => new Vector2(a.x + (b.x - a.x) * k, target.anchoredPosition.y);
            return t;
        }
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            var t = target.DOAnchorPos(new Vector2(target.anchoredPosition.x, endValue), duration, snapping);
            t.evaluate = (a, b, k) => new Vector2(target.anchoredPosition.x, a.y + (b.y - a.y) * k);
            return t;
        }

        public static TweenerCore<Color, Color, ColorOptions> DOColor(this Graphic target, Color endValue, float duration)
        {
            return Tweens.Color(() => target.color, c => target.color = c, endValue, duration, target);
        }
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Graphic target, float endValue, float duration)
        {
            return Tweens.Alpha(() => target.color, c => target.color = c, endValue, duration, target);
        }
        public static TweenerCore<float, float, FloatOptions> DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return Tweens.Float(() => target.alpha, a => target.alpha = a, endValue, duration, target);
        }
        public static TweenerCore<float, float, FloatOptions> DOFillAmount(this Image target, float endValue, float duration)
        {
            return Tweens.Float(() => target.fillAmount, a => target.fillAmount = a, Mathf.Clamp01(endValue), duration, target);
        }
    }
}
