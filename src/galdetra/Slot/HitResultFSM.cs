/*
 * Plays the payline presentation for a spin. It shows all winning lines together for 2 seconds,
 * then single lines for 2 seconds each. ST_SINGLE_HIT re-enters itself on COMPLTE_SINGLE_RESULT
 * and ends the machine when it finishes. destoryHitResult clears the drawn lines and destroys the
 * machine.
 */
using UnityEngine;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
	public class HitResultData : IJMData
	{
		public bool m_flag;
	}

	// 액션
	/// <summary>
	/// 히트 데이터 초기화
	/// </summary>
	public class InitHitResultDataAction : JMAction
	{
		public InitHitResultDataAction()
		{

		}

		protected override void onEnter()
		{
			// Registers HitResultData in the data box with m_flag false before the all-lines
			// display starts.
			var hitResultData = dataBox.addData<HitResultData>();
			hitResultData.m_flag = false;
			finish();
		}

	}

	/// <summary>
	/// 해당 fsm에서만 controll 한다.
	/// </summary>
	public class HitResultFSM : JMFSM
	{
		public HitResultFSM() : base("HitResultFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var ST_TOTAL_HIT = createState("ST_TOTAL_HIT", true);
			var ST_SINGLE_HIT = createState("ST_SINGLE_HIT");

			ST_TOTAL_HIT.addAction<InitHitResultDataAction>()
				.addAction<TotalPayLineResultAction>(2.0f)
				.onFinish(ST_SINGLE_HIT);

			ST_SINGLE_HIT.addAction<SinglePayLineResultAction>(2.0f)
				.onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, ST_SINGLE_HIT)
				.onFinish(endFSM);
		}

		public void destoryHitResult()
		{
			var slotUI = dataBox.getData<SlotUI>();
			if (slotUI.payLineRenderer != null)
			{
				// The renderer is cleared only when it exists; destroyFSM runs either way.
				slotUI.payLineRenderer.ClearSingleLine();
				slotUI.payLineRenderer.ShowAllLine(false);
			}

			destroyFSM();
		}

	}
}
