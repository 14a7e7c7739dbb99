/*
 * Medusa bonus enter and exit. Entering sets the bonus-mode flag and loops the bonus BGM. Exiting
 * fades the BGM over 2 seconds and clears the flag. Both finish at once without waiting for the
 * audio.
 */
using UnityEngine;

using DG.Tweening;

using SlotFramework;

//--------------------------------------------------
namespace galdetra.Slot
{
	/// <summary>
	/// 보너스 진입 처리시 엑션
	/// </summary>
	public class BonusEnterExitAction_Medusa : BonusEnterExitAction
	{
		/// <summary>
		/// Local copy of the constructor flag; the base constructor receives the same value.
		/// </summary>
		bool m_bEnterMode;
		public BonusEnterExitAction_Medusa(bool bEnterMode) : base(bEnterMode)
		{
			m_bEnterMode = bEnterMode;
		}

		protected override void onEnterBonusMode()
		{
			MachineStatus.bBonusMode = true;
			SoundManager.PlayBGM(AssetDefine.BGM_BONUSGAME, true);
            finish();
        }

		protected override void onExitBonusMode()
		{
			SoundManager.FadeOutBGM(2f);
			MachineStatus.bBonusMode = false;
			finish();
		}
	}
}
