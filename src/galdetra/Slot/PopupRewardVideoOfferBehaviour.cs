/*
 * Offers a coin bonus for watching a rewarded video. setBonus shows the amount. The first click
 * starts a RewardVideoBonusFSM that gets the popup's scene data box, and the popup closes once
 * that FSM finishes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using SlotFramework;
using Telsavex.Dar2.GDS;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupRewardVideoOfferBehaviour : PopupBehaviour
	{
		public GameObject _GoTxtCoin;

		Text m_txtCoin;
		bool m_bClicked;
		//---------------------------------------------------------------
		public override void OnCreate()
		{
			base.OnCreate();

			m_txtCoin = _GoTxtCoin.GetComponent<Text>();
			m_bClicked = false;
		}

		public void setBonus( long coin )
		{
			m_txtCoin.text =CurrencyFormatter.formatNumber( coin ) + " c";
		}

		public void onClickRewardVideo()
		{
			// Only OnCreate clears this flag, so repeated clicks on the same popup start no
			// further FSMs.
			if( m_bClicked ) return;
			else m_bClicked = true;

			RewardVideoBonusFSM fsm = JobMaker.createFSM<RewardVideoBonusFSM>( AdType.AD_ALLIN );
			fsm.setDataBox( m_sceneDataBox );

			fsm.endFSM.addEventListener( JMEvent.FSM_FINISHED, (arg)=>{
				closePopup();
			});

			fsm.startFSM();
		}
	}
}
