/*
 * Extension methods that forward to DOTween's own tweens under separate names and return the
 * created Tweener for chaining.
 */
using DG.Tweening;
using UnityEngine;
using DG.Tweening.Core;

namespace SlotFramework
{
    public static class DoTweenCustomExtensions
    {
        public static Tweener DOLocalPath2(
            this Transform target,
            Vector3[] path,
            float duration,
            PathType pathType = PathType.Linear,
            PathMode pathMode = PathMode.Full3D,
            int resolution = 10)
        {
            // Passes null for the final gizmo color argument, so the path gets no custom gizmo
            // color.
            return target.DOLocalPath(path, duration, pathType, pathMode, resolution, null);
        }

        /// <summary>
        /// Moves only the anchored X; snapping rounds the tweened values to whole numbers.
        /// </summary>
        public static Tweener DOAnchorPosX2(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return target.DOAnchorPosX(endValue, duration, snapping);
        }

        public static Tweener DOAnchorPosY2(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return target.DOAnchorPosY(endValue, duration, snapping);
        }
    }
}
