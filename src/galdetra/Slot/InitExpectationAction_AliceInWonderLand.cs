using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class InitExpectationAction_AliceInWonderLand : galdetra.LanleRex.JMAction
	{
		protected override void onEnter()
		{
			int[] symbolIDs = new int[] { SymbolDefine.SCATTER1 };
			// A per-reel mask where 1 means the reel counts. Scatters are checked only on reels 0,
			// 2 and 4.
			int[] symbolConditions = new int[] { 1, 0, 1, 0, 1 };
			int symbolCountTarget = 2; // 2개가 나오면 피쳐를 체크하겠다   
			// Starts with 3 reels. Expectation extends this once the scatter count reaches 2.
			int totalReelCount = 3; // 디폴트 총 릴 개수 (이 값은 심볼, 조건, 심볼 누적 개수 조건에 만족하면 늘어나게 된다)
			
			SlotModel slotModel = dataBox.getData<SlotModel>();
            slotModel.expectation.addConditionData (
                symbolIDs, symbolConditions,
                symbolCountTarget, totalReelCount,
                Expectation.ConditionType.ANYWHERE, 0);
			this.finish();
		}
	}
}
