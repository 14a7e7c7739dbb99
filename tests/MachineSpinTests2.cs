// A spin on each machine through the start chain (guest login, home, slot loading, the machine's scene):
// the answer is parsed into the machine's own SpinResultMan and its coins are shown.
using SlotFramework;
using UnityEngine;
using Xunit;

public class MachineSpinTests2
{
    [Theory]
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
    public void EachMachine_SpinsAndShowsItsAnswer2(string machine)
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
