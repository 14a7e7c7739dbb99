/*
 * After the screen hit, plays the bonus game when the spin is in normal mode and the bonus flag is
 * set. The game also needs isBoomrich or a positive freespin count. Pay lines are cleared, and
 * after 1 second the bonus game plays with isBoomrich, the freespin count and the wild count. The
 * action finishes when the game calls back; every other case finishes at once.
 */
using DG.Tweening;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class ScreenHitCompleteAction_RichCatch : ScreenHitCompleteAction
	{
		public ScreenHitCompleteAction_RichCatch()
		{
        }

		protected override void onEnter()
		{
			SlotModel_RichCatch model = dataBox.getData<SlotModel_RichCatch>();
			SlotUI_RichCatch ui = dataBox.getData<SlotUI_RichCatch>();

			if (model.currentSpinMode == SpinMode.Normal && model.m_isbounsgame )
			{
				// Because && binds tighter than ||, this is isBoomrich or a freespin count above
				// 0.
				if (model.isBoomrich || !model.isBoomrich &&  model.freespincnt > 0)
						{
							PayLineRenderer payLineRenderer = ui.payLineRenderer;
							if (payLineRenderer != null)
							{
								payLineRenderer.ClearSingleLine();
								payLineRenderer.ShowAllLine(false);
							}

						DOVirtual.DelayedCall(1f, delegate ()
						{
							SlotFramework.SoundManager.PlayFX("bonusstart", false, false);
							ui.m_bonusgameController.Play_BonusGame(model.isBoomrich, model.freespincnt, model.wildcnt,
								delegate { finish(); });
						}, true);							
				}
				else
				{
					finish();
				}
			}
			else
			{
				finish();
			}
		}

	}
}
