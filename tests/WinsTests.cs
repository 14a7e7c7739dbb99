// Wins on the slot screen through the start chain as the host runs it: a large win's big-win display until the
// player's tap, the paytable's pages and back to home with a slot entered again, a spin the server refuses for
// want of coins.
using System.Collections.Generic;
using System.Linq;
using galdetra.Slot;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Each test starts the game with StartChainTests.StartChain and drives frames with
/// StartChainTests.Run. Each stops the server in a finally, so the next test can open the port
/// again.
/// </summary>
public class WinsTests
{
    [Fact]
    public void LargeWin_ShowsTheBigWinDisplayUntilTheTap_ThenTheWinIsOnTheBottomBar()
    {
        GameServer.Machine m = GameServer.Machine.Find("DIAMONDCLASSIC");
        // Stops that pay a big win: five to ten times the bet.
        var rnd = new System.Random(1);
        uint[] stops = Enumerable.Range(0, 100000)
            .Select(k => Enumerable.Range(0, m.Reels).Select(r => (uint)rnd.Next(m.StripLength)).ToArray())
            .First(x => m.Wins(x, 1).Sum(w => w.Item4) >= 5 * m.Paylines.Count && m.Wins(x, 1).Sum(w => w.Item4) < 10 * m.Paylines.Count);
        GameServer.Server server = StartChainTests.StartChain(s => s.Gds.ForcedStops[m.Id] = stops);
        try
        {
            BigWinBehaviour bigWins = null;
            int shown = -1;
            // shown is the index of the first active main object. The matching big-win entry must
            // be active too.
            Assert.True(StartChainTests.Run(() => (bigWins = Object.FindObjectOfType<BigWinBehaviour>()) != null
                && (shown = System.Array.FindIndex(bigWins._MainObJect, o => o.activeSelf)) >= 0), "no big-win display");
            Assert.True(bigWins._Bigwins[shown].activeSelf);
            // The big win counts up and waits for the player's tap on its dim.
            Assert.False(StartChainTests.Run(Program.SpinShown, 300));
            bigWins._ButtonDim[shown].onClick.Invoke();

            // The bet per line is the total bet divided by Paylines.Count, and the server's
            // machine gives the expected win at that bet.
            long win = m.Wins(stops, Program.SpinResults().getTotalBet() / m.Paylines.Count).Sum(w => w.Item4);
            Text winText = Object.FindObjectOfType<BottomUIBehaviour>().getUI_WinMoneyText();
            Assert.True(StartChainTests.Run(() => Program.SpinShown() && winText.text == CurrencyFormatter.formatNumber(win, false)), "win not shown: " + winText.text);
            Assert.DoesNotContain(bigWins._MainObJect, o => o.activeSelf);
            Assert.Equal(server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)).Coin, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void PaytableShowsItsPages_BackToHome_ThenASlotIsEnteredAndSpunAgain()
    {
        // The handler is held in a variable so that the same delegate can be removed in the
        // finally, and later tests do not add to this list.
        var scenes = new List<string>();
        System.Action<string> seen = scenes.Add;
        GameServer.Server server = StartChainTests.StartChain(s => { });
        Program.Taps = new List<string> { "slot" };
        Engine.SceneChanged += seen;
        try
        {
            Assert.True(StartChainTests.Run(Program.TapsDone));
            // The paytable is opened by the global event rather than by a tap.
            galdetra.LanleRex.JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_PAYTABLE);
            PayTable table = null;
            // More than one page is required so that Next has a page to move to.
            Assert.True(StartChainTests.Run(() => (table = Object.FindObjectOfType<PayTable>()) != null && table.pages.Length > 1 && table.pages[0].activeSelf, 300), "no paytable");
            table.NextButton.onClick.Invoke();
            Assert.True(table.pages[1].activeSelf && !table.pages[0].activeSelf);
            table.CloseButton.onClick.Invoke();
            Assert.False(table.gameObject.activeSelf);

            Program.Taps.AddRange(new[] { "spin", "BUTTON_BACK_TO_HOME", "slot", "spin" });
            // The wait allows 9000 frames, and the failure message lists the scenes seen so far.
            Assert.True(StartChainTests.Run(Program.TapsDone, 9000), "taps not done; scenes " + string.Join(",", scenes));
            string slot = AssetDefine.getSlotSceneAssetName("DIAMONDCLASSIC");
            // SkipWhile drops the scenes before the first SlotLoadingScene; the rest must be
            // exactly this sequence.
            Assert.Equal(new[] { "SlotLoadingScene", slot, "BackToHome", "home", "SlotLoadingScene", slot }, scenes.SkipWhile(s => s != "SlotLoadingScene"));
            Assert.True(StartChainTests.Run(Program.SpinShown, 600));
            Assert.Equal(server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)).Coin, GlobalInfo.userinfo.coin);
        }
        finally
        {
            Engine.SceneChanged -= seen;
            server.Stop();
        }
    }

    [Fact]
    public void SpinWithTooFewCoins_TheServerRefusesIt_AndTheNotEnoughCoinsPopupReturnsToTheSlot()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        Program.Taps = new List<string> { "slot" };
        try
        {
            Assert.True(StartChainTests.Run(Program.TapsDone));
            GameServer.User user = server.Users.Find(long.Parse(GlobalInfo.userinfo.uid));
            // The coins are lowered on the server only, after the slot is entered. The client
            // still sends the spin, and the server refuses it.
            user.Coin = 100;
            Program.Taps.Add("spin");
            PopupMsgBehaviour popup = null;
            Assert.True(StartChainTests.Run(() => (popup = Object.FindObjectsOfType<PopupMsgBehaviour>()
                .FirstOrDefault(p => p.GetComponentsInChildren<Text>(true).Any(t => t.text == "You do not have\nenough coins."))) != null), "no popup");
            Assert.Equal(100, user.Coin);

            popup.onOK();
            // The slot is back once the taps are done and no message popup is left.
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && Object.FindObjectsOfType<PopupMsgBehaviour>().Length == 0), "the slot did not come back");
            Assert.Equal(100, user.Coin);
        }
        finally { server.Stop(); }
    }
}
