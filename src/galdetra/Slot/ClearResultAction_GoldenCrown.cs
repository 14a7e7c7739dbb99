/*
 * Before the framework's result clearing runs, resets the GoldenCrown slot background's up light
 * and side light to mode 0.
 */
using UnityEngine;

using SlotFramework;

namespace galdetra.Slot
{
    public class ClearResultAction_GoldenCrown : ClearResultAction
    {
        public ClearResultAction_GoldenCrown() : base()
        {

        }

        override protected void onEnter()
        {
            // UI Objects
            SlotUI_GoldenCrown ui = dataBox.getData<SlotUI_GoldenCrown>();
             // 추가됨 SlotModel Data
            SlotModel_GoldenCrown model = dataBox.getData<SlotModel_GoldenCrown>();

            ui.slotback.Set_UpLightMode(0);
            ui.slotback.Set_SideLightMode(0);

            // Runs after the light reset, so the base clearing starts with both lights already at
            // mode 0.
            base.onEnter();
        }
    }
}
