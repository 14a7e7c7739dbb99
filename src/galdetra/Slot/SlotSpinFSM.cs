/*
 * Runs the spin itself. It clears the previous result, starts the spin, then follows the start
 * event to a dummy spin, a server request, or straight to the actual spin. Server paths check for
 * shutdown, send the spin request and deduct the bet before the actual spin. A spin button press
 * during the actual spin runs a forced stop, and both paths end with the spin end effect.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotSpinFSM : JMFSM
    {
        public SlotSpinFSM() : base("SlotSpinFSM")
        {
            build();
        }

        protected virtual void build()
        {
            // The positional true marks this as the starter state, as bStarter does elsewhere.
            JMState state_init = createState("START_CHECK_SPIN", true);

            JMState state_start = createState("START_SPIN");
            JMState state_dummy = createState("DUMMY_SPIN");
            JMState state_server_req = createState("SERVER_SPIN_REQ");
            JMState state_dec_bet= createState("SPIN_DEC_BET");
            JMState state_actual = createState("ACTUAL_SPIN");
            JMState state_force_stop = createState("FORCE_SPIN_STOP");
            JMState state_force_end = createState("FORCE_SPIN_END");


            state_init.addAction<ClearResultAction>()
                .onFinish(state_start);

            state_start.addAction<StartSpinAction>()
                .addAction<SpinStartEffectAction>()
                .onEvent(SlotEvent.STARTSPIN_WITH_DUMMY, state_dummy)
                .onEvent(SlotEvent.STARTSPIN_WITHOUT_DUMMY, state_server_req)
                .onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, state_actual);

            state_dummy.addAction<DummySpinAction>()
                .onFinish(state_server_req);

            state_server_req.addAction<CheckServerShutdownAction>()
                .addAction<PacketSpinReqAction>()
                .onFinish(state_dec_bet);

            // Cascade Scenario : server thinks spin done, but client need sequental result
            state_dec_bet.addAction<DecSlotBetAction>()
                .onFinish(state_actual);

            // SpinAction gets false here and true in the force stop state. Finishing either one
            // reaches the same force end state, which plays the end effect and ends the machine.
            state_actual.addAction<RightBeforeActualSpinAction>()
                .addAction<UpdateSpinCountDecreaseAction>() // moved H3
                .addAction<SpinAction>(false)
                .onEvent(GlobalEvent.BUTTON_SPIN, state_force_stop)
                .onFinish(state_force_end);

            state_force_stop.addAction<SpinAction>(true)
                .onFinish(state_force_end);

            state_force_end.addAction<SpinEndEffectAction>()
                .onFinish(endFSM);
        }
    }
}
