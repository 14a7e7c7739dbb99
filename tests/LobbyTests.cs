// The lobby's jobs run as the host runs them (the start chain and the player's taps): the time bonus, the notice
// poll, the jackpot poll, the login popups and the lounge, and the error paths they rest on.
using System;
using System.Linq;
using galdetra.Slot;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class LobbyTests
{
    static string State(string fsm)
    {
        var f = galdetra.LanleRex.JobMaker.getFSM(fsm);
        return f == null ? null : typeof(galdetra.LanleRex.JMFSM).GetField("m_currentState", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f)?.ToString();
    }

    static bool HomeWaits() { return State(FSMDefine.FSM_HOME)?.Contains("HOME_WAIT") == true && PopupManager.popupCount == 0; }

    static GameServer.User ServerUser(GameServer.Server server) { return server.Users.Find(long.Parse(GlobalInfo.userinfo.uid)); }

    static PopupMsgBehaviour MessagePopup(string text)
    {
        return Object.FindObjectsOfType<PopupMsgBehaviour>().FirstOrDefault(p => p.GetComponentsInChildren<Text>(true).Any(t => t.text == text));
    }

    [Fact]
    public void TimeBonus_CollectedWhenReady_CreditsItOnTheServerAndTheTopBar_AndStartsTheNextWait()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            Program.Taps = new System.Collections.Generic.List<string> { "TimeBonus.onButtonCollect" };
            Assert.True(StartChainTests.Run(Program.TapsDone), "the bonus popup did not open");
            Assert.NotNull(Object.FindObjectOfType<PopupCollectBonusBehaviour>());
            // The popup closes by itself and its coins reach the top bar.
            long expected = 1000000 + GameServer.Gds.TimeBonusMoney;
            Assert.True(StartChainTests.Run(() => HomeWaits() && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == expected, 1500));
            Assert.Equal(expected, GlobalInfo.userinfo.coin);
            Assert.Equal(expected, ServerUser(server).Coin);
            // The next step's wait runs.
            PromoInfo next = galdetra.LanleRex.JobMaker.globalDataBox.getData<PromotionModel>().findPromoInfo(PromotionModel.PROMO_TIMEBONUS);
            Assert.Equal(2, next.val1);
            Assert.True(next.getRemainSec() > GameServer.Gds.TimeBonusWaitSec - 60);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void NoticePoll_OfAnEndedSession_ShowsTheRestartPopup()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            Program.Taps = new System.Collections.Generic.List<string>();
            Assert.True(StartChainTests.Run(HomeWaits));
            server.Users.ExpireSessions();
            PopupMsgBehaviour popup = null;
            Assert.True(StartChainTests.Run(() => (popup = MessagePopup("Your session has expired.\nPlease restart.")) != null, 1500), "no session popup");
            Assert.Contains("POLLNOTI_ERR_TOKEN", State("PollNotiFSM"));
            popup.onOK();
            Assert.True(StartChainTests.Run(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == AssetDefine.SCENE_HOMELOADING, 600));
        }
        finally { server.Stop(); }
    }
}
