/*
 * Routes button and popup events to one handler state each. The starter wait state maps every
 * event to its own state, which runs a single action or sub-machine. Every handler state finishes
 * back into wait, so the machine keeps serving repeated presses. The shop states reuse one coin
 * shop machine with different tab and guide arguments.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class GNBFSM : JMFSM
    {
        /// <summary>
        /// Without a data box argument, the machine creates a fresh empty box instead of using a
        /// shared one.
        /// </summary>
        public GNBFSM() : base(FSMDefine.FSM_GNB)
        {
            setDataBox(new JMDataBox());
            build();
        }
        public GNBFSM(JMDataBox slotDataBox) : base(FSMDefine.FSM_GNB)
        {
            setDataBox(slotDataBox);
            build();
        }

        protected virtual void build()
        {
            JMState state_wait = createState("GNB_WAIT", bStarter : true);

            JMState state_mainshop = createState("GNB_MAINSHOP");
            JMState state_dealshop = createState("GNB_DEALSHOP");
            JMState state_boostershop = createState("GNB_BOOSTERSHOP");
            JMState state_boostershop_toss_guide = createState("GNB_BOOSTERSHOP_WITH_GUIDE_TOSS");
            JMState state_option = createState("GNB_OPTION");
            JMState state_option_guide = createState("GNB_OPTION_WITH_GUIDE");
            JMState state_piggy = createState("GNB_PIGGY");
            JMState state_tolounge = createState("GNB_TOLOUNGE");
            JMState state_tovip = createState("GNB_VIP");
            JMState state_bankroll = createState("GNB_BANKROLL");
            JMState state_bpinfo = createState("GNB_BPINFO");
            JMState state_back = createState("GNB_BACKTOHOME");

            // Twelve events, each with one target state. The bankroll button opens the same coin
            // shop machine as the main shop button, with no tab argument.
            state_wait
                .onEvent(GlobalEvent.BUTTON_MAINSHOP, state_mainshop)
                .onEvent(GlobalEvent.BUTTON_DEALSHOP, state_dealshop)
                .onEvent(GlobalEvent.BUTTON_OPTION, state_option)
                .onEvent(GlobalEvent.BUTTON_OPTION_WITH_GUIDE, state_option_guide)
                .onEvent(GlobalEvent.BUTTON_BOOSTER, state_boostershop)
                .onEvent(GlobalEvent.BUTTON_BOOSTER_WITH_GUIDE_TOSS, state_boostershop_toss_guide)
                .onEvent(GlobalEvent.BUTTON_BACK_TO_HOME, state_back)
                .onEvent(GlobalEvent.BUTTON_GNB_BANKROLL, state_bankroll)
                .onEvent(GlobalEvent.BUTTON_GNB_LOUNGE, state_tolounge)
                .onEvent(GlobalEvent.BUTTON_GNB_VIP, state_tovip)
                .onEvent(GlobalEvent.BUTTON_GNB_PIGGY, state_piggy)
                .onEvent(GlobalEvent.POPUP_BPINFO, state_bpinfo);

            state_mainshop.addAction<DisplayCoinShopFSM>()
                .onFinish(state_wait);
            state_boostershop.addAction<DisplayCoinShopFSM>(DispCoinShopTab.Booster)
                .onFinish(state_wait);            
            // Uses the same booster tab as the plain booster state, plus an extra string argument
            // passed to the coin shop machine.
            state_boostershop_toss_guide.addAction<DisplayCoinShopFSM>(DispCoinShopTab.Booster, "tossboom_guide")
                .onFinish(state_wait);
            state_dealshop.addAction<DisplayDealShopFSM>()
                .onFinish(state_wait);            
            state_piggy.addAction<PopupPiggyAction>()
                .onFinish(state_wait);
            state_tovip.addAction<PopupVipInfoAction>()
                .onFinish(state_wait);
            state_tolounge.addAction<ExitSloEnterLoungeAction>()
                .onFinish(state_wait);
            state_bankroll.addAction<DisplayCoinShopFSM>()
                .onFinish(state_wait);
            state_bpinfo.addAction<PopupMyBoomplierAction>()
                .onFinish(state_wait);
            state_option.addAction<PopupSettingsAction>()
                .onFinish(state_wait);
            // The only difference from the plain option state is the true passed to the settings
            // popup action.
            state_option_guide.addAction<PopupSettingsAction>(true)
                .onFinish(state_wait);
            // The exit actions also finish back into wait, so a later back or lounge press is
            // handled the same way.
            state_back.addAction<ExitSlotAction>()
                .onFinish(state_wait);       

        }
    }
}
