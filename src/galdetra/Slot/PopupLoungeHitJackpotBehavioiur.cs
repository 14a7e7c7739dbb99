/*
 * A share popup fixed to the lounge jackpot star share type, adding nothing beyond its base.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class PopupLoungeHitJackpotBehavioiur : PopupShareBehaviour
	{
		public PopupLoungeHitJackpotBehavioiur() : base(JSDefine.SHARE_TYPE_LOUNGE_JACKPOT_STAR)
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();
		}

		public void setInfo()
		{
		}
	}
}
