/*
 * Rebuilds the home bottom bar while the home scene is active. It turns the wait response on,
 * destroys the current bar, loads a new one, refreshes the time bonus and turns the wait response
 * off. HomeBottom starts this FSM when its season check sees a change.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// Destroys the GameObject of HomeUI.homeBottom and clears the reference, so later null checks
    /// see no bar; when there is no bar it just finishes.
    /// </summary>
    public class RemoveHomeBottomAction : JMAction
    {
        public RemoveHomeBottomAction()
        {
        }

        protected override void onEnter()
        {
            HomeUI homeUI = dataBox.getData<HomeUI>();
            if (homeUI.homeBottom != null)
            {
                GameObject.Destroy(homeUI.homeBottom.gameObject);
                homeUI.homeBottom = null;
            }

            finish();
        }
    }

    public class ReloadHomeBottomFSM : JMFSM
    {
        public ReloadHomeBottomFSM() : base( "ReloadHomeBottomFSM" )
        {
            build();
        }

        //
        protected virtual void build()
        {
            JMState state_init = createState( "RELOAD_HB_INIT", true );
            JMState state_wait = createState( "RELOAD_HB_WAIT" );

            JMState state_load = createState( "RELOAD_HB_LOAD" );
            JMState state_refresh_timebonus = createState( "RELOAD_HB_REFRESH_TB" );

            JMState state_exit = createState( "RELOAD_HB_EXIT" );
            // A network error during the load shows a popup and then goes back to the load state,
            // so the load is tried again.
            JMState state_neterr = createState( "RELOAD_HB_NETERR" );


            //
            state_init          .addAction<IsHomeSceneAction>()
                                .onEvent( CommonEvent.OK, state_wait )
                                .onFinish( state_exit );


            // The old bar is removed after the wait response is enabled and before the new one is
            // loaded.
            state_wait          .addAction<WaitResponseAction> (true)
                                .addAction<RemoveHomeBottomAction> ()
                                .onFinish( state_load );


            //
            state_load          .addAction<LoadCommonHomeBottomUIAction>()
                                .onEvent( ErrorEvent.NETWORK_ERROR, state_neterr )
                                .onFinish( state_refresh_timebonus );

            //
            state_neterr        .addAction<PopupNetworkErrorAction>()
                                .onFinish( state_load );

            // The wait response enabled in the wait state is turned off only here, after the time
            // bonus refresh.
            state_refresh_timebonus  .addAction<RefreshTimeBonusAction> ()
                                .addAction<WaitResponseAction> (false)
                                .onFinish( state_exit );

            //
            state_exit          .addAction<DoNothingAction>()   // Helper dummy action for empty state
                                .onFinish( endFSM );
        }
    }
}
