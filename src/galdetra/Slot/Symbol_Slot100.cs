/*
 * Slot100 symbol with a sticky highlight object that is hidden on spawn and toggled by
 * SetStickyEffect. When the hit animation plays it adds a sound: hit2 for PIC1 and PIC2, hit1 for
 * PIC3 to PIC8, and none for other IDs. The base Play always runs afterwards with the same
 * arguments.
 */
using UnityEngine;
using galdetra;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_Slot100 : Symbol
    {
        public GameObject m_BounsSticky;

        protected override void OnSpawn()
        {
            m_BounsSticky.SetActive(false);
        }
        public void SetStickyEffect(bool onoff)
        {
            m_BounsSticky.SetActive(onoff);
        }
		
		public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float nomalizedTime = 0f)
        {
			if (strKey == "hit")
			{
                if (symbolTag.symbolData.id == SymbolDefine.PIC1 || symbolTag.symbolData.id == SymbolDefine.PIC2)
				{
					SoundManager.PlayFX("hit2", false, false);
				}
				else if (symbolTag.symbolData.id == SymbolDefine.PIC3 || symbolTag.symbolData.id == SymbolDefine.PIC4 || symbolTag.symbolData.id == SymbolDefine.PIC5
                    || symbolTag.symbolData.id == SymbolDefine.PIC6 || symbolTag.symbolData.id == SymbolDefine.PIC7 || symbolTag.symbolData.id == SymbolDefine.PIC8)
				{
					SoundManager.PlayFX("hit1", false, false);
				}
			}
			
			return base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, nomalizedTime);
		}
    }
}
