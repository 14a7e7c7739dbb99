// The home part's jobs from the start (guest login, then the player's taps): the gift box and collecting a gift,
// the daily missions and a mission reward, the league popup and a closed league's prize, a level-up after a spin,
// an auto spin through a VIP tier-up (its tooltip), the home's VIP button;
// and the error path of a gift id the user no longer holds.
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

/// <summary>
/// Tests that start a game server through StartChain and optionally adjust the guest's server
/// record in its setup lambda before the client logs in. Each test then queues tap names in
/// Program.Taps and pumps the game with StartChainTests.Run until a condition holds. They compare
/// the server's user record, from ServerUser or captured from Guest, with the client's
/// GlobalInfo.userinfo and the top bar's displayed bankroll. The assertions sit in a try whose
/// finally stops the server, so a failing assertion still shuts it down.
/// </summary>
public class HomeTests
{
    /// <summary>
    /// True only while the home FSM sits in "HOME_WAIT", so it serves as a Run condition for
    /// waiting until the home screen is idle.
    /// </summary>
    static bool HomeWaiting() { return Program.FsmState(FSMDefine.FSM_HOME) == "HOME_WAIT"; }

    /// <summary>
    /// Passing true includes inactive children, so labels are collected whether or not they are
    /// currently shown.
    /// </summary>
    static string[] Texts(Component c) { return c.GetComponentsInChildren<Text>(true).Select(t => t.text).ToArray(); }

    [Fact]
    public void GiftBox_ListsTheInbox_CollectingAGiftCreditsItsCoins_AndTheHomeAnswersAfter()
    {
        // The empty setup lambda leaves the server state untouched, so the client logs in as a
        // fresh guest.
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // The last tap, the mission button, runs after the box closes and checks that the home
            // still takes input after a collect.
            Program.Taps = new List<string> { "BUTTON_GIFT", "GiftBoxListItem.onClickCollect", "PopupGiftBoxBehaviour.onCloseButton", "BUTTON_MISSION" };
            GameServer.User user = null;
            long before = 0;
            List<Telsavex.Dar2.GDS.UserInboxMessageInfo> inbox = null;
            var shown = new HashSet<string>();
            Assert.True(StartChainTests.Run(() =>
            {
                PopupGiftBoxBehaviour box = Object.FindObjectOfType<PopupGiftBoxBehaviour>();
                // The snapshot is taken once, on the first frame the box exists. ToList copies the
                // inbox, so the server's later removal doesn't change the copy.
                if (user == null && box != null) { user = ServerUser(server); before = user.Coin; inbox = user.Inbox.ToList(); }
                // Texts are gathered every frame because the box is closed by the time the taps
                // finish, and nothing could be read from it afterwards.
                if (box != null) shown.UnionWith(Texts(box));
                return Program.TapsDone();
            }));

            Assert.NotNull(user);
            // Assert.Subset takes the superset first: every sender name in the snapshot must have
            // appeared among the box's texts.
            Assert.Subset(shown, new HashSet<string>(inbox.Select(g => g.senderName)));
            Assert.Contains(shown, t => t.EndsWith(" LEFT"));
            // The list showed each gift's sender; one was collected, its coins on the server and the top bar.
            var collected = inbox.Single(g => !user.Inbox.Contains(g));
            Assert.Equal(inbox.Count - 1, user.Inbox.Count);
            // The server adds the gift's money to the coins held when the box opened; a gift of
            // 5,000 on 1,000,000 must give 1,005,000.
            Assert.Equal(before + collected.money, user.Coin);
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);
            // The top bar is polled until it equals the server's coins, with 600 as Run's limit,
            // rather than read once.
            Assert.True(StartChainTests.Run(() => GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == user.Coin, 600));
            // The home answered the next button (the mission popup).
            Assert.NotNull(Object.FindObjectOfType<PopupDMissionBehaviour>());
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void GiftBox_CollectingAGiftNoLongerHeld_ShowsTheServerError_AndCreditsNothing()
    {
        // The setup lambda is empty, so a fresh guest logs in.
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // The second tap collects the same gift again: the server no longer holds it.
            Program.Taps = new List<string> { "BUTTON_GIFT", "GiftBoxListItem.onClickCollect", "GiftBoxListItem.onClickCollect" };
            // Only waits for the three taps; the error popup is searched for afterwards.
            Assert.True(StartChainTests.Run(Program.TapsDone));
            PopupMsgBehaviour error = null;
            // The assignment inside the lambda keeps the matching popup for onOK below. The match
            // is the exact text built from the server's ErrNoSuchMessage code, among all message
            // popups.
            Assert.True(StartChainTests.Run(() => (error = Object.FindObjectsOfType<PopupMsgBehaviour>()
                .FirstOrDefault(p => Texts(p).Contains("Server Error Code: " + GameServer.Gds.ErrNoSuchMessage))) != null, 600));
            GameServer.User user = ServerUser(server);
            // The first collect was credited on both sides, so equality shows the refused second
            // collect added nothing to the client.
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);

