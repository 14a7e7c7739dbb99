/*
 * Swaps background objects between the normal and free-spin layouts and toggles a jackpot layer.
 * Start resets to the normal layout with the jackpot layer hidden.
 */
using UnityEngine;

namespace galdetra.Slot
{
    //리플 뒷배경 교체
    public class Slotback_Change_LetsGo : MonoBehaviour
    {       
        public GameObject m_normal_back; //기본배경뒤
        public GameObject m_free_back;   //프리스핀배경뒤

        public GameObject m_normal_backimg; //기본 릴배경

        public GameObject m_free_backimg;   // 프리스핀 릴배경
        public GameObject m_free_decol;   //프리스핀_보너스그림_꺼짐
        public GameObject m_free_decor;   //프리스핀_보너스그림_켜짐

        public GameObject m_jackpot_layer;

        void Start()
        {
            Init_SlotBack();

        }     


        //기본배경
        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);

            m_normal_backimg.SetActive(true);            
            m_free_backimg.SetActive(false);

            m_free_decol.SetActive(false);
            m_free_decor.SetActive(false);

            m_jackpot_layer.SetActive(false);
        }


        //기본배경 <=> 프리스핀 배경 스왑
        public void Set_NormalSlotBack(bool onoff)
        {
            // true shows the normal back and reel image and hides the free-spin ones along with
            // both decoration objects. false does the reverse and shows both decorations together.
            // The jackpot layer is left as it is.
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);

            m_normal_backimg.SetActive(onoff);
            m_free_backimg.SetActive(!onoff);

            m_free_decol.SetActive(!onoff);
            m_free_decor.SetActive(!onoff);
        }


        public void Set_JackpotMode(bool onoff)
        {
            m_jackpot_layer.SetActive(onoff);
        }
    }
}
