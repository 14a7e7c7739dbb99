/*
 * MonoBehaviour that drives the GoldenBuffalo background. It switches between the normal,
 * free-spin and collect backs and keeps a collect counter shown in a Text. Start caches one image
 * object and one animator object per mark symbol, then resets the back and the collect display.
 * Set_MaxNumber sets the counter and Set_GoldenBuffalo_Count counts it down. Set_Pic reveals
 * progress pictures and animations step by step, and step 4 shows the complete state.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace galdetra.Slot
{
    public class Slotback_Controller_GoldenBuffalo : MonoBehaviour
    {
        public GameObject m_normal_back;
        public GameObject m_free_back;
        public GameObject m_free_collect_back;
        public GameObject m_Complete;
        public GameObject m_InComplete;
        public GameObject m_NumberHit;

        public GameObject m_collect_text;
        /// <summary>
        /// Set_Pic and Init_GoldenBuffalo index entries 0 to 3 here, so this array needs at least
        /// four entries.
        /// </summary>
        public GameObject[] m_fromsymbol;
        /// <summary>
        /// m_ani is built from this array and indexed up to 3 in Set_Pic, so it needs at least four
        /// entries.
        /// </summary>
        public GameObject[] m_marksymbol;

        /// <summary>
        /// Remaining count, mirrored into m_collect_text every time it changes.
        /// </summary>
        private int m_GoldenBuffalo_cnt;

        /// <summary>
        /// Filled in Start with one entry per m_marksymbol element, in the same order, alongside
        /// m_ani.
        /// </summary>
        private List<GameObject> m_image = new List<GameObject>();
        private List<GameObject> m_ani = new List<GameObject>();
        private Animator m_comani;
        void Start()
        {
            // Each mark symbol needs an active Image and Animator in its hierarchy at Start,
            // because the default GetComponentInChildren skips inactive objects.
            for(int i = 0; i < m_marksymbol.Length; i++)
            {
                m_image.Add(m_marksymbol[i].GetComponentInChildren<Image>().gameObject);
                m_ani.Add(m_marksymbol[i].GetComponentInChildren<Animator>().gameObject);
            }
            m_comani = m_Complete.GetComponent<Animator>();
            // Init_GoldenBuffalo walks m_image and m_ani, so it must run after the loop has filled
            // them.
            Init_SlotBack();
            Init_GoldenBuffalo();
            m_free_collect_back.SetActive(false);
            m_NumberHit.SetActive(false);
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);
        }
        /// <summary>
        /// The normal and free backs are always set opposite to each other.
        /// </summary>
        public void Set_NormalSlotBack(bool onoff)
        {
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);
        }
        /// <summary>
        /// SetEnd runs synchronously right after the toggle; null is allowed.
        /// </summary>
        public void Set_FreeSpin_CollectBack(bool onoff, System.Action SetEnd = null)
        {
             m_free_collect_back.SetActive(onoff);
             SetEnd?.Invoke();
        }


        public void Init_GoldenBuffalo()
        {
            Init_GoldenBuffalo_Count();
            Set_GoldenBuffalo_Complete(false);
            for (int i = 0; i < m_fromsymbol.Length; i++)
            {
                m_fromsymbol[i].SetActive(false);
            }
            // Index 0 stays visible as the base picture, and Set_Pic turns on indices 1 to 3 on
            // top of it.
            m_fromsymbol[0].SetActive(true);
            for (int i = 0; i < m_image.Count; i++)
                m_image[i].SetActive(true);
            for (int i = 0; i < m_ani.Count; i++)
                m_ani[i].SetActive(false);
        }

        public void Set_GoldenBuffalo_Complete(bool onoff)
        {
            m_Complete.SetActive(onoff);
            m_InComplete.SetActive(!onoff);
            // The completion animation plays only when the complete object was just switched on.
            if (m_Complete.activeSelf)
                SlotFramework.VfxHelper.Play(m_comani,false,2);
        }

        public void Init_GoldenBuffalo_Count()
        {
            m_GoldenBuffalo_cnt = 0;
            m_collect_text.GetComponent<Text>().text = m_GoldenBuffalo_cnt.ToString();
        }
        /// <summary>
        /// Sets the starting count, for example 4, which Set_GoldenBuffalo_Count then lowers.
        /// </summary>
        public void Set_MaxNumber(int cnt)
        {
            m_GoldenBuffalo_cnt = cnt;
            m_collect_text.GetComponent<Text>().text = m_GoldenBuffalo_cnt.ToString();
        }
        /// <summary>
        /// Subtracts cnt and returns true only when the count lands exactly on 0. From 3, cnt 1
        /// gives 2 and false, and cnt 3 gives 0 and true. Going past zero to a negative value
        /// returns false.
        /// </summary>
        public bool Set_GoldenBuffalo_Count(int cnt)
        {
            // The hit animation plays on every call, even when cnt is 0.
            SlotFramework.VfxHelper.Play(m_NumberHit.GetComponent<Animator>(),true);
            m_GoldenBuffalo_cnt -= cnt;
            m_collect_text.GetComponent<Text>().text = m_GoldenBuffalo_cnt.ToString();
            if (m_GoldenBuffalo_cnt == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Steps 1 to 3 turn on the from-symbol at that index and the mark animation at index minus
        /// one. Step 4 shows the complete state and the fourth mark animation, and 0 or any other
        /// value changes nothing. Nothing is switched off here, so pictures build up until
        /// Init_GoldenBuffalo runs.
        /// </summary>
        public void Set_Pic(int type)
        {
            switch (type)
            {
                case 0:
                    break;
                case 1:
                    m_fromsymbol[1].SetActive(true);
                    m_ani[0].SetActive(true);
                    break;
                case 2:
                    m_fromsymbol[2].SetActive(true);
                    m_ani[1].SetActive(true);
                    break;
                case 3:
                    m_fromsymbol[3].SetActive(true);
                    m_ani[2].SetActive(true);
                    break;
                case 4:
                    Set_GoldenBuffalo_Complete(true);
                    m_ani[3].SetActive(true);
                    break;

            }
        }
    }
}
