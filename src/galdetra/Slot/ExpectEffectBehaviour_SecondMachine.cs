/*
 * Expectation effect for the second machine: init takes the GameObject of its parent transform and
 * stores the first SeMachine_TripleWild found among its children in m_machineReels.
 */
using UnityEngine;


using SlotFramework;
using galdetra.Slot;

namespace galdetra.Slot 
{
	public class ExpectEffectBehaviour_SecondMachine : ExpectEffectBehaviour
    {
        public ExpectEffectBehaviour_SecondMachine() {}


        public override void init()
        {
            GameObject _objGeneratorSlot = transform.parent.gameObject;
            m_machineReels = _objGeneratorSlot.GetComponentInChildren<SeMachine_TripleWild>();
        }
    }
}
