/*
 * Wraps the framework's free-spin result removal: it reads this machine's model and UI from the
 * data box into its fields, then runs the base behavior unchanged.
 */
using DG.Tweening;
using UnityEngine;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class RemoveFreeSpinResultAction_GoldScatter : RemoveFreeSpinResultAction
    {
        private SlotModel_GoldScatter m_model;
        private SlotUI_GoldScatter m_ui;

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel_GoldScatter>();
            m_ui = dataBox.getData<SlotUI_GoldScatter>();

            base.onEnter();
        }
    }
}
