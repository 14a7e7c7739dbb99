/*
 * Builds the spin sub-machine. START_SPIN clears the last result and starts the spin, then
 * branches on one of three events: spin with a dummy spin, spin with a server request, or spin
 * without the server, which skips both the request and the bet deduction. After the reels stop,
 * CheckNextRespinAction_Medusa decides whether another respin follows, so one pass of this machine
 * can cover several respins.
 */
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class SlotSpinFSM_Medusa : JMFSM
    {
        public SlotSpinFSM_Medusa() : base("SlotSpinFSM")
        {
            this.build();
        }

        protected virtual void build()
        {
            JMState jmState = this.createState("START_SPIN", true);
            JMState jmState2 = this.createState("DUMMY_SPIN", false);
            JMState jmState3 = this.createState("SERVER_SPIN_REQ", false);
            JMState jmState4 = this.createState("SPIN_DEC_BET", false);
            JMState jmState5 = this.createState("ACTUAL_SPIN", false);
            JMState jmState6 = this.createState("FORCE_SPIN_STOP", false);
            JMState jmState7 = this.createState("FORCE_SPIN_END", false);
            JMState jmState8 = this.createState("CHECK_RESPIN", false);
            JMState jmState9 = this.createState("SPIN_HOLD", false);
            JMState jmState10 = this.createState("RESPIN_END", false);

            jmState.
                addAction<ClearResultAction>().
                addAction<StartSpinAction>().
                addAction<SpinStartEffectAction>().
                onEvent(SlotEvent.STARTSPIN_WITH_DUMMY, jmState2).
                onEvent(SlotEvent.STARTSPIN_WITHOUT_DUMMY, jmState3).
                onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, jmState5);

            jmState2.
                addAction<DummySpinAction>().
                onFinish(jmState3);


            jmState3.
                addAction<PacketSpinReqAction>().
                onFinish(jmState4);
            
            jmState4.
                addAction<DecSlotBetAction>().
                onFinish(jmState5);

            // A spin button press during the spin jumps to FORCE_SPIN_STOP, which runs
            // SpinAction(true); both paths end at FORCE_SPIN_END.
            jmState5.
                addAction<RightBeforeActualSpinAction>().
                addAction<UpdateSpinCountDecreaseAction>().
                addAction<SpinAction>(false).
                onEvent(GlobalEvent.BUTTON_SPIN, jmState6).
                onFinish(jmState7);

            jmState6.
                addAction<SpinAction>(true).
                onFinish(jmState7);

            // NEXT_SPIN_IS_RESPIN holds and then loops back to START_SPIN, so each respin repeats
            // the clear, the start and the server branch. NEXT_SPIN_IS_RESPINEND plays
            // SpinEndEffectAction a second time before ending.
            jmState7.
                addAction<SpinEndEffectAction>().
                addAction<CheckNextRespinAction_Medusa>().
                onEvent(SlotEvent.NEXT_SPIN_IS_RESPIN, jmState9).
                onEvent(SlotEvent.NEXT_SPIN_IS_RESPINEND, jmState10).
                onFinish(endFSM);

            // SpinCompleteAction runs here between respins, and again once in SlotGameFSM_Medusa's
            // HOLD state after this machine ends.
            jmState9.
                addAction<WaitAction>(0.1f).
                addAction<SpinCompleteAction>().
                onFinish(jmState);

            jmState10.
                addAction<SpinEndEffectAction>().
                onFinish(this.endFSM);
           
            
        }
    }
}
