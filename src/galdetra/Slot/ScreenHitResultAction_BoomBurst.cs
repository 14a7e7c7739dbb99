/*
 * Starts the BoomBurst score-board hit animation from the current spin's two counts, then runs the
 * base screen-hit result.
 */
using UnityEngine;
using galdetra.Slot;

namespace galdetra.Slot
{
    public class ScreenHitResultAction_BoomBurst : ScreenHitResultAction
    {
        private SlotModel_BoomBurst     m_model;
        private SlotUI_BoomBurst        m_ui;


        /// <summary>
        /// The fDuration argument is ignored, and the base always gets 1.
        /// </summary>
        public ScreenHitResultAction_BoomBurst(float fDuration) : base((1f))
        {
        }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_BoomBurst>();
            m_ui = dataBox.getData<SlotUI_BoomBurst>();

            SingleSpinResultInfo_BoomBurst spinResult = m_model.spinResultMan.getCurrentSpin();

            // An s3num of 4 or more takes priority. SetHitaniscatter then plays s2 itself only
            // when s2num is exactly 5. Otherwise an s2num of 5 or more plays s2 on its own.
            if (spinResult.s3num >= 4)
            {
                m_ui.hitDisplayBoard.SetHitaniscatter(spinResult.s2num);
            }
            else if (spinResult.s2num >= 5)
            {
                m_ui.hitDisplayBoard.SetHitS2();
            }

            // The base logic runs after the hit animation has been scheduled.
            base.onEnter();
        }
    }
}
