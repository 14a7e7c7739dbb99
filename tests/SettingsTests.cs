// The settings popup, the admin console, the boot popups and the paylines, from the host's start
// (StartChainTests.StartChain and the player's taps).
using System;
using System.Collections.Generic;
using System.Linq;
using galdetra.Slot;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;
using static StartChainTests;

public class SettingsTests
{
    static T Field<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new ArgumentException(name);
    }

    [Fact]
    public void SettingsPopup_ShowsUserAndVersion_SavesThePushToggleOnTheServer_AndSendsTheSupportMail()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            Program.Taps = new List<string> { "BUTTON_OPTION" };
            Assert.True(StartChainTests.Run(Program.TapsDone), "the settings popup did not open");
            var popup = Object.FindObjectOfType<PopupSettingsBehaviour>();
            Assert.Equal("ID:" + GlobalInfo.userinfo.uid, popup._TxtUID.GetComponent<Text>().text);
            Assert.Equal("VER." + GlobalInfo.getVersion(), popup._TxtVersion.GetComponent<Text>().text);
            GameServer.User user = server.Users.Find(long.Parse(GlobalInfo.userinfo.uid));

            // Push off: saved in the game's config and on the server's user.
            Assert.True(popup._TogglePush.GetComponent<Toggle>().isOn);
            popup._TogglePush.GetComponent<Toggle>().isOn = false;
            Assert.True(StartChainTests.Run(() => user.PushOnOff == 0, 600), "the server did not store the push setting");
            Assert.False(GlobalInfo.gameConfig.bPush);

            // The support mail: an empty email is refused by the popup, a filled form is posted.
            popup.onCSPageButton();
            popup.onSendCSButton();
            PopupMsgBehaviour message = null;
            Assert.True(StartChainTests.Run(() => (message = MessagePopup("Please enter your email address.")) != null, 300));
            message.onOK();
            popup._Email.GetComponent<InputField>().text = "player@example.com";
            popup._Details.GetComponent<InputField>().text = "My coins did not arrive.";
            // The prefab's options, in the order the popup's issue list keeps.
            popup._IssueType.GetComponent<Dropdown>().value = 4;
            popup.onSendCSButton();
            Assert.True(StartChainTests.Run(() => MessagePopup("Your inquiry has been submitted successfully.\nOur support team will respond soon.") != null, 600));
            Dictionary<string, string> mail = server.SentMails.Single();
            Assert.Equal("player@example.com", mail["replyTo"]);
            Assert.Equal("Coins", mail["issueType"]);
            Assert.Equal(GlobalInfo.userinfo.uid, mail["uid"]);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void BootPopups_MaintenanceRetriesTheCheck_ForcedUpdateBlocksAndOpensTheStore_RecommendedLaterGoesOn()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { s.ServiceStatus = 1; s.MaintenanceEnd = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 5400; });
        try
        {
            PopupMaintenanceBehaviour maintenance = null;
            Assert.True(StartChainTests.Run(() => (maintenance = Object.FindObjectOfType<PopupMaintenanceBehaviour>()) != null, 600), "no maintenance popup");
            // The time left that the server gives.
            Assert.Matches("^01:(29:5.|30:00)$", Field<Text>(maintenance, "_TxtRemainTime").text);
            // Still under maintenance: the retry checks again and shows it again.
            maintenance.retryProceed();
            Assert.True(StartChainTests.Run(() => maintenance == null && Object.FindObjectOfType<PopupMaintenanceBehaviour>() != null, 600));

            // Open, but this app is below the minimum version: the update popup blocks the start.
            server.ServiceStatus = 0;
            server.MinAppVersion = "99.0.0";
            Object.FindObjectOfType<PopupMaintenanceBehaviour>().retryProceed();
            PopupVersionBehaviour update = null;
            Assert.True(StartChainTests.Run(() => (update = Object.FindObjectOfType<PopupVersionBehaviour>()) != null, 600), "no update popup");
            // Only the forced group shows: no Later to press.
            Assert.False(Field<Button>(update, "_ButtonUpdateLater").gameObject.activeInHierarchy);
            update.onButtonUpdate();
            Assert.Contains(server.Root + "web/store", Application.OpenedUrls);
            Assert.False(StartChainTests.Run(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == AssetDefine.SCENE_HOME, 300));
            Assert.NotNull(update);
        }
        finally { server.Stop(); }

        // A newer recommended version: Later goes on to the home.
        server = StartChainTests.StartChain(s => s.RecomAppVersion = "99.0.0");
        try
        {
            PopupVersionBehaviour update = null;
            Assert.True(StartChainTests.Run(() => (update = Object.FindObjectOfType<PopupVersionBehaviour>()) != null, 600), "no update popup");
            Assert.True(Field<Button>(update, "_ButtonUpdateLater").gameObject.activeInHierarchy);
            update.onButtonLater();
            Assert.True(StartChainTests.Run(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == AssetDefine.SCENE_HOME, 3000));
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void WinningSpin_LightsItsWinningPaylines_FromTheScenesPaylineXml()
    {
        // MAGICLAMP shows its winning lines (PaylineShowType.Line; DIAMONDCLASSIC's PaylineShowType is None: no line drawn).
        GameServer.Machine machine = GameServer.Machine.Find("MAGICLAMP");
        uint len = (uint)machine.StripLength;
        uint[] stops = Enumerable.Range(0, int.MaxValue)
            .Select(n => Enumerable.Range(0, machine.Reels).Select(r => (uint)(n / (int)Math.Pow(len, r) % len)).ToArray())
            .First(s => machine.Wins(s, 1).Count > 0 && machine.Wins(s, 1).Sum(w => w.Item4) <= 2);   // a small win: no big-win show
        string was = Program.Machine;
        Program.Machine = machine.Id;
        GameServer.Server server = StartChainTests.StartChain(s => s.Gds.ForcedStops[machine.Id] = stops);
        try
        {
            Assert.True(StartChainTests.Run(() => Program.SpinResults()?.spinResultCount() > 0), "no spin answer");
            var renderer = Field<PayLineRendererCS>(PayLineRenderer.gs_oInstance, "m_payLine");
            var lines = Field<Dictionary<int, Vectrosity.VectorLine>>(renderer, "m_dicPayLines");
            // Every line of the server's machine is built from the scene's XML.
            Assert.Equal(machine.Paylines.Count, lines.Count);
            Assert.Equal(machine.Paylines.Count, renderer.maxLines);
            int[] won = machine.Wins(stops, 1).Select(w => w.Item1).ToArray();
            Assert.True(StartChainTests.Run(() => won.All(n => lines[n].active), 1000), "the winning lines were not lit");
            Assert.All(lines.Keys.Except(won), n => Assert.False(lines[n].active));
            Assert.True(StartChainTests.Run(Program.SpinShown), "the spin's win was not paid");
        }
        finally { server.Stop(); Program.Machine = was; }
    }

    /// A line typed into the admin console and sent, as the host's "admin:" tap does.
    static void Type(string line)
    {
        CommandModule console = AdminPopup.instance.commandModule;
        Field<InputField>(console, "_commandInput").text = line;
        console.onSendButton();
    }

    [Fact]
    public void AdminConsole_OpensWithItsKey_CheatCoinIsAppliedByTheServer_AndAMalformedNumberIsRefused()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            Program.Taps = new List<string> { "slot", "admin:cheat coin 5000000", "spin" };
            Assert.True(StartChainTests.Run(Program.SpinShown), "the spin's answer was not shown");
            SpinResultMan results = Program.SpinResults();
            long bet = results.getTotalBet(), win = results.getCurrentSpin().payLineResult.lstWinningInfo.Sum(w => w.llPrize);
            GameServer.User user = server.Users.Find(long.Parse(GlobalInfo.userinfo.uid));
            // The server set the coins before the spin; the slot counts the bet and win on its own bankroll.
            Assert.Equal(5000000 - bet + win, user.Coin);
            Assert.Equal(1000000 - bet + win, GlobalInfo.userinfo.coin);
            // The console's "restart" logs in again: the home shows the server's coins.
            Program.Taps.Add("admin:restart");
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == AssetDefine.SCENE_HOME));
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);
            Assert.Equal(user.Coin, GNBBehaviour.s_gnb.getCurrentBankrollDisplay());

            // The Up arrow opens the console (the version check's DEV zone enabled it), Escape closes it.
            Input.Release(KeyCode.UpArrow);
            StartChainTests.Run(() => AdminPopup.instance.isVisible(), 5);
            Assert.True(AdminPopup.instance.isVisible());
            Input.Release(KeyCode.Escape);
            StartChainTests.Run(() => !AdminPopup.instance.isVisible(), 5);
            Assert.False(AdminPopup.instance.isVisible());

            // A port that is no number: the code's Convert throws (the engine logs it); the console goes on.
            Assert.Throws<FormatException>(() => Type("logport abc"));
            Type("uid");
            var chat = Field<List<CommandList.CommandItem>>(Field<CommandList>(AdminPopup.instance.commandModule, "_commandList"), "m_lstCommands");
            Assert.Equal("uid is " + GlobalInfo.userinfo.uid, chat.Last().strCommand);
        }
        finally { server.Stop(); }
    }
}
