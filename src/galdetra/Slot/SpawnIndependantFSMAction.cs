/*
 * Replaces any FSM of type T with a new one from the stored arguments and starts it. Unlike the
 * other spawn actions here, it never calls setDataBox.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // FSM 을 생성해본다.
    public class SpawnIndependantFSMAction<T> : JMAction
        where T : JMFSM
    {
        public JMFSM m_fsm;
        private object[] m_args;

        public SpawnIndependantFSMAction(object[] args)
        {
            m_args = args;
        }



        protected override void onEnter ()
        {   
            JobMaker.removeFSM<T>();
            m_fsm = JobMaker.createAction<T>(m_args) as JMFSM;
            m_fsm.startFSM();
            finish();
        }
    }
}
