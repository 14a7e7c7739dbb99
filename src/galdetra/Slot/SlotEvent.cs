/*
 * Holds event names as static readonly strings in two classes: SlotEvent's names stay inside the
 * slot FSMs, and GlobalEvent's reach every running FSM. Unlike const fields, these are read at run
 * time, so they cannot be switch case labels or attribute arguments, and callers get a changed
 * value without being recompiled.
 */
namespace galdetra.Slot
{
    /// <summary>
    /// Events the slot FSMs pass between their states (triggerEvent/onEvent). Each value is its name.
    /// </summary>
    public class SlotEvent
    {
        public static readonly string CASCADESPIN_CONTINUE = "CASCADESPIN_CONTINUE";
        /// <summary>
        /// COMPLTE_SINGLE_RESULT keeps that spelling in its value too, so an event raised with a
        /// differently spelled string is not equal to this one.
        /// </summary>
        public static readonly string COMPLTE_SINGLE_RESULT = "COMPLTE_SINGLE_RESULT";
        public static readonly string END_BONUS_GAME = "END_BONUS_GAME";
        public static readonly string ENTER_BONUSGAME_MODE = "ENTER_BONUSGAME_MODE";
        public static readonly string ENTER_JACKPOTGAME_MODE = "ENTER_JACKPOTGAME_MODE";
        public static readonly string ENTER_JACKPOTSPIN_MODE = "ENTER_JACKPOTSPIN_MODE";
        public static readonly string EXIT_JACKPOTSPIN_MODE = "EXIT_JACKPOTSPIN_MODE";
        public static readonly string NEXT_SPIN_IS_FREESPIN = "NEXT_SPIN_IS_FREESPIN";
        public static readonly string NEXT_SPIN_IS_RESPIN = "NEXT_SPIN_IS_RESPIN";
        public static readonly string NEXT_SPIN_IS_RESPINEND = "NEXT_SPIN_IS_RESPINEND";
        public static readonly string READY_NEXT_SPIN_AUTO = "READY_NEXT_SPIN_AUTO";
        public static readonly string SKIP_BIGWINEFFECT = "SKIP_BIGWINEFFECT";
        public static readonly string STARTSPIN_IMPOSSIBLE_BET_MONEY = "STARTSPIN_IMPOSSIBLE_BET_MONEY";
        public static readonly string STARTSPIN_LOUNGE_EXPIRED = "STARTSPIN_LOUNGE_EXPIRED";
        public static readonly string STARTSPIN_NO_COIN = "STARTSPIN_NO_COIN";
        public static readonly string STARTSPIN_WITHOUT_DUMMY = "STARTSPIN_WITHOUT_DUMMY";
        public static readonly string STARTSPIN_WITHOUT_SERVER = "STARTSPIN_WITHOUT_SERVER";
        public static readonly string STARTSPIN_WITH_DUMMY = "STARTSPIN_WITH_DUMMY";
    }

    /// <summary>
    /// Events of the buttons and popups, sent to every FSM through JobMaker.triggerGlobalEvent.
    /// </summary>
    public class GlobalEvent
    {
        /// <summary>
        /// JobMaker.triggerGlobalEvent walks a copy of the running list taken when it is called. An
        /// FSM started while one of these events is being handled does not get that event, and an
        /// FSM destroyed in the meantime still has onGlobalEvent called. Unlike update, it does not
        /// skip FSMs whose isActive is false.
        /// </summary>
        public static readonly string BUTTON_AUTOSPIN = "BUTTON_AUTOSPIN";
        public static readonly string BUTTON_BACK_TO_HOME = "BUTTON_BACK_TO_HOME";
        public static readonly string BUTTON_BET_MINUS = "BUTTON_BET_MINUS";
        public static readonly string BUTTON_BET_PLUS = "BUTTON_BET_PLUS";
        public static readonly string BUTTON_BOOSTER = "BUTTON_BOOSTER";
        /// <summary>
        /// The _WITH_GUIDE and _WITH_GUIDE_TOSS values are events of their own, so an equality test
        /// against BUTTON_BOOSTER, BUTTON_FRIENDS or BUTTON_OPTION alone does not catch them.
        /// </summary>
        public static readonly string BUTTON_BOOSTER_WITH_GUIDE_TOSS = "BUTTON_BOOSTER_WITH_GUIDE_TOSS";
        public static readonly string BUTTON_DEALSHOP = "BUTTON_DEALSHOP";
        public static readonly string BUTTON_FRIENDS = "BUTTON_FRIENDS";
        public static readonly string BUTTON_FRIENDS_WITH_GUIDE = "BUTTON_FRIENDS_WITH_GUIDE";
        public static readonly string BUTTON_GIFT = "BUTTON_GIFT";
        public static readonly string BUTTON_GNB_BANKROLL = "BUTTON_GNB_BANKROLL";
        public static readonly string BUTTON_GNB_LOUNGE = "BUTTON_GNB_LOUNGE";
        public static readonly string BUTTON_GNB_PIGGY = "BUTTON_GNB_PIGGY";
        public static readonly string BUTTON_GNB_VIP = "BUTTON_GNB_VIP";
        public static readonly string BUTTON_INVITE = "BUTTON_INVITE";
        public static readonly string BUTTON_LEAGUE = "BUTTON_LEAGUE";
        public static readonly string BUTTON_LOUNGE = "BUTTON_LOUNGE";
        public static readonly string BUTTON_MAINSHOP = "BUTTON_MAINSHOP";
        public static readonly string BUTTON_MISSION = "BUTTON_MISSION";
        public static readonly string BUTTON_OPTION = "BUTTON_OPTION";
        public static readonly string BUTTON_OPTION_WITH_GUIDE = "BUTTON_OPTION_WITH_GUIDE";
        public static readonly string BUTTON_PAYTABLE = "BUTTON_PAYTABLE";
        public static readonly string BUTTON_SPIN = "BUTTON_SPIN";
        public static readonly string BUTTON_VIP = "BUTTON_VIP";
        /// <summary>
        /// POPUP_BPINFO is the only value here that does not start with BUTTON_, yet it reaches
        /// every FSM in the same way.
        /// </summary>
        public static readonly string POPUP_BPINFO = "POPUP_BPINFO";
    }
}
