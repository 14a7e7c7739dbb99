/*
 * Removes any FSM of type T, builds a new one from the stored arguments, and gives it this
 * action's data box. It then starts the FSM and finishes without waiting for it.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // FSM 을 생성해본다.
    public class ReSpawnFSMAction<T> : JMAction
        where T : JMFSM
    {
        public JMFSM m_fsm;
        private object[] m_args;

        public ReSpawnFSMAction(object[] args)
        {
            m_args = args;
        }



        protected override void onEnter ()
        {   
            JobMaker.removeFSM<T>();
            m_fsm = JobMaker.createAction<T>(m_args) as JMFSM;

            m_fsm.setDataBox(this.dataBox);
            m_fsm.startFSM();
            finish();
        }
    }
}
