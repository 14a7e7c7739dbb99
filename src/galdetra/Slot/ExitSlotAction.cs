/*
 * Leaves the slot machine, first asking for confirmation when free-spin, jackpot or bonus mode is
 * active inside the slot scene. The answer arrives through a popup callback: OK runs the exit
 * path, anything else just finishes and the player stays. The exit path stops the hit-result
 * display, lets the slot manager prepare, then calls the virtual moveScene, which subclasses
 * override to pick the destination.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using UnityEngine;

    public class ExitSlotAction : JMAction
    {
        public ExitSlotAction()
        {
        }

        private void askExitSlot()
        {
            // Free-spin is checked first, so with several modes active only its message appears;
            // outside the slot scene msg stays null and the exit runs without asking.
            string msg = null;
            if (SlotFramework.Controller.isInSlotScene())
            {
                SlotModel slotModel = this.dataBox.getData<SlotModel>();
                if (SlotFramework.MachineStatus.bFreeSpinMode)
                {
                    msg = "Leaving the game will end\nthe Freespin Mode.\nAre you sure you want to leave?";
                }else if (SlotFramework.MachineStatus.bJackpotMode)
                {
                    msg = "Leaving the game will end\nthe Jackpot Mode.\nAre you sure you want to leave?";
                }
                else if(SlotFramework.MachineStatus.bBonusMode)
                {
                    msg = "Leaving the game will end\nthe Bonus Game Mode.\nAre you sure you want to leave?";
                }
            }

            if (!string.IsNullOrEmpty(msg))
            {
                MessageFSM msgFMS = new MessageFSM(MsgPopupType.ASK_EXIT, msg, "OK", "CANCEL", (string result) =>
                {
                    if (result == CommonEvent.OK)
                    {
                        this.exitToHomeFromSlot();
                    }
                    else
                    {
                        // Any result other than OK, including CANCEL, finishes with no scene
                        // change.
                        this.finish();
                    }
                });
                msgFMS.startFSM();
            }
            else
            {
                this.exitToHomeFromSlot();
            }
        }

        protected override void onEnter()
        {
            this.askExitSlot();
        }

        private void exitToHomeFromSlot()
        {
            // The main slot FSM is looked up by name instead of using this action's data box; if
            // it is not found, the cleanup is skipped but the scene still changes.
            JMFSM fsm = JobMaker.getFSM(FSMDefine.MAIN_SLOT_FSM);
            if (fsm != null)
            {
                SlotUI slotUI = fsm.dataBox.getData<SlotUI>();
                slotUI.stopHitResult();
                if (slotUI.slotManager != null)
                {
                    slotUI.slotManager.onBeforeExitToHome();
                }
            }
            // The scene change is started before finish is called.
            this.moveScene();
            this.finish();
        }

        protected virtual void moveScene()
        {
            SlotUtil.backToHome();
        }
    }
}
