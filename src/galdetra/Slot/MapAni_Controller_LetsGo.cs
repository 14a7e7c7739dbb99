/*
 * Switches a board city between three display states by activating one of three child objects: 0
 * shows m_normal, 1 shows m_away and 2 shows m_hit. Any other value leaves them unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class MapAni_Controller_LetsGo : MonoBehaviour
	{
		//
		// Serialize field
		//
        public GameObject m_normal;
        public GameObject m_away;
        public GameObject m_hit;

        /// <summary>
        /// The jackpot controller uses 0 to reset a cell, 1 for cells passed mid-move and 2 for the
        /// landing cell.
        /// </summary>
        public void Set_City(int type)
        {
            switch(type)
            {
                case 0:
                    m_normal.SetActive(true);
                    m_away.SetActive(false);
                    m_hit.SetActive(false);
                    break;
                case 1:
                    m_normal.SetActive(false);
                    m_away.SetActive(true);
                    m_hit.SetActive(false);
                    break;
                case 2:
                    m_normal.SetActive(false);
                    m_away.SetActive(false);
                    m_hit.SetActive(true);
                    break;
            }
        }
	}
}
