/*
 * Fills one coin-shop product row from a ProductMasterInfo record and forwards the buy click.
 * setProductInfo derives the pre-bonus coin count, bonus label, lounge-pass icon, VIP points,
 * price, ribbon and colour scheme. It also stores the product id and dice-deal flag, which
 * onClickBuy later hands to the purchase callback. The stored VIP reward drives a preview: when
 * the child CoinBuyItemButton reports an enter-state change, the parent PopupTabViewCoin simulates
 * or refreshes the VIP display. Awake caches the Text components and registers that callback, so
 * it must run before setProductInfo.
 */
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2.GDS;
using System;
using SlotFramework;
using DG.Tweening;
using galdetra.LanleRex;
using UIExtention;

namespace galdetra.Slot
{
	public class BuyCoinItem : MonoBehaviour
	{
		public GameObject _BgGlow;
		public GameObject[] _BgType;
		public GameObject[] _TxtCoin;
		public GameObject[] _TxtCoinDesc;
		public GameObject[] _WasLine;
		public GameObject[] _WhiteType;
		public GameObject[] _BlackType;
		public GameObject _ImgDice;
		public GameObject _GrpCoinArea;
		public GameObject _More;
		public GameObject _MorePrecent;
		public GameObject[] _BonusColor;
		public GameObject _GrpBenefit;
		public GameObject[] _TypeRibon;
		public GameObject _TxtVIPPt;
		public GameObject _Lounge;
		public GameObject _LoungeUnlimited;
		public GameObject _TxtLoungePt;
		public GameObject[] _TxtPriceBuy;

		/// <summary>
		/// When true, the bonus shows as a multiplier from bonusRate/100 + 1 in integer division,
		/// instead of a percentage.
		/// </summary>
		public bool bBonusDisplayTypeMultiplier = false;

		private Text m_txtBonus;
		private Text m_txtVIP;
		private Text m_txtLounge;

		private CoinBuyItemButton m_CoinBuyItemButton;

		private Action<string, bool> m_actionPurchase;

		private string m_strProductId;

		private bool m_bDiceDeal;

		/// <summary>
		/// VIP points this product grants; zero turns off the enter-state preview.
		/// </summary>
		private int m_vipPointAdd;

		private PopupTabViewCoin m_popupTabViewCoin;

		void Awake()
		{
			m_txtBonus = _MorePrecent.GetComponent<Text>();
			m_txtVIP = _TxtVIPPt.GetComponent<Text>();
			m_txtLounge = _TxtLoungePt.GetComponent<Text>();

			m_CoinBuyItemButton = GetComponentInChildren<CoinBuyItemButton>(true);
			m_CoinBuyItemButton.setStateChangeCallback(onChangeEnterState);
		}

		void Start()
		{
			// Found in Start rather than Awake, so enter-state callbacks depend on Start having
			// run.
			m_popupTabViewCoin = GetComponentInParent<PopupTabViewCoin>();
		}

		/// <summary>
		/// Entering asks the popup to simulate the VIP gain, and leaving asks it to refresh the
		/// current VIP state; both are skipped when the product grants no VIP points.
		/// </summary>
		private void onChangeEnterState(bool bEnterState)
		{
			if (m_vipPointAdd > 0)
			{
				if (bEnterState)
				{
					m_popupTabViewCoin.simulateVipUp(m_vipPointAdd);
				}
				else
				{
					m_popupTabViewCoin.refreshMyVipState(true);
				}
			}
		}

		public void setTxtCoin(long coin)
		{
			string strCoin = CurrencyFormatter.formatNumber(coin);
			for (int i = 0; i != _TxtCoin.Length; i++)
			{
				Text txtCoin = _TxtCoin[i].GetComponent<Text>();
				txtCoin.text = strCoin;
			}
		}

		public void setTxtPrice(double price)
		{
			// Shows at most two decimals, e.g. 4.99 gives "$4.99" and 10.0 gives "$10".
			string strPrice = string.Format("${0:0.##}", price);
			for (int i = 0; i != _TxtPriceBuy.Length; i++)
			{
				Text l_txtPriceBuy = _TxtPriceBuy[i].GetComponent<Text>();
				l_txtPriceBuy.text = strPrice;
			}
		}

		public void setTxtCoinDesc(string desc, bool bWasLine)
		{
			for (int i = 0; i != _WasLine.Length; i++)
			{
				_WasLine[i].SetActive(bWasLine);
			}

			for (int i = 0; i != _TxtCoinDesc.Length; i++)
			{
				Text txtCoinDesc = _TxtCoinDesc[i].GetComponent<Text>();
				txtCoinDesc.text = desc;
			}
		}

		public void setType(bool PageType, bool BWType)
		{
			for (int i = 0; i != _WhiteType.Length; i++)
			{
				_WhiteType[i].SetActive(!BWType);
			}

			for (int i = 0; i != _BlackType.Length; i++)
			{
				_BlackType[i].SetActive(BWType);
			}

			// Picks one of four backgrounds: the page type adds 2 and the white (non-black) style
			// adds 1. For example, high roller with black gives 2, and a normal page with white
			// gives 1.
			int index = (PageType == true ? 2 : 0) + (BWType == true ? 0 : 1);
			for (int i = 0; i != _BgType.Length; i++)
			{
				_BgType[i].SetActive(i == index);
			}

			//  넘버링 변경
			Color colorNumbering = BWType == true ? (Color)new Color32(69, 44, 21, 255) : Color.white;
			// Shadows of the benefit texts get a light colour on the black style and a dark one on
			// the white style.
			Color32 warningColor = BWType == true ? new Color32(255, 255, 255, 180) : new Color32(66, 66, 66, 180);
			Text[] benefitTexts = _GrpBenefit.GetComponentsInChildren<Text>(true);
			if (benefitTexts != null)
			{
				for (int i = 0; i < benefitTexts.Length; ++i)
				{
					benefitTexts[i].color = colorNumbering;

					var shadow = benefitTexts[i].GetComponent<Shadow>();
					if (shadow != null)
					{
						shadow.effectColor = warningColor;
					}
				}
			}

		}