            // Dismissing the error and closing the box by direct calls must bring the home back to
            // HOME_WAIT, proving the error path leaves the home usable.
            error.onOK();
            Object.FindObjectOfType<PopupGiftBoxBehaviour>().onCloseButton();
            Assert.True(StartChainTests.Run(HomeWaiting, 900));
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void NoticePoll_AtHome_BringsTheInboxsGiftCount()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // An empty tap list means the client does nothing but its own home polling.
            Program.Taps = new List<string>();
            // The home's poll asks for the count, which the gift button's badge shows: a new user's three gifts.
            HomeGiftAndFriendBtn gifts = null;
            // The condition needs the home idle, the gift button present and its badge active. The
            // assignment keeps the button for reading the count.
            Assert.True(StartChainTests.Run(() => HomeWaiting() && (gifts = Object.FindObjectOfType<HomeGiftAndFriendBtn>()) != null && gifts._GoGiftBadge.activeSelf, 1500), "no gift badge");
            Assert.Equal("3", gifts._TxtGiftCount.GetComponent<Text>().text);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void DailyMissions_ASpinAddsProgress_AndTheClearedMissionsRewardIsCredited()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // Enter a slot, spin once, then open the mission popup from the in-game button.
            Program.Taps = new List<string> { "slot", "spin", "InGameDMission.onClickMission" };
            Assert.True(StartChainTests.Run(Program.TapsDone));
            PopupDMissionBehaviour popup = Object.FindObjectOfType<PopupDMissionBehaviour>();
            Assert.NotNull(popup);
            GameServer.User user = ServerUser(server);
            // The bet is read from the client's last spin result, so the expected progress follows
            // whatever bet the slot used.
            long bet = Program.SpinResults().getTotalBet();
            // The spin's answer carried the progress: one spin, its bet.
            DMissionInfo daily = galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>().dailyMission;
            Assert.Equal(1, daily.getNow(0));
            Assert.Equal(bet, daily.getNow(1));
            // The first mission item is the spin mission; its label confirms the goal of one spin.
            DMissionItem spinMission = popup._MissionItems[0].GetComponent<DMissionItem>();
            Assert.Contains("Spin 1 times in any slot games.", Texts(spinMission));

            long before = user.Coin;
            // The wait needs both the client marking mission 0 received and the top bar catching
            // up with the server's coins.
            spinMission.onClickReward();
            Assert.True(StartChainTests.Run(() => daily.isReceived(0) && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == user.Coin, 900));
            // The expected reward is read from the server's own daily record, and spinReceived
            // becomes 1 once it is paid.
            Assert.Equal(before + user.Daily.spinReward, user.Coin);
            Assert.Equal(1, user.Daily.spinReceived);
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    /// The device's account, joined before the game starts (a returning player whose state the test sets).

