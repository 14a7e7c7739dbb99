/*
 * Moves a set of effect objects over one reel of the SlotMachine found under this object's parent,
 * and shows or hides them. Start finds the machine through init and hides every effect.
 * showExpectBurningEffect then puts all effects at the chosen reel and shows them, and clearEffect
 * hides them again.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class ExpectEffectBehaviour : MonoBehaviour
	{
        #region Variables
        public GameObject[] m_goEffect;
        protected SlotMachine m_machineReels;
        #endregion

        #region Life cycle
        public void Start()
        {
            init();

            if (m_goEffect.Length > 0)
            {
                for (int i = 0; i < m_goEffect.Length; i++)
                {
                    m_goEffect[i].SetActive(false);
                }
            }
        }

        #region Machine
        /// <summary>
        /// Virtual so a subclass can find the machine another way. showExpectBurningEffect needs
        /// m_machineReels set here, so it must not run before Start.
        /// </summary>
        public virtual void init()
        {
            m_machineReels = transform.parent.GetComponentInChildren<SlotMachine>();
        }
        #endregion
        #endregion

        #region Public Functions
        /// <summary>
        /// Every effect gets the same position: x from the reel's position, and y from the
        /// machine's own local position unless bChangY is set.
        /// </summary>
        public void showExpectBurningEffect(int nReelIndex, int nRowIndex = -1, int nSymbolCount = 0, bool bChangY = false)
        {
            Vector2 vecWasPos = m_machineReels.transform.localPosition;
            Vector2 bpReelPos = m_machineReels.getReelPos(nReelIndex);

            // With bChangY both coordinates come from getReelPos. Example: reel at (300, 40) and
            // machine at (0, -20) gives (300, 40, 0) with the flag and (300, -20, 0) without it.
            if (bChangY == true)
            {
                vecWasPos = bpReelPos;
            }

            if (m_goEffect.Length > 0)
            {
                for (int i = 0; i < m_goEffect.Length; i++)
                {
                    m_goEffect[i].transform.localPosition = new Vector3(bpReelPos.x, vecWasPos.y, 0f);
                    m_goEffect[i].SetActive(true);
                }
            }
        }

        public void clearEffect()
        {
            if (m_goEffect.Length > 0)
            {
                for (int i = 0; i < m_goEffect.Length; i++)
                {
                    m_goEffect[i].SetActive(false);
                }
            }
        }
        #endregion
    }
}
