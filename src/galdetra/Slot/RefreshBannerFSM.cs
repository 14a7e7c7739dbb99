/*
 * Builds an FSM that, only while the home scene is active, requests the slot list for lounge or
 * normal mode and then refreshes the banner. The lounge flag is read from HomeModel once, when the
 * FSM is constructed.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class RefreshBannerFSM : JMFSM
    {
        public RefreshBannerFSM() : base( "RefreshBannerFSM" )
        {
            HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
            bool bInLounge = homeModel.isInLounge();

            build( bInLounge );
        }

        //
        protected virtual void build( bool bInLounge )
        {
            JMState state_init = createState( "RB_INIT", true );
            JMState state_packet = createState( "RB_PACKET" );
            JMState state_refresh_banner = createState( "RB_REFRESH_BANNER" );
            JMState state_exit = createState( "RB_EXIT" );


            //
            state_init          .addAction<IsHomeSceneAction>()
                                .onEvent( CommonEvent.OK, state_packet )
                                .onFinish( state_exit );


            //
            state_packet        .addAction<PacketFSM<PacketSlotListAction>> ( bInLounge )
                                .onEvent( ErrorEvent.PACKET_FAIL, state_exit )
                                .onFinish( state_refresh_banner );

            //
            state_refresh_banner 
                                .addAction<RefreshBannerAction>()
                                .onFinish( state_exit );

            //
            state_exit          .addAction<DoNothingAction>()   // Helper dummy action for empty state
                                .onFinish( endFSM );
        }
    }
}
