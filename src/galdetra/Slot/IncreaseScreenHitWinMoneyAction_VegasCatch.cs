using UnityEngine;

using Telsavex.Dar2;
using SlotFramework;
using galdetra.LanleRex;

using DG.Tweening;

namespace galdetra.Slot {
	public class IncreaseScreenHitWinMoneyAction_VegasCatch : IncreaseScreenHitWinMoneyAction {
		public IncreaseScreenHitWinMoneyAction_VegasCatch() {
			m_fDuration = 2.0f;
		}

		public IncreaseScreenHitWinMoneyAction_VegasCatch(float fDuration) {
			m_fDuration = fDuration;
		}

		/// <summary>
		/// Finishes at once, so no screen-hit count-up plays. m_fDuration is set but not used here.
		/// </summary>
		protected override void onEnter() {
            //##add 220322 [DEV-516] Behavior after hitting symbol animation during Downtown Explorer Feature*/
			finish();
		}
	}
}
