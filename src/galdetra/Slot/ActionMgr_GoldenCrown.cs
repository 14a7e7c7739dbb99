/*
 * Maps a requested base action type to the GoldenCrown action type that runs in its place, and
 * hands creation of that type to the base manager's generic overrideAction with the same
 * arguments. SlotManager_GoldenCrown installs an instance of this class as the action overrider
 * when the data box is set up, so each action requested through it is first run through this type
 * check.
 */
using galdetra.LanleRex;

/*
슬롯툴 지역화로 인해 새로 추가되는 부분이다.
각 슬롯게임마다 원하는 객체를 주입하고 해제할 수 있도록 한다.
*/

namespace galdetra.Slot
{
	public class ActionMgr_GoldenCrown : JMActionMgr
	{
		public ActionMgr_GoldenCrown() : base()
		{
		}

		/// <summary>
		/// Each branch compares T by exact type equality, so a subclass of a listed action type
		/// does not match and falls through to null.
		/// </summary>
		public override JMAction overrideAction<T>(params object[] args)
		{
			if (typeof(T).Equals(typeof(PacketSpinReqAction)))
			{
				return base.overrideAction<PacketSpinReqAction_GoldenCrown>(args);
			}
			else if (typeof(T).Equals(typeof(CreateSlotMachineAction)))
			{
				return base.overrideAction<CreateSlotMachineAction_GoldenCrown>(args);
			}
			else if (typeof(T).Equals(typeof(ScreenHitResultAction)))
			{
				return base.overrideAction<ScreenHitResultAction_GoldenCrown>(args);
			}
			else if (typeof(T).Equals(typeof(SpinAction)))
			{
				return base.overrideAction<SpinAction_GoldenCrown>(args);
			}
			else if(typeof(T).Equals(typeof(SpinStartEffectAction)))
			{
				return base.overrideAction<SpinStartEffectAction_GoldenCrown>(args);
			}
			else if (typeof(T).Equals(typeof(SpinCompleteAction)))
			{
				return base.overrideAction<SpinCompleteEffectAction_GoldenCrown>(args);
			}
			else if (typeof(T).Equals(typeof(FSModeEnterExitAction)))
			{
				return base.overrideAction<FSModeEnterExitAction_GoldenCrown>(args);
			}
            else if (typeof(T).Equals(typeof(TotalPayLineResultAction)))
            {
                return base.overrideAction<TotalPayLineResultAction_GoldenCrown>(args);
            }
            else if (typeof(T).Equals(typeof(PlusFreeSpinEffectAction)))
            {
                return base.overrideAction<PlusFreeSpinEffectAction_GoldenCrown>(args);
            }
            else if (typeof(T).Equals(typeof(JackpotGameAction)))
            {
                return base.overrideAction<ScreenHitResultAction>(args);
            }

            else if (typeof(T).Equals(typeof(ClearResultAction)))
            {
                return base.overrideAction<ClearResultAction_GoldenCrown>(args);
            }

            else if (typeof(T).Equals(typeof(InitExpectationAction)))
            {
                return base.overrideAction<InitExpectationAction_GoldenCrown>(args);
            }

            // Any T not listed above reaches this line, so null is the result for every unmapped
            // action type.
            return null;
		}
	}
}
