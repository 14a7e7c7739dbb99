/*
 * Shows one oversized symbol animation over the reels. playSuperSymbol removes any symbol still
 * playing, picks a prefab by symbol ID and width, and places it at the reel's x offset. It then
 * plays the effect, clears the object when the effect ends, and plays a sound chosen by symbol ID.
 * init must supply the machine setting before the first call, and the object is also cleared on
 * destroy.
 */
using DG.Tweening;
using UnityEngine;
using galdetra;
using SlotFramework;

namespace galdetra.Slot
{
    public class SuperSizeSymbol_Sabangshin : MonoBehaviour
    {
        public GameObject[] prefabSuperSymbol;

        private IMachineSetting m_machine;
        /// <summary>
        /// Only one super symbol is tracked at a time; clear destroys it and resets this field to
        /// null.
        /// </summary>
        private GameObject m_playingSymbol;

        void Start()
        {
        }

        public void init(IMachineSetting machine)
        {
            m_machine = machine;
        }

        public void playSuperSymbol(int SymbolID, int nWidthSize, int iReelIndex)
        {
            clear();
			
            GameObject go = this.instantiate(SymbolID, nWidthSize);
            if (go != null)
            {
                // Example: reel index 2 with a symbol width of 100 puts the symbol at local x =
                // 200.
                go.transform.localPosition = new Vector3(iReelIndex * m_machine.symbolWidth, 0, 0);
                m_playingSymbol = go;
                VfxHelper.Play(go, true, 1, () =>
                {
                    clear();
                });
				
				if(SymbolID == SymbolDefine.PIC1){
					SoundManager.PlayFX("bigsize_p1", false, false);
				} else if(SymbolID == SymbolDefine.PIC2){
					SoundManager.PlayFX("bigsize_p2", false, false);
				} else if(SymbolID == SymbolDefine.PIC3){
					SoundManager.PlayFX("bigsize_p3", false, false);
				} else if(SymbolID == SymbolDefine.PIC4){
					SoundManager.PlayFX("bigsize_p4", false, false);
				} else if(SymbolID == SymbolDefine.WILD1){
					SoundManager.PlayFX("bigsize_w1", false, false);
				}
            }
        }

        void OnDestroy()
        {
            clear();
        }

        private GameObject instantiate(int SymbolID, int nWidthSize)
        {
            // The prefab array holds widths 3, 4 and 5 for PIC1 to PIC4 in that order, then WILD1
            // at widths 3 and 4, giving indices 0 to 13. Example: PIC3 at width 4 gives index 7.
            int index = -1;
            if (SymbolID == SymbolDefine.PIC1)
			{
				if(nWidthSize==3){
					index = 0;
				}
				else if(nWidthSize==4){
					index = 1;
				}
				else if(nWidthSize==5){
					index = 2;
				}
            }
            else if (SymbolID == SymbolDefine.PIC2)
			{
				if(nWidthSize==3){
					index = 3;
				}
				else if(nWidthSize==4){
					index = 4;
				}
				else if(nWidthSize==5){
					index = 5;
				}
            }
            else if (SymbolID == SymbolDefine.PIC3)
			{
				if(nWidthSize==3){
					index = 6;
				}
				else if(nWidthSize==4){
					index = 7;
				}
				else if(nWidthSize==5){
					index = 8;
				}
            }
            else if (SymbolID == SymbolDefine.PIC4)
			{
				if(nWidthSize==3){
					index = 9;
				}
				else if(nWidthSize==4){
					index = 10;
				}
				else if(nWidthSize==5){
					index = 11;
				}
            }
            else if (SymbolID == SymbolDefine.WILD1)
			{
				if(nWidthSize==3){
					index = 12;
				}
				else if(nWidthSize==4){
					index = 13;
				}
            }

            // Any other ID or width leaves -1, and an array too short for the index also yields
            // null, so nothing is shown and no sound plays.
            if (index < 0 || index >= prefabSuperSymbol.Length)
                return null;

            return PrefabUtil.Instantiate(prefabSuperSymbol[index], transform);
        }

        private void clear()
        {
            if (this.m_playingSymbol != null)
            {
                GameObject.Destroy(this.m_playingSymbol);
                this.m_playingSymbol = null;
            }
        }
    }
}
