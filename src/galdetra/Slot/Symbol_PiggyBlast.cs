/*
 * For the "hit" animation, marks the symbol to draw on the animation layer and plays the hits
 * sound; any other key clears that flag. It then runs the base animation and always returns true,
 * whatever the base call returns.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_PiggyBlast : Symbol
    {
        public Symbol_PiggyBlast()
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
