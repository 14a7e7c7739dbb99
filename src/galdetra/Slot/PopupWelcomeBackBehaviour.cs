/*
 * Welcome-back reward popup that shares under the welcome-back share type. setInfo fills the name,
 * today's local date, the base coin, and both copies of the boomplier and total coin texts. It
 * also passes the total to setShareParamCoin so that a share posted on close carries it.
 * onButtonInfo starts the FSM that opens the boomplier popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupWelcomeBackBehaviour : PopupShareBehaviour
	{
		public GameObject _TxtName;
	
		public GameObject _TxtBaseCoin;
		public GameObject _TxtBoomPlier1;		//풀팝업시
		public GameObject _TxtBoomPlier2;		//줄어든팝업시

		public GameObject _TxtTotalCoins1;		//풀팝업시
		public GameObject _TxtTotalCoins2;		//줄어든팝업시

		public GameObject _TxtDate;

		
		Text m_txtName;
		Text m_txtBaseCoin;
		Text m_txtBoomplier1;
		Text m_txtBoomplier2;
		Text m_txtTotalCoins1;
		Text m_txtTotalCoins2;
		Text m_txtDate;
		
		//---------------------------------------------------------------
		public PopupWelcomeBackBehaviour() : base( JSDefine.SHARE_TYPE_WELCOMEBACK )
        {
        }
        
		//---------------------------------------------------------------
		public override void OnCreate()
		{
			base.OnCreate();

			setBankrollFloat( true );

			setSoundType( PopupSoundType.Reward );

			m_txtName = _TxtName.GetComponent<Text>();
			m_txtBaseCoin = _TxtBaseCoin.GetComponent<Text>();
			m_txtBoomplier1 = _TxtBoomPlier1.GetComponent<Text>();
			m_txtBoomplier2 = _TxtBoomPlier2.GetComponent<Text>();
			m_txtTotalCoins1 = _TxtTotalCoins1.GetComponent<Text>();
			m_txtTotalCoins2 = _TxtTotalCoins2.GetComponent<Text>();
			m_txtDate = _TxtDate.GetComponent<Text>();
		}

		//---------------------------------------------------------------
		public void setInfo( string name, long totalCoin, long basecoin, float boomplier )
		{
			// Uses the device's local time, formatted as month/day/four-digit year.
			m_txtDate.text = DateTime.Now.ToString( "MM/dd/yyyy" );

			m_txtBaseCoin.text = CurrencyFormatter.formatNumber( basecoin );

			// The chained assignment gives both layouts the same value.
			m_txtTotalCoins1.text = 
			m_txtTotalCoins2.text = CurrencyFormatter.formatNumber( totalCoin );

			m_txtBoomplier1.text =
			m_txtBoomplier2.text = JSDefine.formatBoomplier( boomplier );

			m_txtName.text = name;


			// This must happen before closing, because onCloseButton shares with whatever coin
			// parameter is set at that point.
			setShareParamCoin( totalCoin );
		}

		public void onButtonInfo()
		{
			RunActionFSM<PopupMyBoomplierAction> sfm = galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupMyBoomplierAction>>();
			sfm.startFSM();
		}
	}
}