		public void setRibonType(int nRibonType)
		{
			for (int i = 0; i != _TypeRibon.Length; i++)
			{
				_TypeRibon[i].SetActive(nRibonType == i);
			}
		}

		public void setProductInfo(ProductMasterInfo info, bool bDiceDeal,
		                           System.Action<string, bool> actionPurchase,
		                           Func<int, int> fnGetBonusColor, bool bHighRoller)
		{
			m_actionPurchase = actionPurchase;
			m_bDiceDeal = bDiceDeal;

			long coinCountOri = info.totCnt;
			int nBonusRate = (int)info.bonusRate;
			float fBoomPlierBonusRate = (float)info.boomPlierBonusRate;
			// Turns the boomplier percentage into a factor: 25 gives 1.25, and 0 gives 1, which
			// leaves bBoomPlier false.
			float fBoomplierValue = (fBoomPlierBonusRate / 100) + 1;

			// Scales totCnt by 100/(bonusRate + 100) to get the pre-bonus count, e.g. 1,500 coins
			// at rate 50 gives 1,000.
			long disCoinCount = Util.calculateByFraction(coinCountOri, 100, (long)(nBonusRate + 100));

			int loungeHour = info.addLoungeHour;
			m_vipPointAdd = info.rewardVipPoint;

			bool bBonus = nBonusRate > 0;
			bool bBoomPlier = fBoomplierValue > 1;

			setTxtCoin(coinCountOri);

			// Boomplier text appears only when there is no regular bonus. Otherwise the row shows
			// the pre-bonus count with the was-line objects active.
			if (bBoomPlier && bBonus == false)
			{
				long boomplierCoin = Util.calculateByFraction(disCoinCount, 100, (long)(fBoomplierValue * 100));
				string txtCoinDesc = CurrencyFormatter.formatNumber(boomplierCoin) + "xb" + JSDefine.formatBoomplier(fBoomplierValue);
				setTxtCoinDesc(txtCoinDesc, false);
			}
			else
			{
				string txtCoinDesc = "w" + CurrencyFormatter.formatNumber(disCoinCount);
				setTxtCoinDesc(txtCoinDesc, true);
			}

			_More.SetActive(bBonus);
			if (bBonus)
			{
				if (bBonusDisplayTypeMultiplier)
				{
					// Integer division drops fractions: rate 150 shows "2X" and rate 50 shows
					// "1X".
					m_txtBonus.text = ((nBonusRate / 100) + 1).ToString() + "X";
				}
				else
				{
					m_txtBonus.text = nBonusRate.ToString() + "%";
				}
				int bonusColor = fnGetBonusColor(nBonusRate);

				// Colour indices of 4 and above fall back to 0, so only the first four _BonusColor
				// entries can be picked.
				if (bonusColor >= 4)
					bonusColor = 0;

				for (int i = 0; i != _BonusColor.Length; i++)
				{
					_BonusColor[i].SetActive(i == bonusColor);
				}
			}

			int minVipPointForLounge = JSDefine.getMinVipPointToBeTier(JSDefine.UNLIMITED_LOUNGE_PASS_TIER);
			// The unlimited icon needs a positive tier threshold that current VIP points plus this
			// product's reward reach.
			bool bUnlimited = minVipPointForLounge > 0 && minVipPointForLounge <= GlobalInfo.userinfo.vipPoint + m_vipPointAdd;

			setLoungeIcon(bUnlimited, loungeHour);
			m_txtVIP.text = m_vipPointAdd.ToString();
			setTxtPrice(info.money);

			_ImgDice.SetActive(bDiceDeal);

			setRibonType((int)info.flag);
			// Any flag other than CIFT_NONE switches the row to the black style.
			bool bSpecial = !(info.flag == CoinItemFlagType.CIFT_NONE);

			setType(bHighRoller, bSpecial);

			m_strProductId = info.productId;
		}

		private void setLoungeIcon(bool bUnlimited, int lgPassHr)
		{
			// Zero or negative lounge hours hide both lounge icons.
			if (lgPassHr > 0)
			{
				_LoungeUnlimited.SetActive(bUnlimited);
				_Lounge.SetActive(!bUnlimited);

				if (bUnlimited == false)
				{
					m_txtLounge.text = JSDefine.getDaysFromHour(lgPassHr);
				}
			}
			else
			{
				_LoungeUnlimited.SetActive(false);
				_Lounge.SetActive(false);
			}
		}

		public bool isLoungePassDisplayed()
		{
			// Reads activeSelf, so the result reflects the last setLoungeIcon call.
			return (_LoungeUnlimited.activeSelf || _Lounge.activeSelf);
		}

		public void onClickBuy()
		{
			if (m_actionPurchase != null)
			{
				m_actionPurchase(m_strProductId, m_bDiceDeal);
			}
		}

		public bool isBonusVisible()
		{
			return _More.activeSelf;
		}

		public void setBGGlow(bool bGlow)
		{
			if (_BgGlow != null)
			{
				_BgGlow.SetActive(bGlow);
			}
		}

		public void repositionCoin(bool bMoreBonus)
		{
			if (_GrpCoinArea != null)
			{
				RectTransform rcCoin = _GrpCoinArea.GetComponent<RectTransform>();
				// Only x moves; y keeps its current value.
				rcCoin.anchoredPosition = new Vector2(bMoreBonus ? -374 : -430, rcCoin.anchoredPosition.y);
			}
		}
	}
}
