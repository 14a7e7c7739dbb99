/*
 * Shows a spin's hit result. For normal-mode spins it first starts the hit display board's scatter
 * hit animation, then hands over to the framework's result display.
 */
using DG.Tweening;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
    public class ScreenHitResultAction_GoldScatter : ScreenHitResultAction
    {
        private SlotModel_GoldScatter m_model;
        private SlotUI_GoldScatter m_ui;

        public ScreenHitResultAction_GoldScatter(float fDuration) : base(1f)
        {

        }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_GoldScatter>();
            m_ui = dataBox.getData<SlotUI_GoldScatter>();

            // The mode checked here is the one SpinResultMan_GoldScatter stored on the result:
            // Normal for the packet's normal result and Freespin for each free-spin result.
            SingleSpinResultInfo_GoldScatter spinResult = m_model.spinResultMan.getCurrentSpin();

            if(spinResult.eSpinMode == SpinMode.Normal)
            {
                m_ui.hitDisplayBoard.SetHitaniscatter();
            }

            base.onEnter();
        }

        protected override void playEffect()
        {
            SlotUI_GoldScatter ui = dataBox.getData<SlotUI_GoldScatter>();
            if (ui.hitDisplayBoard != null)
            {

            }
        }
    }
}
