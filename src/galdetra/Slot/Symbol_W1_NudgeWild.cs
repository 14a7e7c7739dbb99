/*
 * Wild symbol that plays the "nhit" sound only on its first HIT animation after each spawn,
 * because OnSpawn resets the counter that Play checks. Play forwards every call to the base and
 * returns true whatever the base returns.
 */
using SlotFramework;
using UnityEngine;
using System;

/*
 * 특정 심볼 특수 효과
 */

namespace galdetra.Slot
{
    public class Symbol_W1_NudgeWild : Symbol
    {
        int m_soundcnt;

        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, Action onPlayFinish, float nomalizedTime = 0)
        {
            base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, nomalizedTime);
            if (strKey == SymbolAniDef.HIT)
            {
                if(m_soundcnt == 0)
                {
                    SoundManager.PlayFX("nhit");
                    m_soundcnt++;
                }    
            }
            return true;
        }

        protected override void OnSpawn()
        {
            m_soundcnt = 0;
        }
    }
}
