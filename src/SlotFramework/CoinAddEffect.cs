/*
 * Flies a coin effect along a path and then bursts it. startAni stores the amount, shows the
 * motion particles and moves the transform through the path points on a Catmull-Rom curve over
 * duration seconds. On completion it stops emission on the motion and star systems, shows the
 * boom, schedules the object for destruction 2 seconds later, and runs the completion action once
 * before resetting its state. OnDestroy kills a tween that is still running.
 */
using DG.Tweening;
using System;
using UnityEngine;

namespace SlotFramework
{
    public class CoinAddEffect : MonoBehaviour
    {
        [SerializeField]
        float duration = 2.0f;

        [SerializeField]
        private AnimationCurve aniCurve;

		[SerializeField]
		private ParticleSystem CoinMotion;
		[SerializeField]
		private ParticleSystem CoinStar;
		[SerializeField]
		private ParticleSystem CoinBoom;

        long m_addCoin = 0;
        Action m_actionComplete = null;
        Tweener m_tween;

        void Awake()
        {
            // Motion and boom start hidden; startAni shows the motion and completion shows the
            // boom.
            if (CoinMotion != null)
            {
                CoinMotion.gameObject.SetActive(false);
            }
            if (CoinBoom != null)
            {
                CoinBoom.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Amount from the last startAni, reset to 0 once the flight completes.
        /// </summary>
        public long getAddCoin()
        {
            return m_addCoin;
        }

        public void startAni(long addCoin, Vector3[] path, Action actionComplete)
        {
            m_addCoin = addCoin;
            CoinMotion.gameObject.SetActive(true);

            m_actionComplete = actionComplete;
            // InSine easing starts slowly and speeds up toward the end of the path.
            m_tween = DoTweenCustomExtensions.DOLocalPath2(transform, path, duration, PathType.CatmullRom, PathMode.Full3D, 1).SetEase(Ease.InSine)
                .OnComplete(delegate ()
                {

                    if (CoinMotion != null)
                    {
                        // Turning emission off lets particles already emitted finish rather than
                        // vanish.
                        var emission = CoinMotion.emission;
                        emission.enabled = false;
                    }
                    if (CoinStar != null)
                    {
                        var emission = CoinStar.emission;
                        emission.enabled = false;
                    }
                    if (CoinBoom != null)
                    {
                        CoinBoom.gameObject.SetActive(true);
                    }


                    // The 2-second delay leaves the boom on screen before the object goes.
                    GameObject.DestroyObject(gameObject, 2.0f);

                    if (m_actionComplete != null)
                        m_actionComplete();

                    m_actionComplete = null;
                    m_tween = null;
                    m_addCoin = 0;
                });

        }

        public void OnDestroy()
        {
            if (m_tween != null)
            {
                m_tween.Kill();
                m_tween = null;
            }
        }
    } // end class CoinAddEffect
} // end namespace SlotFramework
