/*
 * Runs the bonus game as four states: the entry effect and bonus entry, the bonus game action, a
 * result popup, then bonus exit and a one-second wait before the machine ends.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class BonusGameFSM_WrathOfZeus : JMFSM
    {
	    public BonusGameFSM_WrathOfZeus()
		    : base("BonusGameFSM_WrathOfZeus")
	    {
		    build();
	    }

	    protected virtual void build()
	    {
		    JMState tmStart = createState("BONUSGAME_START", true);
		    JMState tmProc = createState("BONUSGAME_PROC", false);
		    JMState tmResult = createState("BONUSGAME_RESULT", false);
		    JMState tmEnd = createState("BONUSGAME_END", false);

		    tmStart.addAction<BonusEnterEffectAction>().addAction<BonusEnterExitAction>(true).onFinish(tmProc);
		    // The COMPLTE_SINGLE_RESULT event jumps straight to the end state and skips the result
		    // popup; a plain finish goes through the popup.
		    tmProc.addAction<BonusGameAction_WrathOfZeus>().onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, tmEnd).onFinish(tmResult);
		    tmResult.addAction<PopupBonusResultAction>().onFinish(tmEnd);
		    tmEnd.addAction<BonusEnterExitAction>(false).addAction<WaitAction>(1f).onFinish(endFSM);
	    }
	}
}
