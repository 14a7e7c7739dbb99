// The host's rows for the machines' own paths: free spins, respins, bonus, pick and jackpot games, wins, paytable: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] PathsPrefabs =
    {
        "PopupFreespinResult: PopupFreeSpinResultBehaviour MoneyIncrease",
        "PopupJackpotResult: PopupJackpotResultBehaviour MoneyIncrease Animator",
        // The top bar holds the screen's touch blocker that result popups hook a tap on.
        "GNB: GNBBehaviour RawImage OneTouchHook",
    };

    static readonly string[] PathsFieldObjects =
    {
        "PopupFreeSpinModeEnterBehaviour: _TextFreespinCount=Text",
        "PopupFreeSpinResultBehaviour: _TxtFreespinCount=Text",
        // the jackpot result's title of each tier: mini, minor, major, mega, grand
        "PopupJackpotResultBehaviour: m_jacktype[5]=Transform",
        // PIGGYBLAST: a light and a lock on each of its nine reels, the four jackpot hits
        "Slotback_Change_PiggyBlast: spineffect[9]=Transform respinlock[9]=Transform normaljackpothit[4]=Transform",
        // ALICEINWONDERLAND
        "SlotManager_AliceInWonderLand: m_canvas=Canvas+Slotback_Change_AliceInWonderLand",
    };
}
