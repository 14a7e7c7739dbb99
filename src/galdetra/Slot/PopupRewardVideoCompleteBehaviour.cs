/*
 * Shows the coin amount awarded after a rewarded video and plays the reward popup sound. OnCreate
 * caches the Text component, so setResult works only after OnCreate has run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupRewardVideoCompleteBehaviour : PopupBehaviour
	{
		public GameObject _GoTxtCoin;

		Text m_txtCoin;
		//---------------------------------------------------------------
		public override void OnCreate()
		{
			base.OnCreate();

			m_txtCoin = _GoTxtCoin.GetComponent<Text>();

			setSoundType( PopupSoundType.Reward );
		}

		//---------------------------------------------------------------
		public void setResult( long coin )
		{
			m_txtCoin.text = CurrencyFormatter.formatNumber( coin )+" c";
		}
	}
}
