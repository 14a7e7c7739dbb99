// A spin on each machine through the start chain (guest login, home, slot loading, the machine's scene):
// the answer is parsed into the machine's own SpinResultMan and its coins are shown.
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
    public void EachMachine_SpinsAndShowsItsAnswer(string machine)
    {
        string family = GameServer.Machine.Find(machine).Family;
        Program.Machine = machine;
        GameServer.Server server = StartChainTests.StartChain(s => { });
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
