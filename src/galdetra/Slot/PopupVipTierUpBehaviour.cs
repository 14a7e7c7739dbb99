/*
 * Tier-up popup that shares under the VIP-up share type. setInfo reads the new tier, the tier-up
 * bonus and the boomplier change from GlobalInfo.userinfo, then activates the matching tier image.
 * onButtonBenefits closes through the share-aware close path and leaves a flag that
 * GetIsClickBenefits reports afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Newtonsoft.Json.Linq;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupVipTierUpBehaviour : PopupShareBehaviour
	{
		public GameObject[] _VipTier_obj;

		public GameObject _nowBoomplier;
		public GameObject _addBoomplier;
		public GameObject _coingift1;		//공유하지 않을 시
		public GameObject _coingift2;		//공유할 시

		Text m_giftcointext1;
		Text m_giftcointext2;
		Text m_nowBoompliertext;
		Text m_addBoompliertext;

		int m_vip_index = 0;

		bool m_bclickbenefit = false;
		
		//---------------------------------------------------------------
		public PopupVipTierUpBehaviour() : base( JSDefine.SHARE_TYPE_VIP_UP )
        {
        }

		//---------------------------------------------------------------
		public override void OnCreate()
		{
			base.OnCreate();

			m_giftcointext1 = _coingift1.GetComponent<Text>();
			m_giftcointext2 = _coingift2.GetComponent<Text>();

			m_nowBoompliertext = _nowBoomplier.GetComponent<Text>();
			m_addBoompliertext = _addBoomplier.GetComponent<Text>();
		}

		protected override void onPlaySound()
		{
			SoundManager.PlayFX( "fx_popup_vipup" );
		}
		
		public void setInfo()
		{
			m_bclickbenefit = false;

			m_vip_index = GlobalInfo.userinfo.vipTier;

			string boomplier = JSDefine.formatBoomplier( GlobalInfo.userinfo.boomplier );

			m_giftcointext1.text = CurrencyFormatter.formatNumber( GlobalInfo.userinfo.vipTierUpBonus ) + " c";
			// Both gift texts show the same amount.
			m_giftcointext2.text = m_giftcointext1.text;
			
			m_nowBoompliertext.text = boomplier;
			// The increase is the current boomplier minus the previous one, shown with a leading
			// plus.
			m_addBoompliertext.text = "+"+JSDefine.formatBoomplier( GlobalInfo.userinfo.boomplier - GlobalInfo.userinfo.boomplierWas );
			Set_Vip();
		}

		void Set_Vip()
		{
			// Tier N shows image N−1, clamped at 0, so tiers 0 and 1 both show the first image.
			int nLevel = m_vip_index - 1;
			if( nLevel < 0) nLevel = 0;

			for(int i = 0; i < _VipTier_obj.Length; i++)
			{	
				_VipTier_obj[i].SetActive(false);
			}

			_VipTier_obj[nLevel].SetActive(true);
		}

		public void onButtonBenefits()
		{
			// Set before closing so the caller can read it after the popup closes. setInfo resets
			// it. Closing here also posts a share if the toggle is on.
			m_bclickbenefit = true;
			onCloseButton();
		}

		public bool GetIsClickBenefits()
		{
			return m_bclickbenefit;
		}
	}
}
