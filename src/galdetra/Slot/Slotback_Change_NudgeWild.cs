/*
 * Keeps one of the normal and free-spin backgrounds active at a time: Start shows the normal one,
 * Set_NormalSlotBack(true) shows normal, and false shows free-spin.
 */
using Newtonsoft.Json;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class Slotback_Change_NudgeWild : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_free_back;

        void Start()
        {
            Init_SlotBack();
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);
        }

        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);
        }
    }
}
