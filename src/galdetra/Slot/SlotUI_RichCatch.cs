/*
 * Exposes the background changer and bonus game controller to RichCatch UI code.
 */
using SlotFramework;
using galdetra.LanleRex;
namespace galdetra.Slot
{
	public class SlotUI_RichCatch : SlotUI
	{
		public Slotback_Change_RichCatch slotbackChange;
		public BonusGame_RichCatch m_bonusgameController;
	}
}
