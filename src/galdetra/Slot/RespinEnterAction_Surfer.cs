/*
 * Plays the Surfer respin entry. It hides the expectation effect, then runs the sticky layer's
 * surfer effect for WILD2, reversed outside normal mode. The action finishes one second after that
 * effect calls back, so the next action waits for both.
 */
using DG.Tweening;


using galdetra.LanleRex;

using SlotFramework;

namespace galdetra.Slot
{
    public class RespinEnterAction_Surfer : RespinEnterAction
    {
        private SlotModel_Surfer m_model;
        private SlotUI_Surfer m_ui;

        public RespinEnterAction_Surfer() { }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_Surfer>();
            m_ui = dataBox.getData<SlotUI_Surfer>();

            StickySymbolLayer_Surfer stickyLayer = m_ui.stopMachine.stickySymbolLayer as StickySymbolLayer_Surfer;
            if (stickyLayer != null)
            {
                // Any mode other than Normal, for example Freespin, plays the effect reversed.
                bool ReverseAction = false;
                if (m_model.currentSpinMode == SpinMode.Normal)
                {
                    ReverseAction = false;
                }
                else 
                {
                    ReverseAction = true;
                }
				// Hidden here; ClearResultAction_Surfer shows it again once the result queue is
				// empty.
				m_ui.expectEffect.gameObject.SetActive(false);
				stickyLayer.SymbolsSurferEffect(ReverseAction,
					() =>
					{
						// DOTween delay of one second between the effect's completion callback and
						// finishing the action.
						DOVirtual.DelayedCall(1f, () =>
						{
							finish();
						});
					}
					, new int[] { SymbolDefine.WILD2 });
            }
        }
    }
}
