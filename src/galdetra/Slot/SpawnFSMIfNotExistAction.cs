/*
 * Creates and starts a T FSM on this data box only when JobMaker reports none exists. Otherwise
 * m_fsm keeps its previous value and the action simply finishes.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // FSM 이 없다면 에만 생성
    public class SpawnFSMIfNotExistAction<T> : JMAction
        where T : JMFSM
    {
        public JMFSM m_fsm;

        public SpawnFSMIfNotExistAction() {}

        protected override void onEnter ()
        {   
            if( !JobMaker.existFSM<T>() )
            {
                m_fsm = JobMaker.createAction<T>() as JMFSM;
                m_fsm.setDataBox(this.dataBox);
                m_fsm.startFSM();
            }
            finish();
        }
    }
}
