/*
 * Clears the shared GlobalInfo state and finishes immediately, giving the boot sequence a fresh
 * start.
 */
using UnityEngine;
using galdetra.LanleRex;
using LitJson;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitLoadAction : JMAction
    {
        protected override void onEnter()
        {
            GlobalInfo.clear();
            finish();
        }
    }
}
