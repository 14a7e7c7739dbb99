/*
 * Base for popups that can post a share when they close. Setting the share type also captures the
 * slot, level and VIP tier parameters, and subclasses add coin or multiplier values. The share
 * toggle is shown only while FBManager reports a login. Its state is restored from PlayerPrefs on
 * create and saved on destroy. Closing with the toggle on starts a ShareFSM, and the bonus it
 * returns is kept for getRecivedShareBonus.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.GDS;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupShareBehaviour : PopupBehaviour
	{
		public GameObject _ToggleShare;				//Share Toggle 노드

		string m_shareType;							//share type
		string m_shareParamSlot;
		string m_shareParamLevel;
		string m_shareParamVIPTier;
		string m_shareParamCoin;
		string m_shareParamMultiplier;

		/// <summary>
		/// Recomputed in OnCreate and enableShare. Both require FBManager.gs_bInLoggedIn, so the
		/// toggle stays hidden while the user is logged out.
		/// </summary>
		bool m_bShareEnable = true;					//팝업에 share 사용 여부

		/// <summary>
		/// Written only when a ShareFSM started by share finishes, and stays 0 until then.
		/// </summary>
		long m_llReceivedShareBonus;				//share로 받은 보너스

		//---------------------------------------------------------------
        public PopupShareBehaviour( string shareType )
        {
        	this.setShareType( shareType );
        }

		//---------------------------------------------------------------
        public override void OnCreate()
        {
            base.OnCreate();

			m_bShareEnable = FBManager.gs_bInLoggedIn;

			loadShareToggle();
			refreshShareToggle();
		}

		//---------------------------------------------------------------
		public virtual void setShareType( string shareType )
		{
			m_shareType = shareType;

			// Level and VIP tier are read from GlobalInfo at this moment, so a later change is not
			// reflected unless setShareType is called again.
			m_shareParamSlot = GlobalInfo.slotGameID;
			m_shareParamLevel = GlobalInfo.userinfo.level.ToString();
			m_shareParamVIPTier = GlobalInfo.userinfo.vipTier.ToString();
		}

		protected void setShareParamCoin( long coin )
		{
			m_shareParamCoin = CurrencyFormatter.formatNumber( coin );
		}

		protected void setShareParamMultiplier( string value )
		{
			m_shareParamMultiplier = value;
		}

		//---------------------------------------------------------------
		//share 사용 여부
		public virtual void enableShare( bool enable )
		{
			// Passing true still leaves sharing off while the user is not logged in.
			m_bShareEnable = enable && FBManager.gs_bInLoggedIn;

			refreshShareToggle();
		}

		//---------------------------------------------------------------
		void refreshShareToggle()
		{
			if( _ToggleShare != null )
				_ToggleShare.SetActive( m_bShareEnable );
		}
		
		//---------------------------------------------------------------
		protected virtual void share( Action<bool> onComplete=null, bool bRequestShareBonus=false )
		{
			// Without a share type no FSM is created, and onComplete, if given, receives false at
			// once.
			if( false == string.IsNullOrEmpty( m_shareType ) )
			{
				ShareFSM fsm = JobMaker.createFSM<ShareFSM>( bRequestShareBonus );

				fsm.buildFSM( m_shareType, m_shareParamSlot, m_shareParamLevel, m_shareParamCoin, m_shareParamVIPTier, m_shareParamMultiplier ).startFSM();

				fsm.endFSM.addEventListener( JMEvent.FSM_FINISHED, (arg)=>{
					// The bonus is stored before onComplete runs, so the callback can already read
					// it through getRecivedShareBonus.
					m_llReceivedShareBonus = fsm.getShareBonus();

					if( onComplete != null )
						onComplete( fsm.isShareSuccess() );
				});
			}
			else
			{
				if( onComplete != null )
					onComplete( false );
			}
		}

		//---------------------------------------------------------------
		public override void onCloseButton()
		{
			bool bShare = false;


			// No share is posted if sharing is disabled or if the toggle object or its Toggle
			// component is missing.
			if( true == m_bShareEnable && _ToggleShare != null )
			{
				Toggle toggle = _ToggleShare.GetComponent<Toggle>();

				if( toggle != null )
					bShare = toggle.isOn;
			}


			if( bShare )
				share();


			base.onCloseButton();
		}

		protected virtual void loadShareToggle()
		{
			if( _ToggleShare != null )
			{
				Toggle toggle = _ToggleShare.GetComponent<Toggle>();

				if( toggle != null )
				{
					if( false == string.IsNullOrEmpty( m_shareType ) )
					{
						// The key is "SHARE_" plus the share type, so each type keeps its own
						// choice. A missing key defaults to 1, so the toggle starts on.
						bool bOn = PlayerPrefs.GetInt( "SHARE_"+m_shareType, 1 ) != 0;

						toggle.isOn = bOn;
					}
				}
			}
		}

		protected virtual void saveShareToggle()
		{
			if( _ToggleShare != null ) 
			{
				Toggle toggle = _ToggleShare.GetComponent<Toggle>();

				if( toggle != null )
				{
					if( false == string.IsNullOrEmpty( m_shareType ) )
					{
						PlayerPrefs.SetInt( "SHARE_"+m_shareType, toggle.isOn ? 1 : 0 );
					}
				}
			}
		}

		//---------------------------------------------------------------
		protected override void onPopupDestroy()
		{
			base.onPopupDestroy();

			// Saving here carries the user's last toggle choice over to the next popup of the same
			// share type.
			saveShareToggle();
		}

		//---------------------------------------------------------------
		public long getRecivedShareBonus()
		{
			return m_llReceivedShareBonus;
		}
	}
}
