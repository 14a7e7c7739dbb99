/*
 * Creates a new FSM of type T from the stored arguments on each entry, without removing an
 * existing one. It hands the new FSM this action's data box, starts it and finishes.
 */
using galdetra;
using galdetra.Slot;
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{   
    // FSM 을 생성해본다.
    public class SpawnFSMAction<T> : JMAction
        where T : JMFSM
    {
        public JMFSM m_fsm;
        private object[] m_args;

        public SpawnFSMAction(object[] args)
        {
            m_args = args;
        }

        protected override void onEnter ()
        {   
            m_fsm = JobMaker.createAction<T>(m_args) as JMFSM;

            m_fsm.setDataBox(this.dataBox);
            m_fsm.startFSM();
            finish();
        }
    }
}
