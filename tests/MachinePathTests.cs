// The machines' own paths, each through the start as the host runs it (guest login, the machine's slot, a spin
// that the server answers with the path, as the admin console's "cheat <path>" asks; the popups' buttons as
// the player taps them): the path runs to its end, the machine is back waiting for a spin and its coins (client,
// top bar and server) agree, with the path's wins counted.
using System.Collections.Generic;
using System.Linq;
using galdetra.Slot;
using SlotFramework;
using Xunit;
using Object = UnityEngine.Object;

public class MachinePathTests
{
    static string MainState() { return State(galdetra.LanleRex.JobMaker.getFSM(FSMDefine.MAIN_SLOT_FSM)); }

    /// An FSM's state, with the state of each FSM running in it ("A { B { C } }").
    static string State(galdetra.LanleRex.JMFSM fsm)
    {
        var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        var state = fsm == null ? null : (galdetra.LanleRex.JMState)typeof(galdetra.LanleRex.JMFSM).GetField("m_currentState", flags).GetValue(fsm);
        if (state == null) return "";
        var inner = ((System.Collections.IEnumerable)typeof(galdetra.LanleRex.JMState).GetField("m_actions", flags).GetValue(state)).Cast<galdetra.LanleRex.JMActionInfo>()
            .Where(a => !a.isFinished).Select(a => a.action is galdetra.LanleRex.JMFSM f ? State(f) : a.action.GetType().Name);
        return state + " { " + string.Join(", ", inner) + " }";
    }

    /// Presses a tap as the host does (a handler of the newest object of a class).
    static void Press(string tap)
    {
        typeof(Program).GetMethod("Press", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { tap });
    }

    /// The newest object of a type in the scene.
    static T Newest<T>() where T : UnityEngine.Object { return Object.FindObjectsOfType<T>().LastOrDefault(); }

    /// Plays `path` on `machine` with the taps that close its popups; returns the popups that showed on the way
    /// and the spins the answer queued.
    static (HashSet<string> popups, int spins) RunPath(string machine, string path, params string[] taps)
    {
        return RunPath(machine, path, taps, new (System.Func<bool>, System.Action)[0]);
    }

