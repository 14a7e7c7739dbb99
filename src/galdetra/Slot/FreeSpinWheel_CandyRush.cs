/*
 * Spins the wheel to a given prize slot. Spin_Play resets the rotation, computes a target of five
 * full turns plus the slot offset, and tweens wheelPosZ, whose setter writes the z rotation. The
 * callback runs when the tween completes.
 */
using SlotFramework;
using DG.Tweening;
using System;
using UnityEngine;

namespace galdetra.Slot {
    public class FreeSpinWheel_CandyRush : MonoBehaviour {
        float anglePerItem;
        private int prize_count;
        private float maxAngle;
        private float startAngle;

        private float m_reelPosX;

        void Start() {
            prize_count = 10;
            anglePerItem = 360 / prize_count;
            transform.localEulerAngles = Vector3.zero;
        }

        public float wheelPosZ {
            get { return m_reelPosX; }
            set {
                m_reelPosX = value;
                transform.localEulerAngles = new Vector3(0, 0, m_reelPosX + startAngle);
            }
        }

        public void Spin_Play(int prizenum, float playtime, Action onComplete) {
            prize_count = 10;
            // 360 / 10 is integer division, giving 36 degrees per slot.
            anglePerItem = 360 / prize_count;

            // 1800 is five full turns; for prizenum 3 the target is 1800 + 3*36 = 1908.
            maxAngle = 1800 + prizenum * anglePerItem;

            transform.localEulerAngles = Vector3.zero;

            // World z rotation after the local reset. It is subtracted from the target here and
            // added back in the wheelPosZ setter.
            startAngle = transform.eulerAngles.z;

            maxAngle = maxAngle - startAngle;

            wheelPosZ = 0f;

            Tweener spinTween = DOVirtual.Float(0, maxAngle, playtime, (v) => { 
                // The negation turns the wheel toward negative z; with startAngle 0 and prizenum 3
                // it ends at -1908.
                wheelPosZ = -v;

            }).OnComplete(() => {
                if(onComplete != null) {
                    onComplete();
                }
            });

            AnimationCurve curve = aniCurve();
            if (curve != null) {
                spinTween.SetCustomAniCurve(curve);
            } else {
                spinTween.SetEase(Ease.InOutQuint);
            }

        }

        protected AnimationCurve aniCurve() {
            AniCurveContainer aniCurveContainer = GetComponent<AniCurveContainer>();
            if (aniCurveContainer != null) {
                return aniCurveContainer.getRandomCurve();
            }
            else {
                return null;
            }
        }

    }
}
