/*
 * Builds a state machine that shows a special bonus popup for the expected game and then, unless
 * it is cancelled or skipped, shows a mega bonus popup after a one-second pause. The special-game
 * background is set when the machine starts, set again with the mega flag before the mega popup,
 * and cleared on exit. The wait response is turned on for the mega popup and turned off after it.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupSpecialBonusFSM : JMFSM
    {
        /// <summary>
        /// Stays empty when the parameterless constructor is used; build passes it to the
        /// background and popup actions.
        /// </summary>
        private string m_expectingGame = "";
        public PopupSpecialBonusFSM( string expectingGame ) : base( "PopupSpecialBonusFSM" )
        {
            m_expectingGame = expectingGame;
            build();
        }
        public PopupSpecialBonusFSM() : base( "PopupSpecialBonusFSM" )
        {
            build();
        }

        /// <summary>
        /// CANCEL or SKIP on the first popup jumps straight to exit, skipping the delay and mega
        /// states; every path ends at SB_EXIT, which clears the background.
        /// </summary>
        protected virtual void build()
        {
            JMState state_init = createState( "SB_INIT", true );
            JMState state_normal = createState( "SB_NORMAL" );
            JMState state_delay = createState( "SB_DELAY" );
            JMState state_mega = createState( "SB_MEGA" );
            JMState state_mega_end = createState( "SB_MEGA_END" );
            JMState state_exit = createState( "SB_EXIT", false );


            //
            state_init
                .addAction<SetSpecialGameBGAction>(true, m_expectingGame, false)
                .onFinish( state_normal );

            //
            state_normal
                .addAction<PopupSpecialBonusAction>(m_expectingGame)
                .onEvent( CommonEvent.CANCEL, state_exit )
                .onEvent( CommonEvent.SKIP, state_exit )
                .onFinish( state_delay );

            //
            state_delay
                .addAction<WaitAction>(1.0f)
                .onFinish( state_mega);

            //
            state_mega
                .addAction<WaitResponseAction>(true)
                .addAction<SetSpecialGameBGAction>(true, m_expectingGame, true)
                .addAction<PopupSpecialMegaBonusAction>(m_expectingGame)                
                .onFinish( state_mega_end );

            //
            state_mega_end
                .addAction<WaitResponseAction>(false)
                .onFinish( state_exit );

            //
            state_exit
                .addAction<SetSpecialGameBGAction>(false)
                .onFinish( endFSM );
        }

    }
}
