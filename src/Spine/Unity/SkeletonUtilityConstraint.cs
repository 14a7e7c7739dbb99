/*
 * Base class for constraints that sit on a SkeletonUtilityBone. On enable it caches that bone and
 * the nearest SkeletonUtility, then registers itself with it. On disable it unregisters itself.
 * Subclasses supply DoUpdate.
 */
using UnityEngine;

namespace Spine.Unity {
    /// <summary>This is a Skeleton Utility Constraint. Skeleton Utility Constraints take skeleton animation a step further.</summary>
    [RequireComponent(typeof(SkeletonUtilityBone))]
    [ExecuteInEditMode]
    public abstract class SkeletonUtilityConstraint : MonoBehaviour {
        protected SkeletonUtilityBone utilBone;
        protected SkeletonUtility skeletonUtility;
        public abstract void DoUpdate();

        protected virtual void OnEnable () {
            utilBone = GetComponent<SkeletonUtilityBone>();
            // GetComponentInParent searches this object and then its ancestors. If no
            // SkeletonUtility is found, the next line throws.
            skeletonUtility = this.transform.GetComponentInParent<SkeletonUtility>();
            skeletonUtility.RegisterConstraint(this);
        }

        protected virtual void OnDisable () {
            skeletonUtility.UnregisterConstraint(this);
        }
    }
}
