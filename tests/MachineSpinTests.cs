// A winning spin on each machine but DIAMONDCLASSIC (StartChainTests) through the start chain (guest login, home, slot loading, the
// machine's scene): the answer is parsed into the machine's own SpinResultMan, its win counted on the bottom bar and its coins shown.
using System.Linq;
using galdetra.Slot;
using SlotFramework;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class MachineSpinTests
{
    /// <summary>
    /// Each row runs the whole test on its own with that machine name, and the finally block puts
    /// Program.Machine back to DIAMONDCLASSIC so later tests start on the default machine again.
    /// </summary>
    [Theory]
    [InlineData("DOUBLESHOT")]
    [InlineData("GOLDSCATTER")]
    [InlineData("SURFER")]
    [InlineData("SABANGSHIN")]
    [InlineData("WILDWOLF")]
    [InlineData("WANTEDWILD")]
    [InlineData("MAGICLAMP")]
    [InlineData("LUCKYTIMESPAY")]
    [InlineData("BOOMBURST")]
    [InlineData("MEDUSA")]
    [InlineData("BLAZINGPHOENIX")]
    [InlineData("CANDYRUSH")]
    [InlineData("MYSTERYCUBE")]
    [InlineData("MEGAXWHEEL")]
    [InlineData("NUDGEWILD")]
    [InlineData("RICHCATCH")]
    [InlineData("VEGASCATCH")]
    [InlineData("PIGGYBLAST")]
    [InlineData("SLOT100")]
    [InlineData("WRATHOFZEUS")]
    [InlineData("SUPERNINEBELLS")]
    [InlineData("CHERRYBOMB")]
    [InlineData("GOLDENCROWN")]
    [InlineData("TRIPLEWILD")]
    [InlineData("FORTUNEPOT")]
    [InlineData("EGYPTIONTREASURE")]
    [InlineData("ALICEINWONDERLAND")]
    [InlineData("GOLDENBUFFALO")]
    [InlineData("LETSGO")]
    [InlineData("FORTUNEPOTDELUXE")]
    [InlineData("TUNDRAWOLF")]
    [InlineData("FRANKENSTEIN")]
    public void EachMachine_WinningSpin_ShowsItsWinOnTheBottomBar(string machine)
    {
        GameServer.Machine m = GameServer.Machine.Find(machine);
        // Stops that pay a line, less than a big win (five times the bet).
        var rnd = new System.Random(1);
        // The Random is seeded with 1, so every run draws the same candidates; each candidate
        // takes one stop per reel in [0, StripLength). Wins is asked at a bet of 1 per line, so
        // the summed Item4 prizes must stay below 5 × Paylines.Count (for example, under 100 on 20
        // lines). First throws InvalidOperationException if none of the 100000 candidates
        // qualifies.
        uint[] stops = System.Linq.Enumerable.Range(0, 100000)
            .Select(k => System.Linq.Enumerable.Range(0, m.Reels).Select(r => (uint)rnd.Next(m.StripLength)).ToArray())
            .First(x => m.Wins(x, 1).Count > 0 && m.Wins(x, 1).Sum(w => w.Item4) < 5 * m.Paylines.Count);
        string family = m.Family;
        Program.Machine = machine;
        // The hook writes the chosen stops into the server's forced stops under this machine's id
        // before the chain starts, so the spin the chain makes lands on them.
        GameServer.Server server = StartChainTests.StartChain(s => s.Gds.ForcedStops[m.Id] = stops);
        try
        {
            BottomUIBehaviour bottom = null;
            long win = -1;
            // Run polls the condition. The lambda stores bottom and win as side effects so that
            // the failure message can report them; win stays -1 if the spin was never shown.
            Assert.True(StartChainTests.Run(() => Program.SpinShown() && (bottom = Object.FindObjectOfType<BottomUIBehaviour>()) != null
                && bottom.getUI_WinMoneyText().text == CurrencyFormatter.formatNumber(win = Program.SpinResults().getCurrentSpin().payLineResult.lstWinningInfo.Sum(w => w.llPrize), false)),
                "the spin's win was not shown: " + bottom?.getUI_WinMoneyText().text + " for " + win);
            // The type is looked up by name in Engine's assembly with throwOnError set, so a
            // family without its own SpinResultMan_ class fails here with an exception.
            Assert.IsType(typeof(Engine).Assembly.GetType("galdetra.Slot.SpinResultMan_" + family, true), Program.SpinResults());
            // The server recomputes the win at the client's per-line bet (the total bet divided by
            // the payline count, for example 900 over 9 lines gives 100). Its summed prizes must
            // equal what the bottom bar showed.
            Assert.Equal(m.Wins(stops, Program.SpinResults().getTotalBet() / m.Paylines.Count).Sum(w => w.Item4), win);
            Assert.True(win > 0);
            // After the spin, the client's coin total must match the coin the server stored for
            // the same uid.
            Assert.Equal(server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)).Coin, GlobalInfo.userinfo.coin);
        }
        finally
        {
            server.Stop();
            Program.Machine = "DIAMONDCLASSIC";
        }
    }
}
