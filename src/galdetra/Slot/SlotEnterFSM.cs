/*
 * Enters a slot game with the wait response turned on. It checks lounge access, waits half a
 * second and downloads the slot's intro prefab, then runs EnterSlotAction with the slot id and the
 * optional column and row. A lounge denial or a network error shows a popup and exits without
 * entering. Every path ends in SLOTENTER_EXIT, which turns the wait response off.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CheckLoungeBeforeEnterSlotAction : JMAction
    {
        public CheckLoungeBeforeEnterSlotAction()
        {
        }

        /// <summary>
        /// Fails only when in the lounge without a lounge pass; outside the lounge, or with a pass,
        /// it finishes normally.
        /// </summary>
        protected override void onEnter()
        {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();

            if( homeModel.isInLounge() && !homeModel.isUsingLoungePass())
            {
                triggerEvent( CommonEvent.FAIL );
            }
            else
            {
                finish();
            }
        }
    }
    
    public class SlotEnterFSM : JMFSM 
    {
        private string m_slotid;
        /// <summary>
        /// Column and row stay -1 when the one-argument constructor is used, and are passed as-is
        /// to EnterSlotAction.
        /// </summary>
        private int m_idxCol = -1;
        private int m_idxRow = -1;
        private bool m_bDev = false;

        public SlotEnterFSM( string slotid )
        : base( "SlotEnterFSM" )
        {
            m_slotid = slotid;
            build();
        }

        public SlotEnterFSM( string slotid, int idxCol, int idxRow )
        : base( "SlotEnterFSM" )
        {
            m_slotid = slotid;
            m_idxCol = idxCol;
            m_idxRow = idxRow;
            build();
        }

        public SlotEnterFSM( string slotid, int idxCol, int idxRow, bool bDev)
        : base( "SlotEnterFSM" )
        {
            m_slotid = slotid;
            m_idxCol = idxCol;
            m_idxRow = idxRow;
            m_bDev = bDev;
            build();
        }

        protected virtual void init()
        {
        }

        //
        protected virtual void build()
        {
            JMState state_init = createState( "SLOTENTER_INIT", true );
            JMState state_chk_lounge = createState( "SLOTENTER_CHK_LOUNGE");
            JMState state_fail_lounge = createState( "SLOTENTER_FAIL_LOUNGE" );
            JMState state_neterr = createState( "SLOTENTER_NETERR" );
            JMState state_dn_intro = createState( "SLOTENTER_DN_INTRO" );
            JMState state_enter = createState( "SLOTENTER_ENTER" );
            JMState state_exit = createState( "SLOTENTER_EXIT" );


            //
            state_init   .addAction<WaitResponseAction>(true)
                         .onFinish( state_chk_lounge );

            // FAIL leads to the lounge-unavailable popup and then exit; a normal finish goes on to
            // the intro download.
            state_chk_lounge    .addAction<CheckLoungeBeforeEnterSlotAction>()
                                .onEvent( CommonEvent.FAIL, state_fail_lounge )
                                .onFinish( state_dn_intro );


            //
            state_fail_lounge   .addAction<PopupLoungeUnavailableAction>()
                                .onFinish( state_exit );

            
            //
            state_dn_intro      .addAction<WaitAction>(0.5f)
                                .addAction<DownloadSlotIntroPrefabAction>(m_slotid)
                                .onEvent( ErrorEvent.NETWORK_ERROR, state_neterr )
                                .onFinish( state_enter );

            
            //
            state_neterr        .addAction<PopupNetworkErrorAction>()
                                .onFinish( state_exit );

            //
            state_enter         .addAction<EnterSlotAction>( m_slotid, m_idxCol, m_idxRow )
                                .onFinish( state_exit );


            //
            state_exit          .addAction<WaitResponseAction>( false )
                                .onFinish( endFSM );
        }
    }
}