    [Fact]
    public void League_AClosedLeaguesPrizeIsCollectedAtLogin_AndTheLeaguePopupShowsTheRunningLeagueAndTheHistory()
    {
        // Captured by the setup lambda so the test can read the server record after login.
        GameServer.User user = null;
        // The player's last league ended a day ago with 30,000 points.
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        GameServer.Server server = StartChainTests.StartChain(s =>
        {
            user = Guest(s);
            // The league began eight days ago and ended one day ago, so it is closed at login.
            // Points are stored multiplied by LEAGUE_PT_DISPLAY_DIVIDER, so 30,000 is what the
            // display shows.
            user.LeagueId = "LG1"; user.LeagueStart = now - 8 * 86400; user.LeagueEnd = now - 86400; user.LeaguePoints = 30000L * SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER;
        });
        try
        {
            // The result popup shows first and is closed before the league button and the history
            // tab are tapped.
            Program.Taps = new List<string> { "PopupLeagueResultBehaviour.onCloseButton", "BUTTON_LEAGUE", "PopupLeagueInfoBehaviour.onClickHistory" };
            bool shown = false;
            // The |= remembers whether the result popup ever appeared, since it is closed before
            // the taps finish.
            Assert.True(StartChainTests.Run(() => { shown |= Object.FindObjectOfType<PopupLeagueResultBehaviour>() != null; return Program.TapsDone(); }));
            Assert.True(shown);
            // Third of five with 30,000 points: a tenth of the pool (1,000,000 + 10 a point).
            Assert.Empty(user.ClosedLeagues);
            // The prize is 1,300,000 / 10 = 130,000, where 1,300,000 is 1,000,000 + 10 × 30,000.
            // The remaining 1,000,000 is the balance the prize is added to, and the emptied
            // ClosedLeagues shows the prize is paid only once.
            Assert.Equal(1000000 + 130000, user.Coin);
            Assert.True(StartChainTests.Run(() => GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == user.Coin, 600));
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);

            PopupLeagueInfoBehaviour league = Object.FindObjectOfType<PopupLeagueInfoBehaviour>();
            Assert.NotNull(league);
            // The popup shows the running league with five players, with the player ranked fifth.
            Assert.Contains("5 PLAYERS", Texts(league));
            Assert.Contains(Texts(league), t => t.Contains("RANK: #5"));
            Assert.NotNull(Object.FindObjectOfType<PopupLeagueHistoryBehaviour>());
            // The closed league LG1 becomes the client's best normal-league record.
            Assert.Equal("LG1", galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>().leagueInfo.normalBestInfo.leagueID);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void LevelUp_ASpinPastTheLevelsExpShowsTheLevelUpPopup_WhoseMoneyIsCreditedOnClose()
    {
        GameServer.User user = null;
        // Exp starts just short of level 2, so a single spin's experience crosses it.
        GameServer.Server server = StartChainTests.StartChain(s => { user = Guest(s); user.Exp = 999000; });
        try
        {
            Program.Taps = new List<string> { "slot", "spin", "PopupLevelUpBehaviour.onCloseButton" };
            bool shown = false;
            long coinsAtPopup = 0;
            Assert.True(StartChainTests.Run(() =>
            {
                // The client's coins are recorded on the first frame the popup exists, before it
                // is closed.
                if (!shown && (shown = Object.FindObjectOfType<PopupLevelUpBehaviour>() != null)) coinsAtPopup = GlobalInfo.userinfo.coin;
                return Program.TapsDone();
            }));
            Assert.True(shown);
            Assert.Equal(2, user.Level);
            Assert.Equal(2, GlobalInfo.userinfo.level);
            // Level 2's money (10,000 a level): on the server with the spin, on the top bar once the popup closes.
            Assert.True(StartChainTests.Run(() => GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == user.Coin, 600));
            // Level 2 pays 2 × 10,000 = 20,000, and it is added to the client only between the
            // popup opening and its close.
            Assert.Equal(coinsAtPopup + 20000, GlobalInfo.userinfo.coin);
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void AutoSpin_AVipTierUpShowsItsTooltip_TheSpinsGoOn_AndTheTopBarEndsOnTheServersCoins()
    {
        GameServer.User user = null;
        // One VIP point short of tier 1 (SILVER): the first auto spin's point tiers up.
        GameServer.Server server = StartChainTests.StartChain(s => { user = Guest(s); user.VipPoint = 19; });
        try
        {
            // Open the auto-spin count choices, then start a run of 25 spins.
            Program.Taps = new List<string> { "slot", "BottomUIBehaviour.onBtnAutoSpinCount", "BottomUIBehaviour.onBtnStartAutoSpin25" };
            VIPUpTooltip tooltip = null;
            long expAtTooltip = 0;
            // The tooltip shows in place of the popup, and two more spins follow it.
            Assert.True(StartChainTests.Run(() =>
            {
                // Exp is recorded when the tooltip first appears, to count the spins that follow
                // it.
                if (tooltip == null && (tooltip = Object.FindObjectOfType<VIPUpTooltip>()) != null) expAtTooltip = user.Exp;
                // Exp is treated as growing by each spin's total bet. With a 1,000 bet, Exp must
                // reach the recorded value plus 2,000, which is two more spins.
                return tooltip != null && user.Exp >= expAtTooltip + 2 * Program.SpinResults().getTotalBet();
            }));
            // The tooltip's texts, in order, are the new tier's name and the figure shown with it.
            Assert.Equal(new[] { "SILVER", "100,000" }, Texts(tooltip));
            // Auto spin is stopped directly. The slot FSM must return to WAIT_FOR_SPIN with the
            // top bar equal to the server's coins.
            Object.FindObjectOfType<BottomUIBehaviour>().onBtnStopAutoSpin();
            Assert.True(StartChainTests.Run(() => Program.FsmState(FSMDefine.MAIN_SLOT_FSM) == "WAIT_FOR_SPIN" && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == user.Coin, 900));
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void FirstMissions_TheMapShowsTheSteps_AndASpinOnTheStepsGameAddsProgress()
    {
        GameServer.User user = null;
        // Gives the guest a new first-mission record, so step 1 starts from zero.
        GameServer.Server server = StartChainTests.StartChain(s => { user = Guest(s); user.First = GameServer.Gds.NewFirstMission(); });
        try
        {
            Program.Taps = new List<string> { "slot", "spin", "InGameFMission.onClickFMission" };
            Assert.True(StartChainTests.Run(Program.TapsDone));
            FMissionInfo first = galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>().firstMission;
            // The spin on step 1's game: one of its spins; the map shows the steps' games and the time left.
            Assert.Equal(1, first.getCurNow(0));
            Assert.Equal(1, user.First.quest1Now);
            Assert.Equal("DIAMONDCLASSIC", first.getCurSlotId());
            PopupFMissionMapBehaviour map = Object.FindObjectOfType<PopupFMissionMapBehaviour>();
            Assert.NotNull(map);
            // The map's five steps list their slot ids in this order, read from each step's slot
            // icon, including inactive ones.
            Assert.Equal(new[] { "DIAMONDCLASSIC", "FORTUNEPOT", "EGYPTIONTREASURE", "DOUBLESHOT", "CANDYRUSH" },
                map._FMSteps.Select(s => s.GetComponentInChildren<SlotIconListItemCS>(true).slotid));
            // The time-left label is polled since it may not be filled on the first frame.
            Assert.True(StartChainTests.Run(() => Texts(map).Any(t => t.EndsWith(" LEFT")), 120));
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void DailyMissions_TheBonusesAndAGiftCollectedClearTheirMissions_EachBonusOnceADay_AndTheAllClearIsCredited()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // The home must be idle before the server record is edited directly.
            Assert.True(StartChainTests.Run(HomeWaiting), "no home");
            // The spin missions reached today.
            GameServer.User user = ServerUser(server);
            Telsavex.Dar2.SlotMachine.DailyMissionInfo d = user.Daily;
            (d.spinNow, d.betNow, d.bigwinNow) = (d.spinGoal, d.betGoal, d.bigwinGoal);
            // Collecting the time bonus and a gift clears those missions; the taps run with the
            // first Run in the loop.
            Program.Taps = new List<string> { "TimeBonus.onButtonCollect", "BUTTON_GIFT", "GiftBoxListItem.onClickCollect", "PopupGiftBoxBehaviour.onCloseButton" };
            // The VIP bonus and the shop bonus, each credited; collected again the same day, refused (the code's error popup).
            foreach (var (open, collect, money, close) in new[] {
                ("BUTTON_GNB_VIP", "PopupVipInfoBehaviour.onButtonShopBonus", GameServer.Gds.VipBonusMoney, new[] { "PopupVipInfoBehaviour.onCloseButton" }),
                ("BUTTON_MAINSHOP", "PopupTabViewCoin.onClickShopBonus", GameServer.Gds.ShopBonusMoney, new[] { "PopupCoinShopBehaviour.onCloseButton", "PopupSingleDealBehaviour.onCloseButton" }) })
            {
                // Taps are appended to the same list, so each Run processes only the new ones. The
                // close taps queued at the end of a pass run with the next pass's open tap.
                Program.Taps.Add(open);
                Assert.True(StartChainTests.Run(Program.TapsDone));
                long before = user.Coin;
                Program.Taps.Add(collect);
                Assert.True(StartChainTests.Run(Program.TapsDone));
                // Server and client must both hold exactly the bonus added once.
                Assert.Equal((before + money, before + money), (user.Coin, GlobalInfo.userinfo.coin));
                Program.Taps.Add(collect);
                // A second collect the same day must raise the ErrPromotionNotReady message popup;
                // the failure message names the refused collect.
                Assert.True(StartChainTests.Run(() => Program.TapsDone() && MessagePopup("Server Error Code: " + GameServer.Gds.ErrPromotionNotReady) != null), collect + " was not refused");
                // The refused collect leaves both balances unchanged.
                Assert.Equal((before + money, before + money), (user.Coin, GlobalInfo.userinfo.coin));
                Program.Taps.Add("PopupMsgBehaviour.onOK");
                Program.Taps.AddRange(close);
            }
            Program.Taps.Add("BUTTON_MISSION");
            Assert.True(StartChainTests.Run(Program.TapsDone));
            PopupDMissionBehaviour popup = Object.FindObjectOfType<PopupDMissionBehaviour>();
            DMissionInfo daily = galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>().dailyMission;
            // Daily mission entries 3 to 6 each show one completion, covering the bonuses and the
            // gift collected above.
            Assert.Equal(new long[] { 1, 1, 1, 1 }, new[] { 3, 4, 5, 6 }.Select(daily.getNow));
            // Together with the spin missions set to their goals on the server, this makes today's
            // missions all clear.
            Assert.True(daily.isTodayClear());

            long beforeAllClear = user.Coin;
            // The popup's own reward button claims the all-clear, and the server record's
            // allClearReceived is polled below.
            popup.onClickReward();
            Assert.True(StartChainTests.Run(() => d.allClearReceived == 1 && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == user.Coin, 900), "the all-clear was not received");
            Assert.Equal(beforeAllClear + d.allClearReward, user.Coin);
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void HomeVipButton_OpensTheVipInfo()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            // Tapping the home's VIP button must open the VIP info popup once the taps are done.
            Program.Taps = new List<string> { "HomeNormalManager.onBtnVIP" };
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && Object.FindObjectOfType<PopupVipInfoBehaviour>() != null), "the VIP popup did not open");
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void League_ASpinsPoints_ShowInTheClientsUnit()
    {
        GameServer.Server server = StartChainTests.StartChain(s => { });
        try
        {
            Program.Taps = new List<string> { "slot", "spin" };
            Assert.True(StartChainTests.Run(Program.TapsDone));
            // A point each 100 coins bet.
            long points = Program.SpinResults().getTotalBet() / 100;
            Program.Taps.AddRange(new[] { "BUTTON_BACK_TO_HOME", "BUTTON_LEAGUE" });
            Assert.True(StartChainTests.Run(Program.TapsDone));
            PopupLeagueInfoBehaviour league = Object.FindObjectOfType<PopupLeagueInfoBehaviour>();
            Assert.NotNull(league);
            // n0 adds the current culture's group separators with no decimals, so 1,250 points
            // shows as "1,250" followed by the sized PTS tag.
            Assert.Contains(string.Format("{0:n0} <size=13>PTS</size>", points), Texts(league));
        }
        finally { server.Stop(); }
    }
}
