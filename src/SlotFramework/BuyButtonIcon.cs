/*
 * Shows or hides the shop bonus and dice icons on a buy button and can move them horizontally to
 * match. Awake records the designed x positions, and Start hides both icons. setIcon sets each
 * icon's visibility and, when _enableDynamicPos is on, chooses a layout. With both icons shown,
 * the original x values are restored. With a single icon shown, the configured x values for that
 * icon and the buy text are used. With neither shown, nothing moves.
 */
using UnityEngine;

namespace SlotFramework
{
	public class BuyButtonIcon : MonoBehaviour
	{
		[SerializeField] private GameObject _shopBonusIcon;
		[SerializeField] private GameObject _shopDiceIcon;
		[SerializeField] private GameObject _shopBuyText;

		[SerializeField] private bool _enableDynamicPos;
		[SerializeField] private float _BuyTextX_BonusOnly;
		[SerializeField] private float _BonusIconX_BonusOnly;
		[SerializeField] private float _BuyTextX_DiceOnly;
		[SerializeField] private float _DiceX_DiceOnly;

		/// <summary>
		/// The original x values are kept so that the two-icon layout can be restored after a
		/// single-icon layout has moved the objects.
		/// </summary>
		private float _originalBonusIconX;
		private float _originalDiceIconX;
		private float _originalBuyTextX;

		void Awake()
		{
			if(_shopBonusIcon != null)
			{
				_originalBonusIconX = _shopBonusIcon.transform.localPosition.x;
			}

			if(_shopDiceIcon != null)
			{
				_originalDiceIconX = _shopDiceIcon.transform.localPosition.x;
			}

			if(_shopBuyText != null)
			{
				_originalBuyTextX = _shopBuyText.transform.localPosition.x;
			}
		}

		void Start()
		{
			setIcon(false, false);
		}

		/// <summary>BuyButton을 구성하는 Icon 을 구성한다. bShopBonus/bDice 가 모두 false 이면 모든 ICON 을 숨긴다.</summary>
		/// <param name="bShopBonus">Shop보너스  BuyIcon을 표시할것인가?</param>
		/// <param name="bDice">Dice BuyIcon을 표시할것인가</param>
		public void setIcon( bool bShopBonus, bool bDice)
		{
			if(_shopBonusIcon != null)
			{
				_shopBonusIcon.SetActive(bShopBonus);
			}

			if(_shopDiceIcon != null)
			{
				_shopDiceIcon.SetActive(bDice);
			}

			// This branch reads the bonus icon's y even in the dice-only case, and it sets z to 0.
			// So all three objects must be assigned when dynamic positioning is enabled.
			if(_enableDynamicPos) {
				if(bShopBonus && bDice) {
					_shopBonusIcon.transform.localPosition = new Vector3(_originalBonusIconX, _shopBonusIcon.transform.localPosition.y, 0);
					_shopDiceIcon.transform.localPosition = new Vector3(_originalDiceIconX, _shopBonusIcon.transform.localPosition.y, 0);
					_shopBuyText.transform.localPosition = new Vector3(_originalBuyTextX, _shopBonusIcon.transform.localPosition.y, 0);
				} else if(bShopBonus && !bDice) {
					_shopBonusIcon.transform.localPosition = new Vector3(_BonusIconX_BonusOnly, _shopBonusIcon.transform.localPosition.y, 0);
					_shopBuyText.transform.localPosition = new Vector3(_BuyTextX_BonusOnly, _shopBonusIcon.transform.localPosition.y, 0);
				} else if(!bShopBonus && bDice ) {
					_shopDiceIcon.transform.localPosition = new Vector3(_DiceX_DiceOnly, _shopBonusIcon.transform.localPosition.y, 0);
					_shopBuyText.transform.localPosition = new Vector3(_BuyTextX_DiceOnly, _shopBonusIcon.transform.localPosition.y, 0);
				}
			}
		}
	}
}
