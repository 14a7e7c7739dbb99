/*
 * Spins a six-prize wheel to a chosen prize. Spin_Play tweens an angle from zero and writes it
 * through wheelPosZ, which sets the local z rotation to the negated angle plus startAngle.
 * onComplete is called when the tween ends.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class FreeSpinWheel_GoldScatter : MonoBehaviour
    {
        private float anglePerItem;
        private int prize_count;
        private float maxAngle;
        private float startAngle;
        private float m_reelPosX;

        void Start()
        {
            prize_count = 6;
            // 360 / 6 divides exactly, giving 60 degrees per prize.
            anglePerItem = 360 / prize_count;
            transform.localEulerAngles = Vector3.zero;
        }

        public float wheelPosZ
        {
            get { return m_reelPosX; }
            set
            {
                m_reelPosX = value;
                transform.localEulerAngles = new Vector3(0, 0, m_reelPosX + startAngle);
            }
        }

        public void Spin_Play(int prizenum, float playtime, Action onComplete)
        {
            prize_count = 6;
            anglePerItem = 360 / prize_count;

            // playtime is both the tween length and the number of full turns. With playtime 4 and
            // prize 2, the total is 1440 + 120 = 1560 degrees.
            maxAngle = 360 * playtime + prizenum * anglePerItem;

            transform.localEulerAngles = Vector3.zero;

            // Reads the world z after the local reset, which includes any parent rotation, and
            // takes it off the total.
            startAngle = transform.eulerAngles.z;
            maxAngle = maxAngle - startAngle;
            wheelPosZ = 0;

            var tween = DOVirtual.Float(0, maxAngle, playtime, v =>
            {
                wheelPosZ = -v;
            }).OnComplete(() => {
                if (onComplete != null)
                {
                    onComplete();
                }
            });

            // A random curve from an AniCurveContainer on the same object replaces the default
            // InOutQuint ease.
            AnimationCurve curve = aniCurve();
            if (curve !=null)
            {
                tween.SetCustomAniCurve(curve);
            }
            else
            {
                tween.SetEase(Ease.InOutQuint);
            }
        }

        protected AnimationCurve aniCurve()
        {
            AniCurveContainer curveContainer = GetComponent<AniCurveContainer>();
            if (curveContainer != null)
            {
                return curveContainer.getRandomCurve();
            }
            return null;
        }
    }
}
