/*
 * Plays the "hit" sound effect whenever the "hit" key is requested. Every key, "hit" included, is
 * then passed to the base Play, whose result is returned.
 */
using UnityEngine;
using SlotFramework;
namespace galdetra.Slot
{
	public class Symbol_WrathOfZeus:Symbol
	{


        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float nomalizedTime = 0f)
        {

            if (strKey == "hit")
            {
                SoundManager.PlayFX("hit", false, false);
            }

            return base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, nomalizedTime);

        }
    }
}
