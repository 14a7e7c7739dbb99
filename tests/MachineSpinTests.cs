// A spin on each machine but DIAMONDCLASSIC (StartChainTests) through the start chain (guest login, home, slot loading, the machine's scene):
// the answer is parsed into the machine's own SpinResultMan and its coins are shown.
using System.Linq;
using SlotFramework;
using UnityEngine;
using Xunit;

public class MachineSpinTests
{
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
    public void EachMachine_SpinsAndShowsItsAnswer(string machine)
    {
        GameServer.Machine m = GameServer.Machine.Find(machine);
        // Stops that pay no line, so the spin's answer is shown without a win's popups.
        uint[] stops = System.Linq.Enumerable.Range(0, m.StripLength)
            .Select(k => System.Linq.Enumerable.Range(0, m.Reels).Select(r => (uint)(k * (r + 1) % m.StripLength)).ToArray())
            .First(x => m.Wins(x, 1).Count == 0);
        string family = m.Family;
        Program.Machine = machine;
        GameServer.Server server = StartChainTests.StartChain(s => s.Gds.ForcedStops[m.Id] = stops);
        try
        {
            Assert.True(StartChainTests.Run(Program.SpinShown), "the spin's answer was not shown");
            Assert.IsType(typeof(Engine).Assembly.GetType("galdetra.Slot.SpinResultMan_" + family, true), Program.SpinResults());
            Assert.Equal(server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)).Coin, GlobalInfo.userinfo.coin);
        }
        finally
        {
            server.Stop();
            Program.Machine = "DIAMONDCLASSIC";
        }
    }
}
