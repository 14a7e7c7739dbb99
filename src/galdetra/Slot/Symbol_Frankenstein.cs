/*
 * Dims a symbol through the base, then sets its static image to white at 0.2 alpha so it stays
 * faintly visible.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot {
	public class Symbol_Frankenstein : Symbol {
		public override void StateDim() {
			base.StateDim();
			symbolTag.SetStaticImageColor( new UnityEngine.Color(1, 1, 1, 0.2f) );
		} // StateDim
	} // Symbol_Frankenstein
} // galdetra.Slot
