/*
 * Fills one level-detail panel's texts from GlobalInfo.userinfo when GNBLevel opens it; each text
 * is optional and skipped when its object is not set.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra;

namespace galdetra.Slot
{
	public class GNBLevelDetail : MonoBehaviour
	{
		public GameObject _TxtXPToLvlUp;
		public GameObject _TxtLvlBonus;
		public GameObject _TxtLvlBonusWas;

		Text m_txtXPToLvlUp;
		Text m_txtLvlBonus;
		Text m_txtLvlBonusWas;

		#region MonoBehaviour

		void	Awake()
		{
			if (_TxtXPToLvlUp != null)
			{
				m_txtXPToLvlUp = _TxtXPToLvlUp.GetComponent<Text>();
			}
			if (_TxtLvlBonus != null)
			{
				m_txtLvlBonus = _TxtLvlBonus.GetComponent<Text>();
			}
			if (_TxtLvlBonusWas != null)
			{
				m_txtLvlBonusWas = _TxtLvlBonusWas.GetComponent<Text>();
			}
		}

		#endregion

		public void		refresh(bool bUseBooster)
		{
			if (m_txtXPToLvlUp != null)
			{
				long xptolvlup = GlobalInfo.userinfo.xpToLvlup;
				// Truncated, not rounded, e.g. a ratio of 0.456 shows 45%.
				int percent = (int)(GlobalInfo.userinfo.expRatio * 100f);
				string text = CurrencyFormatter.formatComma(xptolvlup) + " (" + percent + "%)";
				m_txtXPToLvlUp.text = text;
			}

			if (m_txtLvlBonus != null)
			{
				// With a booster this line shows the boosted bonus plus a coins suffix, while the
				// separate was text below keeps the regular bonus.
				if (bUseBooster)
				{
					m_txtLvlBonus.text = CurrencyFormatter.formatNumber(GlobalInfo.userinfo.nextLevelupBonusUseLevelBoom) + " coins";
				}
				else
				{
					m_txtLvlBonus.text = CurrencyFormatter.formatNumber(GlobalInfo.userinfo.nextLevelupBonus);
				}
			}

			if (m_txtLvlBonusWas != null)
			{
				m_txtLvlBonusWas.text = CurrencyFormatter.formatNumber(GlobalInfo.userinfo.nextLevelupBonus);
			}
		}

		/// <summary>
		/// Hides the panel at once, without an out animation.
		/// </summary>
		public void		onCloseDetail()
		{
			gameObject.SetActive(false);
		}
	}
}
