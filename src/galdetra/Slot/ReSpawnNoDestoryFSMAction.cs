/*
 * Replaces any FSM of type T with a new one built from the stored arguments and gives it this
 * action's data box. It sets dontDestroyOnLoad only after startFSM has returned, then finishes.
 * Anything startFSM does synchronously therefore happens before the flag is set.
 */
using UnityEngine;
using galdetra;
using galdetra.Slot;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // FSM 을 생성해본다.
    public class ReSpawnNoDestoryFSMAction<T> : JMAction
        where T : JMFSM
    {
        public JMFSM m_fsm;
        private object[] m_args;

        public ReSpawnNoDestoryFSMAction(object[] args)
        {
            m_args = args;
        }



        protected override void onEnter ()
        {   
            JobMaker.removeFSM<T>();
            m_fsm = JobMaker.createAction<T>(m_args) as JMFSM;
            m_fsm.setDataBox(this.dataBox);
            m_fsm.startFSM();
            m_fsm.dontDestroyOnLoad = true;
            finish();
        }
    }
}
