/*
 * When the spin start effect begins, sets the up and side lights to mode 1 and resets the hit
 * display board, then runs the base effect; SlotUI_GoldenCrown must already have slotback and
 * hitDisplayBoard set.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class SpinStartEffectAction_GoldenCrown : SpinStartEffectAction
	{
		SlotModel_GoldenCrown m_model;
		SlotUI_GoldenCrown m_ui;
		public SpinStartEffectAction_GoldenCrown() : base()
		{
		}

		protected override void onEnter()
		{
			m_model = dataBox.getData<SlotModel_GoldenCrown>();
			m_ui = dataBox.getData<SlotUI_GoldenCrown>();


			SpinMode eNextSpinMode = m_model.currentSpinMode;				// 이번 스핀에서 적용할 스핀모드

			m_ui.slotback.Set_UpLightMode(1);
			m_ui.slotback.Set_SideLightMode(1);

			m_ui.hitDisplayBoard.Init_Hitscatter();

			base.onEnter();
		}
	}
}
