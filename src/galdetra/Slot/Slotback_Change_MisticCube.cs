/*
 * Controls the MisticCube reel backgrounds and a start popup. Start shows the normal background
 * and hides the popup. Set_SlotBack picks the normal, free or jackpot background. SetPopUpStart
 * shows one popup variant and stores a callback, which Button_Click runs a second after closing
 * the popup.
 */
using Newtonsoft.Json;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class Slotback_Change_MisticCube : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_free_back;
        public GameObject m_jackpot_back;

        public GameObject m_jackpotstart;
        public GameObject[] m_popuptype;

        Action m_endpopup;

        void Start()
        {
            Init_SlotBack();
            m_jackpotstart.SetActive(false);
        }

        public void SetPopUpStart(int type, bool onoff, Action endpopup)
        {
            // All variants are hidden before the one at type is shown; type must be a valid index
            // into m_popuptype.
            for(int i=0;i<m_popuptype.Length;i++)
            {
                m_popuptype[i].SetActive(false);
            }
            m_popuptype[type].SetActive(true);
            m_jackpotstart.SetActive(onoff);
            // Replaces any earlier callback; the delayed call reads the field when it fires, so
            // the latest one stored runs.
            m_endpopup = endpopup;
        }

        public void Button_Click()
        {
            m_jackpotstart.SetActive(false);
            // No ignoreTimeScale argument is passed, so DOTween's default applies and this delay
            // runs on unscaled time.
            DOVirtual.DelayedCall(1, () => {
                if (m_endpopup != null)
                    m_endpopup();
            });
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);
            m_jackpot_back.SetActive(false);
        }
        
        public void Set_SlotBack(int num)
        {
            // 0 is normal, 1 free and 2 jackpot; any other value leaves the backgrounds unchanged.
            switch(num)
            {
                case 0:
                    m_normal_back.SetActive(true);
                    m_free_back.SetActive(false);
                    m_jackpot_back.SetActive(false);
                    break;
                case 1:
                    m_normal_back.SetActive(false);
                    m_free_back.SetActive(true);
                    m_jackpot_back.SetActive(false);
                    break;
                case 2:
                    m_normal_back.SetActive(false);
                    m_free_back.SetActive(false);
                    m_jackpot_back.SetActive(true);
                    break;
            }
        }
    }
}
