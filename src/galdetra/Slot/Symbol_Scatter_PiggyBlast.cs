/*
 * Scatter symbol with the same playback rule: the "hit" key sets the animation-layer flag and
 * plays the hits sound, and other keys clear the flag. The base animation always runs, and the
 * method returns true regardless of its result.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_Scatter_PiggyBlast : Symbol
    {
        public Symbol_Scatter_PiggyBlast()
        {
        }

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, Action onPlayFinish, float normalizedTime = 0.0f)
        {
            if( strKey == "hit") {
                symbolTag.bAniLayer = true;
			    SoundManager.PlayFX("hits", false, false );
            }
            else {
                symbolTag.bAniLayer = false;
            }
			
			base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime );

            return true;
        }
	}	
}
