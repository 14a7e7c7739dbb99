// The start chain run as the host runs it (server stand-in on 127.0.0.1:18080, the port the BuildInfo asset
// names): guest login to one spin on DIAMONDCLASSIC, and a spin that the server answers with an error code.
using System;
using System.Linq;
using galdetra.Slot;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class StartChainTests
{
    /// Runs frames as the host does (the player's taps included) until `done` or the frame limit.
    internal static bool Run(Func<bool> done, int maxFrames = 6000)
    {
        for (int i = 0; i < maxFrames; i++)
        {
            if (done()) return true;
            Engine.RunFrame();
            Program.Play();
            System.Threading.Thread.Sleep(2);
        }
        return done();
    }

    /// The game starts once a process: its once-only flags, whose objects Engine.Reset destroyed, its prefab
    /// cache and its global data are cleared as a new process would have them.
    static void NewProcess()
    {
        foreach (var (type, field) in new[] { (typeof(AssetBundles.AssetBundleManList), "s_bInit"), (typeof(Controller), "m_bControllerInited") })
            type.GetField(field, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, false);
        ((System.Collections.IDictionary)typeof(LoadAssetAction).GetField("s_dicPrefabCache", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null)).Clear();
        galdetra.LanleRex.JobMaker.destroy();
    }

    /// The server's account of the player logged in.
    internal static GameServer.User ServerUser(GameServer.Server server) { return server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)); }

    /// The device's guest account, made before the game's first login so that a test can give it its state.
    internal static GameServer.User Guest(GameServer.Server server) { return server.Users.Join(SystemInfo.deviceUniqueIdentifier, ""); }

    /// The open message popup that shows this text, or null.
    internal static PopupMsgBehaviour MessagePopup(string text)
    {
        return Object.FindObjectsOfType<PopupMsgBehaviour>().FirstOrDefault(p => p.GetComponentsInChildren<Text>(true).Any(t => t.text == text));
    }

    internal static GameServer.Server StartChain(Action<GameServer.Server> setUp)
    {
        Engine.Reset();
        Program.Reset();
        NewProcess();
        var server = new GameServer.Server(GameServer.Server.DefaultPort);
        setUp(server);
        server.Start();
        Program.RegisterScenes();
        Program.RegisterPrefabs();
        Engine.LoadFirstScene("InitScene");
        return server;
    }

    [Fact]
    public void StartChain_GuestLoginToOneWinningSpin_CoinsAreStartMinusBetPlusWin()
    {
        GameServer.Machine machine = GameServer.Machine.Find("DIAMONDCLASSIC");
        // Stops on which the server's machine pays a line.
        uint len = (uint)machine.StripLength;
        uint[] stops = Enumerable.Range(0, (int)(len * len * len))
            .Select(n => new[] { (uint)n % len, (uint)n / len % len, (uint)n / len / len })
            .First(s => machine.Wins(s, 1).Count > 0);
        GameServer.Server server = StartChain(s => s.Gds.ForcedStops[machine.Id] = stops);
        try
        {
            Assert.True(Run(Program.SpinShown), "the spin's answer was not shown");

            SpinResultMan results = Program.SpinResults();
            Assert.IsType<SpinResultMan_DiamondClassic>(results);
            SingleSpinResultInfo spin = results.getCurrentSpin();
            Assert.Equal(stops.Select(x => (int)x), Enumerable.Range(0, spin.reelStopPos.Count).Select(r => spin.reelStopPos[r]));
            long bet = results.getTotalBet();
            long win = spin.payLineResult.lstWinningInfo.Sum(w => w.llPrize);
            Assert.Equal(machine.Wins(stops, bet / machine.Paylines.Count).Sum(w => w.Item4), win);
            Assert.True(win > 0);
            Assert.Equal(1000000 - bet + win, GlobalInfo.userinfo.coin);
            Assert.Equal(server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)).Coin, GlobalInfo.userinfo.coin);
            Assert.Equal(GlobalInfo.userinfo.coin, GNBBehaviour.s_gnb.getCurrentBankrollDisplay());
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void StartChain_SpinAnsweredSessionExpired_ShowsRestartPopupWhoseOkRestartsTheGame()
    {
        GameServer.Server server = StartChain(s => s.Gds.ForcedErrors["SlotMachine::StartSpin_Req"] = GameServer.Gds.ErrSessionExpired);
        try
        {
            const string expired = "Your session has expired.\nPlease restart.";
            PopupMsgBehaviour popup = null;
            Assert.True(Run(() => (popup = Object.FindObjectsOfType<PopupMsgBehaviour>()
                .FirstOrDefault(p => p.GetComponentsInChildren<Text>(true).Any(t => t.text == expired))) != null), "no session popup");
            Assert.Contains(popup.GetComponentsInChildren<Text>(true), t => t.text == "RESTART");
            // The server took no bet.
            Assert.Equal(1000000, server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)).Coin);

            popup.onOK();
            Assert.True(Run(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == AssetDefine.SCENE_HOMELOADING, 600));
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void BetPlusAndMinusButtons_StepTheTotalBetThroughTheCoinSizes_AndTheBottomBarShowsIt()
    {
        GameServer.Server server = StartChain(s => { });
        try
        {
            BottomUIBehaviour bottom = null;
            // The slot scene up, before the player's spin.
            Assert.True(Run(() => (bottom = Object.FindObjectOfType<BottomUIBehaviour>()) != null));
            for (int i = 0; i < 30; i++) Engine.RunFrame();
            SlotModel model = galdetra.LanleRex.JobMaker.getFSM(FSMDefine.MAIN_SLOT_FSM).dataBox.findData<SlotModel>();
            long bet = model.getCurrentTotalBet(), next = model.getNextTotalBet();
            Text shown = bottom.m_TotalBetGO.GetComponent<Text>();

            bottom.onBtnPlusBet();
            for (int i = 0; i < 10; i++) Engine.RunFrame();
            Assert.Equal(next, model.getCurrentTotalBet());
            Assert.Equal(CurrencyFormatter.formatNumber(next, false), shown.text);

            bottom.onBtnMinusBet();
            for (int i = 0; i < 10; i++) Engine.RunFrame();
            Assert.Equal(bet, model.getCurrentTotalBet());
        }
        finally { server.Stop(); }
    }
}
