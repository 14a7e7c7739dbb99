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
using static StartChainTests;

/// <summary>
/// Each test starts the game against an in-process server through StartChainTests.StartChain, whose
/// lambda edits the server's data before the client logs in. It then queues named taps in
/// Program.Taps and polls conditions with StartChainTests.Run. It stops the server in finally, so a
/// failed assert does not leave it running for the next test.
/// </summary>
public class LobbyTests
{
    /// <summary>
    /// The lobby counts as settled only when the home FSM's state text contains HOME_WAIT and no
    /// PopupBehaviour of any kind is in the scene. The `== true` turns a missing FSM (null state)
    /// into false rather than an exception.
    /// </summary>
    static bool HomeWaits() { return Program.FsmState(FSMDefine.FSM_HOME)?.Contains("HOME_WAIT") == true && Object.FindObjectsOfType<PopupBehaviour>().Length == 0; }

    [Fact]
    public void TimeBonus_CollectedWhenReady_CreditsItOnTheServerAndTheTopBar_AndStartsTheNextWait()
    {
        // An empty setup keeps the server's default guest, whose bonus is ready to collect at
        // login.
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // Taps are named as Class.method or by a global event; the host presses them in list
            // order, and TapsDone reports when the list is used up.
            Program.Taps = new System.Collections.Generic.List<string> { "TimeBonus.onButtonCollect" };
            // Run polls the condition and returns false if it never holds; the message then says
            // which step stalled.
            Assert.True(StartChainTests.Run(Program.TapsDone), "the bonus popup did not open");
            Assert.NotNull(Object.FindObjectOfType<PopupCollectBonusBehaviour>());
            // The popup closes by itself and its coins reach the top bar.
            long expected = 1000000 + GameServer.Gds.TimeBonusMoney;
            // Both conditions sit in one poll, so the test waits until the lobby is idle and the
            // top bar shows the credited total at the same moment. The asserts take 1,000,000 as
            // the balance before the bonus.
            Assert.True(StartChainTests.Run(() => HomeWaits() && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == expected, 1500));
            // The client's own balance and the server user's (ServerUser comes from
            // StartChainTests through the static using) must both hold the same total.
            Assert.Equal(expected, GlobalInfo.userinfo.coin);
            Assert.Equal(expected, ServerUser(server).Coin);
            // The next step's wait runs.
            PromoInfo next = galdetra.LanleRex.JobMaker.globalDataBox.getData<PromotionModel>().findPromoInfo(PromotionModel.PROMO_TIMEBONUS);
            // After one collection the promo's val1 must read 2.
            Assert.Equal(2, next.val1);
            // The remaining wait must be nearly the whole TimeBonusWaitSec; the 60-second margin
            // absorbs the time that passed between the collection and this read.
            Assert.True(next.getRemainSec() > GameServer.Gds.TimeBonusWaitSec - 60);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void NoticePoll_ShowsTheServersAnnouncement_AndOfAnEndedSession_TheRestartPopup()
    {
        // This exact string is later matched against the Text inside an AnnounceMsg.
        GameServer.Server server = StartChainTests.StartChain(s => s.Gds.Announcement = "New slots this week");
        try
        {
            Program.Taps = new System.Collections.Generic.List<string>();
            Assert.True(StartChainTests.Run(HomeWaits));
            // Any() is used because several AnnounceMsg objects may exist at once; only one needs
            // to carry the server's text.
            Assert.True(StartChainTests.Run(() => Object.FindObjectsOfType<AnnounceMsg>().Any(a => a.GetComponentInChildren<Text>().text == "New slots this week"), 1500), "no announcement");
            // Ending every session server-side makes the next notice poll fail on its token, which
            // the following asserts observe.
            server.Users.ExpireSessions();
            PopupMsgBehaviour popup = null;
            // Assigning inside the lambda keeps the found popup so the test can press its OK
            // afterwards.
            Assert.True(StartChainTests.Run(() => (popup = MessagePopup("Your session has expired.\nPlease restart.")) != null, 1500), "no session popup");
            // The poll FSM must sit in its token-error state while the restart popup is shown.
            Assert.Contains("POLLNOTI_ERR_TOKEN", Program.FsmState("PollNotiFSM"));
            popup.onOK();
            // Pressing OK on the restart popup must bring the home-loading scene up within 600.
            Assert.True(StartChainTests.Run(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == AssetDefine.SCENE_HOMELOADING, 600));
        }
        finally { server.Stop(); }
    }

    /// <summary>
    /// Unix seconds, the same scale the setups use for item expiry and login times.
    /// </summary>
    static long Now() { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }

    [Fact]
    public void LoungePass_ShowsItsTimeOnTheTopBar_AndTheLoungeOpensWithItsRenewalInfoOnce()
    {
        GameServer.Server server = StartChainTests.StartChain(s =>
        {
            GameServer.User u = Guest(s);
            // The pass runs out 7200 s (two hours) after setup; NeedLoungeInfo makes the renewal
            // popup due on entering.
            u.Items[GameServer.Gds.ItemLoungePass] = Now() + 7200;
            u.NeedLoungeInfo = true;
        });
        try
        {
            Program.Taps = new System.Collections.Generic.List<string> { "BUTTON_GNB_LOUNGE" };
            Assert.True(StartChainTests.Run(Program.TapsDone), "the lounge did not open");
            Assert.Equal(AssetDefine.SCENE_LOUNGE, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            // The renewed lounge's info, which the server then knows was seen.
            Assert.NotNull(Object.FindObjectOfType<PopupLoungeRenewalBehaviour>());
            // Appending to the list after TapsDone queues one more tap; TapsDone is then polled
            // again.
            Program.Taps.Add("PopupLoungeRenewalBehaviour.onCloseButton");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            Assert.True(StartChainTests.Run(HomeWaits, 600));
            // The flag being cleared on the server shows the client reported the renewal info as
            // seen.
            Assert.False(ServerUser(server).NeedLoungeInfo);
            Text remain = GNBBehaviour.s_gnb._GNBLounge.GetComponent<GNBLounge>()._TxtRemainTime.GetComponent<Text>();
            // The remaining-time text starts empty and is filled later, so it is polled before it
            // is read.
            Assert.True(StartChainTests.Run(() => remain.text != "", 60));
            // 7200 s is 02:00:00. A reading of 01:59:xx covers up to a minute of elapsed time;
            // 01:58 or below fails.
            Assert.Matches("^(01:59:..|02:00:00)$", remain.text);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void LoungePass_ExpiredSinceTheLastLogin_ShowsTheExpiredPopupOnce()
    {
        // The pass expired an hour (3600 s) before this login, so the server treats it as expired
        // since the last login.
        GameServer.Server server = StartChainTests.StartChain(s => Guest(s).Items[GameServer.Gds.ItemLoungePass] = Now() - 3600);
        try
        {
            PopupLoungeExpiredBehaviour popup = null;
            Assert.True(StartChainTests.Run(() => (popup = Object.FindObjectOfType<PopupLoungeExpiredBehaviour>()) != null), "no expired-pass popup");
            // The server's ExpiredUnseen list empties once the client reports that the popup was
            // shown.
            Assert.True(StartChainTests.Run(() => ServerUser(server).ExpiredUnseen.Count == 0, 300), "the server was not told the expiry was seen");
            // The expired pass is no longer among the user's items.
            Assert.Empty(ServerUser(server).Items);
            // The popup is closed by calling its handler directly, not through the tap list.
            popup.onCloseButton();
            Assert.True(StartChainTests.Run(HomeWaits, 1200));
            Assert.Null(Object.FindObjectOfType<PopupLoungeExpiredBehaviour>());
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void LoginPopups_OfAReturningUser_WelcomeBackCreditsItsBonus_ThenTheSeasonEvent_SecretDeal_PinToTop_NewSlot_AndTheExpiredBooster()
    {
        GameServer.Server server = StartChainTests.StartChain(s =>
        {
            GameServer.User u = Guest(s);
            // A last login five days back makes this a returning user.
            u.LastLogin = Now() - 5 * 86400;
            // One below PinToTopLogin, so this login's count reaches it and the pin-to-top popup
            // is due.
            u.LoginCount = GameServer.Gds.PinToTopLogin - 1;
            u.Level = 2;
            // Level 2 with exp at its minimum; the welcome-back base is then 2 levels ×
            // WelcomeBackBonus.
            u.Exp = u.MinLevelExp;
            u.VipPoint = 20;
            // A booster that expired a minute ago, which the chain's last popup,
            // PopupBoostExpiredBehaviour, reports.
            u.Items["i_speed_boom"] = Now() - 60;
            s.Gds.SeasonEvent = GameServer.Bundles.Seasons[0];
            s.Gds.NewSlot = "MEDUSA";
        });
        try
        {
            Program.Taps = new System.Collections.Generic.List<string>();
            PopupWelcomeBackBehaviour welcome = null;
            Assert.True(StartChainTests.Run(() => (welcome = Object.FindObjectOfType<PopupWelcomeBackBehaviour>()) != null), "no welcome-back popup");
            // At VIP tier 1 the bonus is its base (30,000 a level) times the boomplier: 60,000 x 1.1.
            long bonus = GameServer.Gds.WelcomeBackBonus * 2 * 11 / 10;
            // Worked numbers: 2 × 30,000 = 60,000, then × 11 / 10 = 66,000. Multiplying before
            // dividing keeps the long arithmetic exact. The total text is compared through
            // CurrencyFormatter, so its grouping matches the game's.
            Assert.Equal(new[] { "60,000", "1.1", CurrencyFormatter.formatNumber(bonus) }, new[] { welcome._TxtBaseCoin, welcome._TxtBoomPlier1, welcome._TxtTotalCoins1 }.Select(g => g.GetComponent<Text>().text));
            // The server has credited the bonus while the welcome popup is still open.
            Assert.Equal(1000000 + bonus, ServerUser(server).Coin);

            // Each popup in the chain's order, closed by the player.
            foreach (Type next in new[] { typeof(PopupSeasonEventBehaviour), typeof(PopupSecretDealBehaviour), typeof(PopupBehaviour), typeof(PopupNewSlotBehaviour), typeof(PopupBoostExpiredBehaviour) })
            {
                // The close tap is built from the type name of the last popup found, so each pass
                // closes whichever popup is then showing, starting with the welcome one.
                string close = Object.FindObjectsOfType<PopupBehaviour>().Last().GetType().Name + ".onCloseButton";
                Program.Taps.Add(close);
                Assert.True(StartChainTests.Run(Program.TapsDone));
                // The type match is exact, so typeof(PopupBehaviour) matches only a plain
                // PopupBehaviour (the pin-to-top step) and never one of its subclasses.
                Assert.True(StartChainTests.Run(() => Object.FindObjectsOfType<PopupBehaviour>().Any(p => p.GetType() == next)), "no " + next.Name);
            }
            // None of the popups after the welcome-back changed the client's coins.
            Assert.Equal(1000000 + bonus, GlobalInfo.userinfo.coin);
            Program.Taps.Add("PopupBoostExpiredBehaviour.onCloseButton");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            Assert.True(StartChainTests.Run(HomeWaits, 1200));
            Assert.Equal(1000000 + bonus, GNBBehaviour.s_gnb.getCurrentBankrollDisplay());
            // Closing the boost-expired popup has told the server the expiry was seen.
            Assert.Empty(ServerUser(server).ExpiredUnseen);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void JackpotPoll_AfterASpin_BringsTheMachinesJackpotGrownByTheBet()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // SpinShown holds once the spin's answer is on screen; the server's jackpot has
            // already grown by then.
            Assert.True(StartChainTests.Run(Program.SpinShown), "the spin's answer was not shown");
            long grown = server.Gds.Jackpots[Program.Machine];
            CSlotJackpotInfo shown = GlobalInfo.jackpotInfo.getSlotmachineInfo(Program.Machine);
            // Right after the spin, the client still holds the jackpot value from before it.
            Assert.True(shown.getJackpotMoney(GameServer.Gds.JackpotType) < grown);
            // The poll comes 180 s after the login.
            Assert.True(StartChainTests.Run(() => shown.getJackpotMoney(GameServer.Gds.JackpotType) == grown, 6000), "the poll did not bring the grown jackpot");
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void RewardVideo_WithNoAdReady_ShowsFailedToPlay_AndPaysNothing()
    {
        // Step 3 with the bonus not ready for 300 s more; the test then taps the watch-video
        // option.
        GameServer.Server server = StartChainTests.StartChain(s => { GameServer.User u = Guest(s); u.TimeBonusStep = 3; u.TimeBonusReadyAt = Now() + 300; });
        try
        {
            Program.Taps = new System.Collections.Generic.List<string> { "TimeBonus.onClickWatchVideo" };
            Assert.True(StartChainTests.Run(Program.TapsDone));
            PopupMsgBehaviour popup = MessagePopup("Failed to play video.\nTry Later.");
            Assert.NotNull(popup);
            // The server issued an ad token even though no ad played.
            Assert.NotEqual("", ServerUser(server).AdToken);
            popup.onOK();
            Assert.True(StartChainTests.Run(HomeWaits, 600));
            // Neither the server nor the client gained coins from the failed video.
            Assert.Equal(1000000, ServerUser(server).Coin);
            Assert.Equal(1000000, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void SpecialBonus_TheWheel_PaysTheBonusTimesItsSegment_OnTheServerAndTheTopBar()
    {
        // Step 4 makes this collection the special bonus wheel.
        GameServer.Server server = StartChainTests.StartChain(s => Guest(s).TimeBonusStep = 4);
        try
        {
            // Collecting opens the wheel, and the shuffle tap spins it.
            Program.Taps = new System.Collections.Generic.List<string> { "TimeBonus.onButtonCollect", "PopupBonusnormalwheelBehaviour.onButtonShuffle" };
            Assert.True(StartChainTests.Run(Program.TapsDone));
            PopupBonusnormalwheelBehaviour wheel = Object.FindObjectOfType<PopupBonusnormalwheelBehaviour>();
            // The win is derived from the server's balance, so the wheel's segment need not be
            // known in advance.
            long won = ServerUser(server).Coin - 1000000;
            // Whatever the segment, the win is at least twice TimeBonusMoney.
            Assert.True(won >= 2 * GameServer.Gds.TimeBonusMoney);
            // The amount the wheel reports must equal what the server paid.
            Assert.Equal(won, wheel.getFinalAddCoin());
            // The wheel's coins reach the top bar as it closes; the mega wheel's offer follows (billing answers unpaid).
            Program.Taps.Add("PopupBonusnormalwheelBehaviour.onCloseButton");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            PopupBonusmegawheelBehaviour mega = null;
            Assert.True(StartChainTests.Run(() => (mega = Object.FindObjectOfType<PopupBonusmegawheelBehaviour>()) != null, 300), "no mega wheel offer");
            // The offer's product (the server's "megawheel"): its price and VIP points.
            Assert.True(StartChainTests.Run(() => mega.m_megeballpriceGo.GetComponent<Text>().text == "$2.99", 60), "the offer has no product");
            // The offer's VIP points, next to its $2.99 price.
            Assert.Equal("3", mega.m_firstvpGo.GetComponent<Text>().text);
            Program.Taps.Add("PopupBonusmegawheelBehaviour.onCloseButton");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            // The wheel's win must reach the top bar only after both popups are closed and the
            // lobby is idle.
            Assert.True(StartChainTests.Run(() => HomeWaits() && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == 1000000 + won, 1200));
            Assert.Equal(1000000 + won, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void FiveDayEvent_OnItsSecondDay_ShowsAtLogin_AndCollectingTheDayCreditsIt()
    {
        GameServer.Server server = StartChainTests.StartChain(s =>
        {
            GameServer.User u = Guest(s);
            // The event started one day and 60 s ago, so today is its second day (index 1).
            u.FiveDayStart = Now() - 86400 - 60;
            // Day one is already collected, so only the second day remains to take.
            u.FiveDayCollected[0] = true;
            // 20 VIP points gives tier 1 and a 1.1 boomplier.
            u.VipPoint = 20;
        });
        try
        {
            Program.Taps = new System.Collections.Generic.List<string> { "PopupFDMBehaviour.onCloseButton" };
            PopupFDMBehaviour fdm = null;
            Assert.True(StartChainTests.Run(() => (fdm = Object.FindObjectOfType<PopupFDMBehaviour>()) != null), "no five-day popup");
            // Passing true also searches inactive Texts, so the TODAY label counts even under an
            // inactive parent.
            Assert.True(StartChainTests.Run(() => fdm.GetComponentsInChildren<Text>(true).Any(t => t.text == "TODAY"), 30), "today is not shown");
            // Closing it collects today's coins; their popup follows: at VIP tier 1 the day's 40,000 times the boomplier.
            PopupFDMCollectBehaviour collect = null;
            Assert.True(StartChainTests.Run(() => (collect = Object.FindObjectOfType<PopupFDMCollectBehaviour>()) != null), "no collect popup");
            // Worked numbers: the day's base 40,000 × 11 / 10 = 44,000, the same figures the
            // collect popup must show.
            long day2 = 2 * GameServer.Gds.FiveDayMoney * 11 / 10;
            Assert.Equal(new[] { "44,000", "40,000", "1.1" }, new[] { collect._TxtRewardCoin[0], collect._TxtBaseCoin, collect._TxtBP }.Select(g => g.GetComponent<Text>().text));
            Program.Taps.Add("PopupFDMCollectBehaviour.onCloseButton");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            Assert.True(StartChainTests.Run(() => HomeWaits() && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == 1000000 + day2, 1200));
            Assert.Equal(1000000 + day2, ServerUser(server).Coin);
            // Index 1, the second day, is now marked collected on the server.
            Assert.True(ServerUser(server).FiveDayCollected[1]);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void LoungeJackpot_ADepositFilledByALoungeSpin_OffersItsWheel_WhoseWinIsCredited()
    {
        GameServer.Server server = StartChainTests.StartChain(s =>
        {
            GameServer.User u = Guest(s);
            u.Items[GameServer.Gds.ItemLoungePass] = Now() + 7200;
            // Both deposits sit 10 below their maximum, so a single lounge spin can fill them.
            u.DiaDeposit = GameServer.Gds.DiaMax - 10;
            u.StarDeposit = GameServer.Gds.StarMax - 10;
        });
        try
        {
            // Open the lounge, enter its slot, then spin once.
            Program.Taps = new System.Collections.Generic.List<string> { "BUTTON_GNB_LOUNGE", "slot", "spin" };
            Assert.True(StartChainTests.Run(Program.TapsDone), "no lounge spin");
            // The star deposit is full after the spin.
            Assert.Equal(GameServer.Gds.StarMax, ServerUser(server).StarDeposit);
            HomeModel home = galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>();
            // The client's lounge-jackpot info now allows the star wheel to be spun.
            Assert.True(home.ljInfo.isSpinable(Telsavex.Dar2.GDS.LoungeJackpotType.LJT_STAR));
            long before = ServerUser(server).Coin;

            // The slot's gauge (the star jackpot at this bet) offers its wheel; the wheel's win is paid.
            Program.Taps.AddRange(new[] { "InGameLoungeJackpot.onClickSpin", "PopupLoungeJackpotBase.onClickSpin" });
            Assert.True(StartChainTests.Run(Program.TapsDone));
            // The star deposit drops to 0 on the server when the jackpot wheel is spun.
            Assert.True(StartChainTests.Run(() => ServerUser(server).StarDeposit == 0, 600), "no lounge jackpot spin");
            long win = ServerUser(server).Coin - before;
            Assert.True(win > 0);
            Program.Taps.Add("PopupLoungeJackpotBase.onClickCollect");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            // A pot's win stays up to be shared until closed.
            if (Object.FindObjectOfType<PopupLoungeJackpotBase>() != null) { Program.Taps.Add("PopupLoungeJackpotBase.onCloseButton"); Assert.True(StartChainTests.Run(Program.TapsDone)); }
            long coins = ServerUser(server).Coin;
            // On failure, the message lists the client, displayed and server values and the win,
            // so a mismatch can be placed.
            Assert.True(StartChainTests.Run(() => GlobalInfo.userinfo.coin == coins && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == coins, 600),
                "the win is not on the top bar: client " + GlobalInfo.userinfo.coin + ", shown " + GNBBehaviour.s_gnb.getCurrentBankrollDisplay() + ", server " + coins + ", won " + win);
        }
        finally { server.Stop(); }
    }

    /// <summary>
    /// The private static launch token of OneSignalDelegate; tests that deliver a push set it back
    /// to null in finally, so a link token does not carry into the next test.
    /// </summary>
    static readonly System.Reflection.FieldInfo s_launchToken = typeof(OneSignalDelegate).GetField("s_strLaunchToken", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);

    [Fact]
    public void FreeCoinLink_InAPushTheUserOpened_ShowsItsCoinsAtLogin_CreditedOnTheServer()
    {
        GameServer.Server server = StartChainTests.StartChain(s =>
        {
            // A free-coin link worth 25,000 coins that the server will honour.
            s.Gds.FreeCoinLinks["link1"] = 25000;
            // A push carrying the link reaches the game's handler, as the push service hands it on.
            var push = new OSNotification();
            push.payload.additionalData = new System.Collections.Generic.Dictionary<string, object> { { "token", "link1" } };
            // The handler is invoked during setup, before the client starts its login.
            typeof(OneSignalDelegate).GetMethod("HandleNotificationReceived", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { push });
        });
        try
        {
            Program.Taps = new System.Collections.Generic.List<string>();
            PopupFreeCoinBehaviour popup = null;
            Assert.True(StartChainTests.Run(() => (popup = Object.FindObjectOfType<PopupFreeCoinBehaviour>()) != null), "no free-coin popup");
            // The server has already paid the link's coins by the time the popup shows.
            Assert.Equal(1000000 + 25000, ServerUser(server).Coin);
            Program.Taps.Add("PopupFreeCoinBehaviour.onCloseButton");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            Assert.True(StartChainTests.Run(() => HomeWaits() && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == 1000000 + 25000, 1200));
        }
        finally { server.Stop(); s_launchToken.SetValue(null, null); }
    }

    [Fact]
    public void Boomplier_AfterASpinsVipTierUp_IsTheNewTiers_InTheTierUpPopup()
    {
        // 19 points, one below the 20 the other tests use for tier 1, so the spin's points lift
        // the tier.
        GameServer.Server server = StartChainTests.StartChain(s => Guest(s).VipPoint = 19);
        try
        {
            Program.Taps = new System.Collections.Generic.List<string> { "slot", "spin" };
            PopupVipTierUpBehaviour popup = null;
            Assert.True(StartChainTests.Run(() => (popup = Object.FindObjectOfType<PopupVipTierUpBehaviour>()) != null), "no VIP tier-up popup");
            // Tier 1: a tenth more.
            Assert.True(StartChainTests.Run(() => popup._nowBoomplier.GetComponent<Text>().text == "1.1", 60));
            // The popup shows the boomplier's rise from the previous tier: +0.1.
            Assert.Equal("+0.1", popup._addBoomplier.GetComponent<Text>().text);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void ShareLink_PostsTheServersToken_WhoseFreeCoinLinkPaysOnce_ASecondOpeningShowsItOutdated()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        // Filled by the log callback when the share's line is written.
        string post = null;
        Application.LogCallback log = (line, stack, type) => { if (line.StartsWith("Share Link URL = ")) post = line; };
        // Subscribed for this test only; finally removes it again.
        Application.logMessageReceived += log;
        try
        {
            // With the game's debug log on (the admin console's unitydebug), the share logs its post, made from the client's link token.
            Program.Taps = new System.Collections.Generic.List<string> { "admin:unitydebug", "BUTTON_GIFT", "PopupGiftBoxBehaviour.onClickPostInvite" };
            // The test waits for both the taps and the logged share line.
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && post != null), "no share");
            // The share has created exactly one link on the server; Single fails on zero or more
            // than one.
            string token = server.Gds.FreeCoinLinks.Keys.Single();
            // The same token fills both the token and link parameters of the posted URL.
            Assert.Contains("object/invite.php?token=" + token + "&link=" + token + "&", post);
            long coins = server.Gds.FreeCoinLinks[token], before = ServerUser(server).Coin;

            // The link opens the game (a push carrying it), then again: its coins once, then the code's "outdated" message.
            var push = new OSNotification();
            push.payload.additionalData = new System.Collections.Generic.Dictionary<string, object> { { "token", token } };
            // The push reaches the handler by reflection, as in the free-coin test.
            typeof(OneSignalDelegate).GetMethod("HandleNotificationReceived", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { push });
            // The first restart claims the link and shows its popup, which is then closed; the
            // second restart tries the same link again.
            Program.Taps.AddRange(new[] { "admin:restart", "PopupFreeCoinBehaviour.onCloseButton", "admin:restart" });
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && MessagePopup("Darn, the free coins are outdated or claimed.") != null), "no outdated message");
            // One tuple compare checks that the server and the client each gained the link's coins
            // exactly once.
            Assert.Equal((before + coins, before + coins), (ServerUser(server).Coin, GlobalInfo.userinfo.coin));
        }
        finally { server.Stop(); s_launchToken.SetValue(null, null); Application.logMessageReceived -= log; }
    }
}
