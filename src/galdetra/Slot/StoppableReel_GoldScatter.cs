/*
 * Adds a repeating sideways wobble to a reel while it spins. playSpin records the reel's resting X
 * position, then tweens to a random offset of up to 2 units either side with a small matching Z
 * tilt. Each move's completion starts the next, so the wobble continues until killShake runs at
 * the second spin step or when the reel stops.
 */
using DG.Tweening;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class StoppableReel_GoldScatter : StoppableReel_Half
    {
        private Tweener m_twnReelShake;
        private Tweener m_twnReelRotate;
		private float m_originalPosX;

        public override int playSpin(bool bForceStop, ReelData arrReelData, int iStopPositionInData, int iSpinItemCount = 0, float fSpinAniDelay = 0)
        {
			// The resting X is captured only while the field is still 0, so later spins shake
			// around the first position instead of one left mid-shake. A reel whose real X is 0 is
			// read again on each spin.
			if (m_originalPosX == 0) {
				m_originalPosX = this.transform.localPosition.x;
			}

            shakeLeftRight ();

            return base.playSpin(bForceStop, arrReelData, iStopPositionInData, iSpinItemCount, fSpinAniDelay);
        }


        protected void shakeLeftRight()
        {
            // Killing the previous tweens first keeps only one pair alive at a time.
            killShake ();

            // With dist 1.5 and duration 0.4, the reel moves to resting X plus 1.5 and tilts to
            // -0.3 degrees about Z over 0.4 seconds.
            float dist = RandomUtil.numberBetween (-2.0f, 2.0f);
            float duration = RandomUtil.numberBetween (0.3f, 0.5f);

			m_twnReelShake = transform.DOLocalMoveX (m_originalPosX + dist, duration).OnComplete (shakeLeftRight);
            m_twnReelRotate = transform.DOLocalRotate (new Vector3 (0, 0, -dist*0.2f), duration);

        }

        protected override void onPlaySpin_2ndStep (object data)
        {
            base.onPlaySpin_2ndStep (data);
            killShake ();
        }

        protected override void onStopReel(object data)
        {
            base.onStopReel (data);

            killShake ();
        }

        /// <summary>
        /// The references are cleared after Kill, so a second call does not touch tweens that are
        /// already gone.
        /// </summary>
        private void killShake()
        {
            if (m_twnReelShake != null) 
            {
                m_twnReelShake.Kill ();
                m_twnReelShake = null;
            }            
            if (m_twnReelRotate != null) 
            {
                m_twnReelRotate.Kill ();
                m_twnReelRotate = null;
            }
        }
    }
}
