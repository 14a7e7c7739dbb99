/*
 * Drives one mini-game tile with a clickable face and a back. Init_MiniGame resets the tile, and
 * Set_btn_symbol picks a random face. Change_Symbol reveals that face's animation on the first
 * touch. The back shows either the real prize from Set_Back_Price or a random decoy from
 * Set_Random_Back_Price. Once a real prize is set, isresult stops any later decoy from overwriting
 * it.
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
    public class MiniGameSymbol_Controller_MisticCube : MonoBehaviour
    {
        public GameObject m_symbol_back;
        public GameObject m_symbol_btn;

        public GameObject[] m_back_obj;
        public GameObject[] m_symbolimg_obj;
        public GameObject[] m_symbolani_obj;

        /// <summary>
        /// Stays -1 until Set_btn_symbol picks a face; Change_Symbol indexes with it, so
        /// Set_btn_symbol must be called first.
        /// </summary>
        private int m_setid = - 1;
        private bool isTouch;
        private bool isresult;
        private long m_getmoney;

        public void Init_MiniGame()
        {
            // The face image and animation objects are left as they are; isTouch is cleared so
            // that Change_Symbol can act again.
            m_symbol_back.SetActive(false);
            m_symbol_btn.SetActive(true);
            m_setid = -1;
            isTouch = false;
            isresult = false;
        }

        public void Set_Back_Price(long num)
        {
            m_symbol_back.SetActive(true);
            for (int i = 0; i < m_back_obj.Length; i++)
            {
                m_back_obj[i].SetActive(false);
            }

            // Values of 10 or more go to the first back object as formatted currency. Smaller
            // values go to the second object with a suffix: 5 gives "5z", and 1 or 0 gives "1s" or
            // "0s". Real prizes are white, decoys gray.
            if (num >= 10)
            {
                m_back_obj[0].SetActive(true);
                m_back_obj[0].GetComponent<Text>().text = CurrencyFormatter.formatNumberByString(num.ToString());
                m_back_obj[0].GetComponent<Text>().color = Color.white;
            }
            else
            {
                m_back_obj[1].SetActive(true);
                if (num > 1)
                {
                    m_back_obj[1].GetComponent<Text>().text = num.ToString() + "z";
                }
                else
                {
                    m_back_obj[1].GetComponent<Text>().text = num.ToString() + "s";
                }
                m_back_obj[1].GetComponent<Text>().color = Color.white;
            }
            isresult = true;
        }

        public void Set_Random_Back_Price(long betperline)
        {
            if (isresult)
            {
                return;
            }
            m_symbol_back.SetActive(true);
            for (int i = 0; i < m_back_obj.Length; i++)
            {
                m_back_obj[i].SetActive(false);
            }

            // Range(0, 2) returns 0 or 1, an even split between a currency decoy and a suffix
            // decoy.
            if(UnityEngine.Random.Range(0,2)== 0)
            {
                int[] t_pricelist = new int[] { 1, 2, 3, 4, 5, 6 ,10,40,80,120,160,200,240};
                m_back_obj[0].SetActive(true);
                // A multiplier from the 13-entry list is scaled by betperline as a long, e.g. 40 ×
                // 100 = 4000.
                m_back_obj[0].GetComponent<Text>().text = CurrencyFormatter.formatNumberByString((t_pricelist[UnityEngine.Random.Range(0, t_pricelist.Length)] * betperline).ToString());
                m_back_obj[0].GetComponent<Text>().color = Color.gray;
            }
            else
            {
                m_back_obj[1].SetActive(true);
                // Range(1, 10) gives 1 to 9, so only 1 gets the "s" suffix.
                int t_getrandom = UnityEngine.Random.Range(1, 10);
                if (t_getrandom > 1)
                {
                    m_back_obj[1].GetComponent<Text>().text = t_getrandom.ToString() + "z";
                }
                else
                {
                    m_back_obj[1].GetComponent<Text>().text = t_getrandom.ToString() + "s";
                }               
                m_back_obj[1].GetComponent<Text>().color = Color.gray;
            }
        }

        public void Set_btn_symbol()
        {
            for(int i=0;i< m_symbolimg_obj.Length;i++)
            {
                m_symbolimg_obj[i].SetActive(false);
            }

            for (int i = 0; i < m_symbolani_obj.Length; i++)
            {
                m_symbolani_obj[i].SetActive(false);
            }

            // Range(0, 7) gives 0 to 6, so both symbol arrays need at least seven entries.
            m_setid = UnityEngine.Random.Range(0, 7);
            m_symbolimg_obj[m_setid].SetActive(true);
        }

        public int Change_Symbol()
        {
            // Only the first touch after Init_MiniGame swaps the image for its animation and
            // returns 1; later touches return 0.
            if(!isTouch)
            {
                isTouch = true;
                m_symbolimg_obj[m_setid].SetActive(false);                
                m_symbolani_obj[m_setid].SetActive(true);
                return 1;
            }
            return 0;
        }

        public bool Get_istouch()
        {
            return isTouch;
        }
    }
}
