/*
 * Fills a VIP tier-up tooltip and allows one share per display. cacheObjects and setDataBox must
 * run before setInfo. setInfo writes the tier name and bonus, shows only the tier object whose
 * index equals tier, starts a bankroll increase effect from the bonus text, and shows the share
 * button only when logged in.
 */
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class VIPUpTooltip : MonoBehaviour
	{
		public GameObject _TxtTier;
		public GameObject _TxtBonus;
		public GameObject[] _GoTiers;
		public GameObject _BtnShare;
	
		private Text m_txtTier;
		private Text m_txtBonus;

		private JMDataBox m_dataBox;

		private bool m_bShared = false;
	
		public void cacheObjects()
		{
			m_txtTier = _TxtTier.GetComponent<Text>();
			m_txtBonus = _TxtBonus.GetComponent<Text>();
		}

		public void setDataBox(JMDataBox dataBox)
		{
			m_dataBox = dataBox;
		}

		public void setInfo(int tier, long bonus)
		{
			m_bShared = false;

			m_txtTier.text = GlobalDefine.getVIPTierName(tier);
			m_txtBonus.text = CurrencyFormatter.formatNumber(bonus);

			int nVipTier = tier;
			for( int i = 0; i < _GoTiers.Length; ++i )
			{ 
				// A tier outside the array range leaves every tier object hidden.
				_GoTiers[i].SetActive( i == nVipTier );
			}

			//인게임 파라미터를 수정해서 벵크롤 증가 이펙트 보냄
			CommonUI commonUI = m_dataBox.getData<CommonUI>();
			commonUI.incBankrollEffect( 
				bonus,
				_TxtBonus.transform.position );

			_BtnShare.SetActive(FBManager.gs_bInLoggedIn);
		}
		
		
		public void onClickShare()
		{
			// m_bShared resets in setInfo, so a later display can share again.
			if (m_bShared) return;
			
			m_bShared = true;

			ShareFSM fsmShare = JobMaker.createFSM<ShareFSM>(new object[] {true});
			
			fsmShare.buildFSM(JSDefine.SHARE_TYPE_VIP_UP,
			                  GlobalInfo.slotGameID, 
			                  GlobalInfo.userinfo.level.ToString(), 
			                  m_txtBonus.text, 
			                  m_txtTier.text,
			                  "")
			.startFSM();	
		}
	}
}
