/*
 * Adds a one-time hit sound to a symbol's animation. The first HIT play after a spawn or stop
 * plays one sound for PIC1 to PIC4 and another for JACKPOT1 and SCATTER1. Later HIT plays stay
 * silent until StopAllPlay or OnSpawn clears the flag.
 */
using System;
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class Symbol_hit_EgyptianTreasure : Symbol
	{
		private bool isplaysound;

		public Symbol_hit_EgyptianTreasure ()
		{
		}

		public override bool Play (string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float nomalizedTime = 0)
		{
			base.Play (strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish);
			if(strKey ==  SymbolAniDef.HIT && !isplaysound)
			{
				if (symbolData.id == SymbolDefine.PIC1 || symbolData.id == SymbolDefine.PIC2 || symbolData.id == SymbolDefine.PIC3 || symbolData.id == SymbolDefine.PIC4) {
					SoundManager.PlayFX("phit",false);
					isplaysound = true;
				} else if(symbolData.id == SymbolDefine.JACKPOT1 || symbolData.id == SymbolDefine.SCATTER1) {
					SoundManager.PlayFX ("shit", false);
					isplaysound = true;
                }
			}
			
			// Returns true whatever the base call returned.
			return true;
        }
		public override void StopAllPlay()
		{
			base.StopAllPlay ();
			isplaysound = false;
        }

		protected override void OnSpawn ()
		{
			base.OnSpawn ();
			isplaysound = false;
        }
	}
}
