/*
 * Gathers the state names as const strings, so the FSMs that create a state and the code that
 * moves to or looks up a state by name share one spelling. Because they are const, each value is
 * copied into the calling code when it is compiled and can serve as a switch case label; a caller
 * in another assembly keeps the old value until it is rebuilt.
 */
namespace galdetra.Slot
{
    /// <summary>
    /// State names of the MisticCube FSMs (SlotGame, CascadeFreeSpin, JackSlot). Each value is its name.
    /// </summary>
    public static class STATE
    {
        /// <summary>
        /// Entries are in ordinal order, with uppercase letters before lowercase and letters before
        /// the underscore, so the CHECk_ names follow the CHECK_ ones and the CSFS_ group comes
        /// before the CS_ group.
        /// </summary>
        public const string BONUS_GAME_MODE = "BONUS_GAME_MODE";
        public const string CHECK_JACKPOT_GAME = "CHECK_JACKPOT_GAME";
        public const string CHECK_JACKPOT_SPIN = "CHECK_JACKPOT_SPIN";
        /// <summary>
        /// The value keeps the lowercase k of the name, and C# string equality tells it apart from
        /// an all-capital spelling, so code that names this state must use this constant or the
        /// same casing.
        /// </summary>
        public const string CHECk_BONUS_FSM = "CHECk_BONUS_FSM";
        public const string CHECk_FREESPIN_FSM = "CHECk_FREESPIN_FSM";
        public const string CHECk_SLOTGAME_END_FSM = "CHECk_SLOTGAME_END_FSM";
        /// <summary>
        /// The CSFS_ names form one set and the CS_ names another; several share a suffix, such as
        /// SPIN_RESULT and SPIN_CONTINUE, but the prefix makes the values differ, so the states
        /// stay distinct.
        /// </summary>
        public const string CSFS_ACTUAL_SPIN = "CSFS_ACTUAL_SPIN";
        public const string CSFS_BOUNS_GAME = "CSFS_BOUNS_GAME";
        public const string CSFS_CHECK_BONUS = "CSFS_CHECK_BONUS";
        public const string CSFS_CHECK_FSEND = "CSFS_CHECK_FSEND";
        public const string CSFS_CHECK_SPIN_CONTINUE = "CSFS_CHECK_SPIN_CONTINUE";
        public const string CSFS_ENTER = "CSFS_ENTER";
        public const string CSFS_FREESPIN_PLUS = "CSFS_FREESPIN_PLUS";
        public const string CSFS_FSMODE_EXIT = "CSFS_FSMODE_EXIT";
        public const string CSFS_FS_RESULT = "CSFS_FS_RESULT";
        public const string CSFS_MINI = "CSFS_MINI";
        public const string CSFS_MINI_END = "CSFS_MINI_END";
        public const string CSFS_MINI_RESULT = "CSFS_MINI_RESULT";
        public const string CSFS_SCREEN_HIT_ANI = "CSFS_SCREEN_HIT_ANI";
        public const string CSFS_SCREEN_HIT_COMPLETE = "CSFS_SCREEN_HIT_COMPLETE";
        public const string CSFS_SPIN = "CSFS_SPIN";
        public const string CSFS_SPIN_CONTINUE = "CSFS_SPIN_CONTINUE";
        public const string CSFS_SPIN_END = "CSFS_SPIN_END";
        public const string CSFS_SPIN_RESULT = "CSFS_SPIN_RESULT";
        public const string CSFS_SPIN_SKIPRESULT = "CSFS_SPIN_SKIPRESULT";
        public const string CSFS_WAIT_SPIN = "CSFS_WAIT_SPIN";
        public const string CS_ACTUAL_SPIN = "CS_ACTUAL_SPIN";
        public const string CS_CHECK_SPIN_CONTINUE = "CS_CHECK_SPIN_CONTINUE";
        public const string CS_END_FS_CHECK = "CS_END_FS_CHECK";
        public const string CS_END_FS_MODE = "CS_END_FS_MODE";
        public const string CS_SERVER_SPIN_REQ = "CS_SERVER_SPIN_REQ";
        public const string CS_SPIN_CONTINUE = "CS_SPIN_CONTINUE";
        public const string CS_SPIN_END = "CS_SPIN_END";
        public const string CS_SPIN_RESULT = "CS_SPIN_RESULT";
        public const string CS_START_SPIN = "CS_START_SPIN";
        public const string EXIT_JACKPOT_SPIN_MODE = "EXIT_JACKPOT_SPIN_MODE";
        public const string EXIT_TO_NEXT_SPIN = "EXIT_TO_NEXT_SPIN";
        public const string FREE_SPIN_MODE = "FREE_SPIN_MODE";
        public const string HOLD = "HOLD";
        public const string JACKPOT_GAME_MODE = "JACKPOT_GAME_MODE";
        public const string JACKPOT_SPINPLAY_MODE = "JACKPOT_SPINPLAY_MODE";
        public const string JACKPOT_SPIN_MODE = "JACKPOT_SPIN_MODE";
        public const string NEXT_SPIN = "NEXT_SPIN";
        public const string RESPIN_ENTER = "RESPIN_ENTER";
        public const string RESPIN_MODE = "RESPIN_MODE";
        public const string SCREEN_HIT_ANI = "SCREEN_HIT_ANI";
        public const string SCREEN_HIT_COMPLETE = "SCREEN_HIT_COMPLETE";
        /// <summary>
        /// SKIP_RESULT, CSFS_SPIN_SKIPRESULT and STATE_SKIP_RESULT are three separate values, and a
        /// state named by one is not the state named by another.
        /// </summary>
        public const string SKIP_RESULT = "SKIP_RESULT";
        public const string SLOTGAME_BANKROLL_END = "SLOTGAME_BANKROLL_END";
        public const string SLOTGAME_BIGWIN = "SLOTGAME_BIGWIN";
        public const string SLOTGAME_END = "SLOTGAME_END";
        public const string SLOTGAME_INIT = "SLOTGAME_INIT";
        public const string SPIN = "SPIN";
        public const string SPIN_RESULT = "SPIN_RESULT";
        public const string STATE_SKIP_RESULT = "STATE_SKIP_RESULT";
        public const string TOTAL_PAYLINE_RESULT = "TOTAL_PAYLINE_RESULT";
        public const string WAIT_EXIT_JACKPOT_SPIN_MODE = "WAIT_EXIT_JACKPOT_SPIN_MODE";
    }
}
