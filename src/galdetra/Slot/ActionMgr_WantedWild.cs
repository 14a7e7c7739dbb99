/*
 * Maps a requested base action type to this game's subclass, so the framework builds the derived
 * action wherever it would build the base one. overrideAction compares typeof(T) against a fixed
 * chain of nine base types. On a match it forwards the same args to the base overrideAction with
 * the derived type. A type not in the chain yields null.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class ActionMgr_WantedWild : JMActionMgr
    {
        public ActionMgr_WantedWild()
        {

        }

        //각 game별로 다른 액션을 사용할 사항이 생기면 해당 action을 override시킨 후 이곳에 일회성 등록.
        public override JMAction overrideAction<T>(params object[] args)
        {
            // Exact type equality is used, so a subclass of a listed base type does not match and
            // falls through to null.
            if (typeof(T).Equals(typeof(PacketSpinReqAction)))
                return base.overrideAction<PacketSpinReqAction_WantedWild>(args);
            else
            if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
                return base.overrideAction<CreateSlotMachineAction_WantedWild>(args);
            else
            if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
                return base.overrideAction<FSModeEnterExitAction_WantedWild>(args);
            else
            if (typeof(T).Equals(typeof(InitExpectationAction)))
                return base.overrideAction<InitExpectationAction_WantedWild>(args);
            else
            if (typeof(T).Equals(typeof(CheckNextRespinAction)))
                return base.overrideAction<CheckNextRespinAction_WantedWild>(args);
            else
            if (typeof(T).Equals(typeof(ClearResultAction)))
                return base.overrideAction<ClearResultAction_WantedWild>(args);
            else
            if (typeof(T).Equals(typeof(SpinAction)))
                return base.overrideAction<SpinAction_WantedWild>(args);
            else if(typeof(T).Equals(typeof(ScreenHitResultAction)))
                return base.overrideAction<ScreenHitResultAction_WantedWild>(args);
            else if(typeof(T).Equals(typeof(IncreaseWinMoneyWithBigWinAction)))
                return base.overrideAction <IncreaseWinMoneyWithBigWinAction_WantedWild> (args);

            // Reached only when T matches none of the nine listed types.
            return null;
        }

    }
}
