/*
 * Shows the user's VIP status. setInfo reads GlobalInfo.userinfo and shows the boomplier. For
 * tiers below 6 it fills the point gauge over two seconds, with an edge marker following the fill,
 * and shows the next-tier image. It then activates the tier images by index. Buttons switch
 * between the Info and Benefits panels, collect the VIP shop bonus read from PromotionModel, or
 * open the boomplier popup through FSMs. OnDestroy kills the gauge tween if it is still running.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Newtonsoft.Json.Linq;
using SlotFramework;
using DG.Tweening;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupVipInfoBehaviour : PopupBehaviour
	{
		public GameObject[] _Vipimg_list_obj;
		public GameObject[] _Vipimg_s_list_obj;
		public GameObject[] _Vipsel_list_obj;
		public GameObject[] _Popup_list_obj;

		public GameObject _boomplier_num_obj;
		public GameObject _gauge_num_obj;
		public GameObject _gauge_img_obj;
		public GameObject _gauge_edge_obj; 

		public GameObject _GoShopBonus;
		public GameObject _GoTextShopBonus;
		public GameObject _normaltier_obj;
		public GameObject _toptier_obj;

		/// <summary>
		/// Horizontal offset subtracted from the filled width when placing the gauge edge marker.
		/// </summary>
		private float EdgeMargin = 335.0f;

		Scrollbar m_scrollbar;
		Text m_nexttier_text;
		Text m_tier_text;
		Text m_boomplier_num_text;
		Text m_gauge_text;
		Image m_gauge_img;
		RectTransform m_gauge_rect;
		RectTransform _gauge_edge_rect;
		Text m_txtShopBonus;

		/// <summary>
		/// Copied from GlobalInfo.userinfo.vipTier and used directly as an index into the tier
		/// image arrays.
		/// </summary>
		int m_vip_index = 0;

		Tween m_gaugetween;

		public override void OnCreate()
		{
			base.OnCreate();
			setBankrollFloat( true );

			m_boomplier_num_text = _boomplier_num_obj.GetComponent<Text>();
			m_gauge_text = _gauge_num_obj.GetComponent<Text>();
			m_gauge_img = _gauge_img_obj.GetComponent<Image>();
			m_gauge_rect = _gauge_img_obj.GetComponent<RectTransform>();
			_gauge_edge_rect = _gauge_edge_obj.GetComponent<RectTransform>();
			m_txtShopBonus = _GoTextShopBonus.GetComponent<Text>();

			m_gauge_img.fillAmount = 0.0f;
		}


		public void setpopup(VipInfoPopup eTab)
		{
			switch(eTab)
			{
			case VipInfoPopup.Info:
				// _Popup_list_obj is indexed by the VipInfoPopup values, so the Info and Benefits
				// panels must sit at those positions.
				_Popup_list_obj[(int)VipInfoPopup.Info].SetActive(true);
				_Popup_list_obj[(int)VipInfoPopup.Benefits].SetActive(false);
				break;
			case VipInfoPopup.Benefits:
				_Popup_list_obj[(int)VipInfoPopup.Info].SetActive(false);
				_Popup_list_obj[(int)VipInfoPopup.Benefits].SetActive(true);
				break;
			}
		}

		public void setInfo()
		{
			_normaltier_obj.SetActive(true);
			_toptier_obj.SetActive(false);

			string boomplier = JSDefine.formatBoomplier( GlobalInfo.userinfo.boomplier );
			m_boomplier_num_text.text = boomplier;
	
			m_vip_index = GlobalInfo.userinfo.vipTier;
			// Tier 6 and above shows the top-tier panel, with no gauge animation and no next-tier
			// image.
			if(m_vip_index >= 6)
			{
				_normaltier_obj.SetActive(false);
				_toptier_obj.SetActive(true);
			}
			else
			{
				m_gauge_text.text = CurrencyFormatter.formatComma(GlobalInfo.userinfo.vipPoint) + " / " + CurrencyFormatter.formatComma(GlobalInfo.userinfo.maxVIPTierPoint) ;
				// Animates fillAmount from 0 to vipRatio over 2 seconds. The tween is kept so
				// OnDestroy can kill it.
				m_gaugetween = DOVirtual.Float(0.0f, GlobalInfo.userinfo.vipRatio, 2, (v)=>{
					m_gauge_img.fillAmount = v;

					// Below 1% the edge marker is hidden. Otherwise its x is fill × gauge width −
					// EdgeMargin, for example 0.5 × 800 − 335 = 65.
					if( v < 0.01 )
					{
						_gauge_edge_obj.SetActive( false );
					}
					else
					{
						_gauge_edge_obj.SetActive( true );
						_gauge_edge_rect.localPosition = new Vector2( m_gauge_img.fillAmount * m_gauge_rect.rect.width - EdgeMargin, _gauge_edge_rect.localPosition.y );
					}

				}).OnComplete( ()=>{
					m_gaugetween = null;
				});

				Set_next_tier();	
			}

			Set_Vip();
			refreshVipBonus();
		}


		void Set_next_tier()
		{			
			for(int i = 0; i < _Vipimg_s_list_obj.Length; i++)
			{
				_Vipimg_s_list_obj[i].SetActive(false);
			}

			// A tier at or beyond the array length leaves every next-tier image off.
			if(m_vip_index < _Vipimg_s_list_obj.Length)
			{
				_Vipimg_s_list_obj[m_vip_index].SetActive(true);	
			}
		}


		void Set_Vip()
		{
			for(int i = 0; i < _Vipimg_list_obj.Length; i++)
			{
				_Vipimg_list_obj[i].SetActive(false);
			}

			// As in Set_next_tier, an out-of-range tier leaves every image in that array off.
			if(m_vip_index < _Vipimg_list_obj.Length)
			{
				_Vipimg_list_obj[m_vip_index].SetActive(true);		
			}

			for(int i = 0; i < _Vipsel_list_obj.Length; i++)
			{
				_Vipsel_list_obj[i].SetActive(false);
			}

			if(m_vip_index < _Vipsel_list_obj.Length)
			{
				_Vipsel_list_obj[m_vip_index].SetActive(true);	
			}
		}

		public void refreshVipBonus()
		{
			PromotionModel model = JobMaker.globalDataBox.getData<PromotionModel>();

			long amt;
			// amt comes from the out parameter. The bonus object is shown only when the remaining
			// seconds are 0 or less, and the amount text is written either way.
			int sec = model.getBonusAndReaminSec( PromotionModel.PROMO_VIPBONUS, out amt );
			bool bDisable = sec <= 0;

			_GoShopBonus.SetActive( bDisable );
			m_txtShopBonus.text = CurrencyFormatter.formatNumber( amt );
		}

		public void onButtonBenefits()
		{
			setpopup(VipInfoPopup.Benefits);
		}

		public void onButtonShopBonus()
		{
			CollectVipBonusFSM vipBonusFSM = galdetra.LanleRex.JobMaker.createFSM<CollectVipBonusFSM>( m_sceneDataBox );
			vipBonusFSM.startFSM();
		}

		// 뒤로가기 ui
		public void onButtonBack()
		{
			setpopup(VipInfoPopup.Info);
		}

		public void onButtonBoomplier()
		{
			RunActionFSM<PopupMyBoomplierAction> sfm = galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupMyBoomplierAction>>();
			sfm.startFSM();
		}

		protected override void OnDestroy() 
		{
			// Killing the tween stops its callbacks from writing to UI objects that are being
			// destroyed.
			if( m_gaugetween != null )
			{
				m_gaugetween.Kill();
				m_gaugetween = null;
			}

			base.OnDestroy();
		}
		

	}
}
