/*
 * Symbol with an extra m_out object. While m_out is active in the hierarchy, dim and idle state
 * changes are ignored. Spawning hides m_out and sets the base idle state. Dimming also tints the
 * static image to 20 % opacity.
 */
using UnityEngine;
using SlotFramework;
using galdetra.Slot;

using DG.Tweening;
using UnityEngine.UI;

namespace galdetra.Slot {
    public class Symbol_TripleWild : Symbol {

        public GameObject m_out;

        public Symbol_TripleWild() {

        }
        public override void StateDim() {
            if(!m_out.activeInHierarchy) {

                base.StateDim();
                symbolTag.SetStaticImageColor(new Color(1f,1f,1f,0.2f));
            }
        }
        public override void StateIdle()
        {
            if (!m_out.activeInHierarchy)
            {
                base.StateIdle();
            }

        }
        protected override void OnSpawn() {
            m_out.SetActive(false);
            base.StateIdle();
        }
        
    }
    
}