    /// The same, with the buttons of an in-scene game (not a popup), each pressed once its game shows it.
    static (HashSet<string> popups, int spins) RunPath(string machine, string path, string[] taps, params (System.Func<bool> ready, System.Action press)[] sceneTaps)
    {
        Program.Machine = machine;
        GameServer.Server server = StartChainTests.StartChain(s => s.Gds.ForcedPaths[machine] = path);
        try
        {
            Program.Taps = new List<string> { "slot", "spin" }.Concat(taps).ToList();
            var seen = new HashSet<string>();
            int next = 0;
            Assert.True(StartChainTests.Run(() =>
            {
                seen.UnionWith(Object.FindObjectsOfType<PopupBehaviour>().Select(p => p.GetType().Name));
                if (next < sceneTaps.Length && sceneTaps[next].ready()) sceneTaps[next++].press();
                return next == sceneTaps.Length && Program.TapsDone() && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == GlobalInfo.userinfo.coin;
            }, 12000), "the path did not end: " + MainState() + ", coins " + GlobalInfo.userinfo.coin + " shown " + GNBBehaviour.s_gnb.getCurrentBankrollDisplay());
            Assert.Contains("WAIT_FOR_SPIN", MainState());
            Assert.Empty(Object.FindObjectsOfType<PopupBehaviour>());
            SpinResultMan results = Program.SpinResults();
            Assert.Null(results.getNextSpin());
            long coin = server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)).Coin;
            Assert.Equal(coin, GlobalInfo.userinfo.coin);
            // The path's spins paid (the server draws paying stops for them), against the bet of each spin pressed.
            Assert.True(coin > 1000000 - results.getTotalBet() * Program.Taps.Count(t => t == "spin"), "the path's wins were not counted");
            return (seen, results.spinResultCount());
        }
        finally
        {
            server.Stop();
            Program.Machine = "DIAMONDCLASSIC";
        }
    }

    /// Free spins, a jackpot game, a wheel: the mode enters, runs, and its result popup shows and closes on its button.
    [Theory]
    [InlineData("ALICEINWONDERLAND", "freespin", "PopupFreeSpinResultBehaviour", "PopupFreeSpinModeEnterBehaviour.onCloseButton", "PopupFreeSpinResultBehaviour.onCloseButton")]
    [InlineData("PIGGYBLAST", "freespin", "PopupFreeSpinResultBehaviour", "PopupFreeSpinModeEnterBehaviour.onCloseButton", "PopupFreeSpinResultBehaviour.onCloseButton")]
    [InlineData("GOLDSCATTER", "freespin", "PopupFreeSpinResultBehaviour", "PopupFreeSpinModeEnterBehaviour.onCloseButton", "PopupFreeSpinResultBehaviour.onCloseButton")]
    [InlineData("DIAMONDCLASSIC", "jackpot", "PopupJackpotResultBehaviour", "PopupJackpotResultBehaviour.onCloseButton")]
    public void PathsWithAResultPopup_RunToTheirEndAndReturnToIdle(string machine, string path, string resultPopup, params string[] taps)
    {
        Assert.Contains(resultPopup, RunPath(machine, path, taps).popups);
    }

    /// MEGAXWHEEL's wheel after the free spins multiplies their win by the answer's multiplier (x2): the bottom bar
    /// goes from the base win and the free spins' wins (as the wheel shows) to the base win and twice theirs (as the
    /// free spins' result popup shows).
    [Fact]
    public void WheelAfterTheFreeSpins_DoublesTheirWinOnTheBottomBar()
    {
        long normal = 0, free = 0, total = 0;
        SlotUI ui() { return galdetra.LanleRex.JobMaker.getFSM(FSMDefine.MAIN_SLOT_FSM).dataBox.findData<SlotUI>(); }
        RunPath("MEGAXWHEEL", "wheel", new[] { "PopupFreeSpinModeEnterBehaviour.onCloseButton", "PopupFreeSpinResultBehaviour.onCloseButton" },
            (() => Newest<Slotback_Change_MegaXWheel>()?.m_wheel.activeSelf == true, () =>
            {
                normal = galdetra.LanleRex.JobMaker.getFSM(FSMDefine.MAIN_SLOT_FSM).dataBox.findData<SlotModel_MegaXWheel>().beforefreespin_money;
                free = ui().getBottomWinMoney() - normal;
            }),
            (() => Newest<PopupFreeSpinResultBehaviour>() != null, () => total = ui().getBottomWinMoney()));
        Assert.True(free > 0, "the free spins won nothing");
        Assert.Equal(normal + 2 * free, total);
    }

    /// Bonus games: the bonus popup's button starts the bonus spins (SABANGSHIN); the coin round's start, stop and
    /// continue buttons play it (WRATHOFZEUS).
    [Fact]
    public void BonusSpins_RunAfterTheBonusPopupsButtonAndReturnToIdle()
    {
        RunPath("SABANGSHIN", "bonus", new[] { "PopupBonusResultBehaviour.onCloseButton" },
            (() => Newest<Slotback_Change_Sabangshin>()?.m_bonuspopup.activeSelf == true, () => Press("Slotback_Change_Sabangshin.Button_Click")));
    }

    /// A bonus wheel: CANDYRUSH's three bonus symbols, its popup's button, the wheel spun to its prize, the bonus result popup.
    [Fact]
    public void BonusWheel_SpinsToItsPrizeAfterThePopupsButtonAndReturnsToIdle()
    {
        Assert.Contains("PopupBonusResultBehaviour", RunPath("CANDYRUSH", "bonus", new[] { "PopupBonusResultBehaviour.onCloseButton" },
            (() => Newest<Slotback_Change_CandyRush>()?.m_bonusgame_popup.activeSelf == true, () => Press("Slotback_Change_CandyRush.Button_Click"))).popups);
    }

    [Fact]
    public void BonusCoinRound_PlaysOnItsButtonsAndReturnsToIdle()
    {
        int frames = 0;
        RunPath("WRATHOFZEUS", "bonus", new string[0],
            (() => Newest<Slotback_Change_WrathOfZeus>()?.m_bonusgame.activeSelf == true, () => Press("Slotback_Change_WrathOfZeus.Button_Start")),
            (() => ++frames > 120, () => Press("Slotback_Change_WrathOfZeus.Button_Stop")),
            (() => Newest<Slotback_Change_WrathOfZeus>().m_bonuspopup.activeSelf, () => Press("Slotback_Change_WrathOfZeus.Button_Continue")));
    }

    /// A pick game: FORTUNEPOTDELUXE's jackpot game, its coins picked one after the other until three faces match,
    /// then the jackpot's result popup.
    [Fact]
    public void PickGame_CoinsPickedUntilThreeMatch_ShowsTheJackpotAndReturnsToIdle()
    {
        bool started = false;
        int frames = 0;
        var picks = Enumerable.Range(0, 12).Select(i => ((System.Func<bool>)(() =>
            (started |= MainState().Contains("JPMODE_GAME")) && ++frames % 60 == 0),
            (System.Action)(() => { var game = Newest<JackpotGameManager_FortunePotDeluxe>(); game.OnClick(game.m_coins[i]); }))).ToArray();
        Assert.Contains("PopupJackpotResultBehaviour", RunPath("FORTUNEPOTDELUXE", "jackpot", new[] { "PopupJackpotResultBehaviour.onCloseButton" }, picks).popups);
    }

    /// A pick game of cards: MEDUSA's cards picked until three Medusas, then a multiplier picked (the cards' money
    /// multiplied); three Pegasuses instead give the free spins that follow. The first card, pressed again once turned,
    /// turns nothing and leaves the others to pick.
    [Theory]
    [InlineData("pick", "PopupBonusResultBehaviour.onCloseButton")]
    [InlineData("freespin", "PopupFreeSpinModeEnterBehaviour.onCloseButton", "PopupFreeSpinResultBehaviour.onCloseButton")]
    public void CardPickGame_CardsPickedUntilThreeMatch_PaysOrGivesFreeSpinsAndReturnsToIdle(string path, params string[] taps)
    {
        int frames = 0;
        System.Func<Bonusgame_Controller_Medusa> game = () => Newest<Bonusgame_Controller_Medusa>();
        System.Action<UnityEngine.GameObject, int> press = (list, i) => list.GetComponentsInChildren<UnityEngine.UI.Button>()[i].onClick.Invoke();
        var picks = new[] { 0, 0, 1, 2, 3 }.Select(i => ((System.Func<bool>)(() => game()?.m_selectcard_frame.activeSelf == true && ++frames % 60 == 0),
            (System.Action)(() => press(game().m_cardlist, i))));
        if (path == "pick") picks = picks.Append((() => game().m_Medusawin_frame[0].activeSelf, () => press(game().m_symbollist, 0)));
        Assert.Contains(taps.Last().Split('.')[0], RunPath("MEDUSA", path, taps, picks.ToArray()).popups);
    }

    /// Jackpot-spin mode: MYSTERYCUBE's seven full jewels enter it, its start popup's button starts its spins, one a
    /// request, each answered as the mode's (its jackpot, one total bet, counted seven times); the seventh ends it: its
    /// result popup, then the normal machine back.
    [Fact]
    public void JackpotSpinMode_EntersOnTheJewelsRunsItsSevenSpinsAndEnds()
    {
        var taps = Enumerable.Repeat("spin", SlotModel_MisticCube.MAX_JACKPOT_COUNT).Append("PopupJackpotModeResultBehaviour.onCloseButton").ToArray();
        Assert.Contains("PopupJackpotModeResultBehaviour", RunPath("MYSTERYCUBE", "jackpotspin", taps,
            (() => Newest<Slotback_Change_MisticCube>()?.m_jackpotstart.activeSelf == true, () => Press("Slotback_Change_MisticCube.Button_Click"))).popups);
        SpinResultMan results = Program.SpinResults();
        Assert.Equal(SlotModel_MisticCube.MAX_JACKPOT_COUNT * results.getTotalBet(), results.getJackpotSpinModeTotalJackpot());
        Assert.False(MachineStatus.bJackpotMode);
    }

    /// Respins and cascade steps: the base game's own spins that follow the first, played one after the other.
    [Theory]
    [InlineData("MAGICLAMP", "respin")]
    [InlineData("CANDYRUSH", "cascade")]
    public void RespinsAndCascades_PlayEachFollowingSpinAndReturnToIdle(string machine, string path)
    {
        Assert.True(RunPath(machine, path).spins > 1, "no spin followed the first");
    }

    /// EGYPTIONTREASURE's treasure time (jackpot-spin mode, one spin a request): a full gauge enters it, its popup's
    /// button starts its twelve spins, the gauge at 0 ends it; its last spin hits a treasure (at the player's bet, the
    /// fifth coin size, the Rosetta stone): its treasure game plays and shows its name and its reward, which the server
    /// pays too (RunPath: the coins agree), then the mode's result.
    [Fact]
    public void TreasureTime_RunsItsTwelveSpins_AndEndsInATreasureHit_WhoseGameShowsItsReward()
    {
        string name = null, money = null;
        RunPath("EGYPTIONTREASURE", "jackpotspin", Enumerable.Repeat("spin", 12).Append("PopupJackpotModeResultBehaviour.onCloseButton").ToArray(),
            (() => Newest<Jackpot_EgyptianTreasure>()?.goPopupIn.activeSelf == true, () => Press("Jackpot_EgyptianTreasure.Button_click")),
            (() => Newest<Jackpot_EgyptianTreasure>().goPopupResult.activeSelf, () =>
            {
                name = Newest<Jackpot_EgyptianTreasure>().goName.GetComponent<UnityEngine.UI.Text>().text;
                money = Newest<Jackpot_EgyptianTreasure>().goMoney.GetComponent<UnityEngine.UI.Text>().text;
            }));
        SingleSpinResultInfo_EgyptianTreasure last = ((SpinResultMan_EgyptianTreasure)Program.SpinResults()).getCurrentSpin();
        Assert.Equal(Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.OCTOPUS, last.eTreasureKind);
        Assert.Equal("ROSETTA STONE", name);
        Assert.Equal(CurrencyFormatter.formatNumber(last.llTreasureReward), money);
        Assert.False(MachineStatus.bJackpotMode);
    }
}
