/*
 * Dimmed symbols also get their static image tinted to 20 percent opacity.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class Symbol_MegaXWheel : Symbol
	{
		public Symbol_MegaXWheel() : base()
		{

		}

		override public void StateDim()
		{
			base.StateDim();
			symbolTag.SetStaticImageColor(new Color(1, 1, 1, 0.2f));
		}

		
	}
}
