/*
 * Shows one of four state objects on a board cell: normal, hit, animated hit or dimmed. Each Set_
 * method returns early when its object is already active; otherwise it hides all four and
 * activates its own. Any of the four may be left unassigned, because every access is null-checked.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

namespace galdetra.Slot
{
    public class HitBoardController_GoldScatter : MonoBehaviour
    {
        public GameObject m_normal;
        public GameObject m_hit;
        public GameObject m_hitani;
        public GameObject m_dim;

        List<int> m_anilist = new List<int>();

        /// <summary>
        /// Hides every state object, so only the calling Set_ method's object is visible
        /// afterwards.
        /// </summary>
        void Init_Controller()
        {
            if (m_normal != null)
            {
                m_normal.SetActive(false);
            }

            if (m_hit != null)
            {
                m_hit.SetActive(false);
            }

            if (m_hitani != null)
            {
                m_hitani.SetActive(false);
            }

            if (m_dim != null)
            {
                m_dim.SetActive(false);
            }

        }

        public void Set_normal()
        {
            // The early return keeps an already shown state from being switched off and on again,
            // so repeated calls re-enable nothing.
            if (m_normal != null
                && m_normal.activeSelf)
            {
                return;
            }
            Init_Controller();

            if (m_normal != null)
            {
                m_normal.SetActive(true);
            }
        }

        public void Set_hit()
        {
            if (m_hit != null
                && m_hit.activeSelf)
            {
                return;
            }

            Init_Controller();
            if (m_hit != null)
            {
                m_hit.SetActive(true);
            }
        }

        public void Set_hitani()
        {
            if (m_hitani != null
                && m_hitani.activeSelf)
            {
                return;
            }
            Init_Controller();

            if (m_hitani != null)
            {
                m_hitani.SetActive(true);
            }
        }

        public void Set_dim()
        {
            if (m_dim != null
                && m_dim.activeSelf)
            {
                return;
            }
            Init_Controller();

            if (m_dim != null)
            {
                m_dim.SetActive(true);
            }
        }

    }
}
