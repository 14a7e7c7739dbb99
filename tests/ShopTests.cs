// The coin shop, its purchases, deals, piggy bank and VIP popups, run from the start chain with the host's taps.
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
/// Each test starts the game through StartChainTests.StartChain against a new GameServer.Server and
/// queues host taps in Program.Taps. It then drives frames with StartChainTests.Run until a popup
/// or a value appears, and always stops the server in a finally so the next test can open the port
/// again. Most checks compare the client's GlobalInfo.userinfo with the server's own User record,
/// found through ServerUser.
/// </summary>
public class ShopTests
{
    /// A new process: the store connection that InAppPurchaser keeps in statics is not yet made.
    static void NoStoreConnection()
    {
        // Both fields are static and non-public, so they are set to null by reflection. A value
        // left by an earlier test in the same process would otherwise still count as a made store
        // connection.
        foreach (string f in new[] { "storeController", "extensionProvider" })
            typeof(InAppPurchaser).GetField(f, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
    }

    /// The start chain in a new process.
    static GameServer.Server Start(params string[] taps) { return Start(u => { }, taps); }

    /// The same, the device's account set up on the server first.
    static GameServer.Server Start(Action<GameServer.User> account, params string[] taps)
    {
        // This runs before StartChain, so the store set-up that happens during the start begins
        // with no connection.
        NoStoreConnection();
        // The callback runs inside StartChain's setUp, before server.Start, on the device's guest
        // account made with Users.Join. The login that follows therefore already sees the state
        // the test gave it, such as 750 VIP points.
        GameServer.Server server = StartChainTests.StartChain(s => account(s.Users.Join(SystemInfo.deviceUniqueIdentifier, "")));
        // The taps are set only after StartChain, which calls Program.Reset first. Run then hands
        // them to Program.Play frame by frame.
        Program.Taps = taps.ToList();
        return server;
    }

    /// <summary>
    /// The true argument includes inactive Text components, so message texts inside hidden children
    /// are also returned for Assert.Contains.
    /// </summary>
    static string[] Texts(Component c) { return c.GetComponentsInChildren<Text>(true).Select(t => t.text).ToArray(); }


    [Fact]
    public void CoinShop_Opens_WithTheServersCoinPacks()
    {
        GameServer.Server server = Start("BUTTON_MAINSHOP");
        try
        {
            Assert.True(StartChainTests.Run(Program.TapsDone), "the shop did not open");
            PopupCoinShopBehaviour shop = Object.FindObjectOfType<PopupCoinShopBehaviour>();
            Assert.NotNull(shop);
            // Each sub-tab is paired with the server's shop id whose products it must list:
            // regular with DEFAULT_MAINSHOP and high roller with DEFAULT_MAINSHOP_HIGHROLLER.
            foreach (var (list, displayId) in new (CoinItemListView, string)[] { (shop.GetComponentInChildren<CoinSubTabViewRegular>(), "DEFAULT_MAINSHOP"), (shop.GetComponentInChildren<CoinSubTabViewHighRoller>(), "DEFAULT_MAINSHOP_HIGHROLLER") })
            {
                GameServer.Gds.Product[] packs = GameServer.Gds.Products.Where(p => p.Shop == displayId).ToArray();
                // Only items whose grandparent is the list node count, so BuyCoinItem components
                // placed elsewhere under the tab do not enter the comparison.
                BuyCoinItem[] items = list.GetComponentsInChildren<BuyCoinItem>().Where(i => i.transform.parent.parent == list._NodeCoinItemList.transform).ToArray();
                // Whole sequences are compared, so the item count and the order must match the
                // server's product order, not just each text.
                Assert.Equal(packs.Select(p => CurrencyFormatter.formatNumber(p.Coins)), items.Select(i => i._TxtCoin[0].GetComponent<Text>().text));
                // The "0.##" format drops trailing zeros: 4.99 gives "$4.99", 5 gives "$5" and 4.5
                // gives "$4.5".
                Assert.Equal(packs.Select(p => string.Format("${0:0.##}", p.Price)), items.Select(i => i._TxtPriceBuy[0].GetComponent<Text>().text));
            }
            // The store was set up with the server's products.
            Assert.True(Controller.getInappPurchaser().IsInitialized());
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void CoinShop_UnpaidPurchase_ShowsTheStoresFailure_AndTheShopStaysUsable()
    {
        // No test approval is queued before the buy tap, so the store fails the purchase.
        GameServer.Server server = Start("BUTTON_MAINSHOP", "BuyCoinItem.onClickBuy");
        try
        {
            Assert.True(StartChainTests.Run(Program.TapsDone), "taps not done");
            PopupMsgBehaviour failure = null;
            Assert.True(StartChainTests.Run(() => (failure = Object.FindObjectOfType<PopupMsgBehaviour>()) != null, 600), "no failure popup");
            Assert.Contains("PurchasingUnavailable", Texts(failure));
            failure.onOK();
            // The wait holds until both the popup and PurchaseFSM are gone, so the failed purchase
            // has fully ended before the next one starts.
            Assert.True(StartChainTests.Run(() => Object.FindObjectOfType<PopupMsgBehaviour>() == null && galdetra.LanleRex.JobMaker.getFSM("PurchaseFSM") == null, 600), "the failure path did not end");
            // 1,000,000 is the starting balance. Both the client and the server copy must be
            // unchanged after the failure.
            Assert.Equal(1000000, GlobalInfo.userinfo.coin);
            Assert.Equal(1000000, ServerUser(server).Coin);

            // The shop is still open and buys again: a product the server did not list is not found.
            Object.FindObjectOfType<PopupTabViewCoin>().onPurchaseProduct("coin_99", false);
            Assert.True(StartChainTests.Run(() => (failure = Object.FindObjectOfType<PopupMsgBehaviour>()) != null, 600), "the shop no longer buys");
            Assert.Contains("Cannot find product.", Texts(failure));
            Assert.NotNull(Object.FindObjectOfType<PopupCoinShopBehaviour>());
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void CoinShop_TestPaidPurchase_CreditsThePacksCoinsOnce_ARepeatedReceiptIsRefused()
    {
        GameServer.Server server = Start("BUTTON_MAINSHOP", "BuyCoinItem.onClickBuy");
        // The approval is queued with receipt id GPA.0001 before Run plays the buy tap, so that
        // tap's purchase succeeds.
        UnityEngine.Purchasing.UnityPurchasing.ApproveNextPurchaseForTest("GPA.0001");
        try
        {
            PopupCoinBuyCompleteBehaviour done = null;
            Assert.True(StartChainTests.Run(() => (done = Object.FindObjectOfType<PopupCoinBuyCompleteBehaviour>()) != null), "no buy-complete popup");
            GameServer.User user = ServerUser(server);
            // The credited amount is the server's coins minus the start. For example, 6,000,000 on
            // the server gives a paid amount of 5,000,000, whose formatted text must match the
            // item's text.
            long paid = user.Coin - 1000000;
            // The coins of the pack the tap bought (the newest item), as its item shows them.
            Assert.Equal(Object.FindObjectsOfType<BuyCoinItem>().Last()._TxtCoin[0].GetComponent<Text>().text, CurrencyFormatter.formatNumber(paid));
            Assert.Equal(CurrencyFormatter.formatNumber(paid), done._GoTxtCoin.GetComponent<Text>().text);
            // The VIP points the server holds after the purchase have reached the client.
            Assert.Equal(user.VipPoint, GlobalInfo.userinfo.vipPoint);

            done.onCloseButton();
            // Waits up to 1200 frames until the purchase state machine has ended and the top bar's
            // bankroll equals the server's coins.
            Assert.True(StartChainTests.Run(() => galdetra.LanleRex.JobMaker.getFSM("PurchaseFSM") == null && GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == user.Coin, 1200), "the top bar does not show the coins");
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);

            // The same receipt again: the server refuses it, nothing is credited and no popup shows.
            UnityEngine.Purchasing.UnityPurchasing.ApproveNextPurchaseForTest("GPA.0001");
            Object.FindObjectsOfType<BuyCoinItem>().Last().onClickBuy();
            // The wait first sees PurchaseFSM start, within 60 frames. Without it, the next wait
            // for the FSM to be gone could pass before the purchase had begun.
            Assert.True(StartChainTests.Run(() => galdetra.LanleRex.JobMaker.getFSM("PurchaseFSM") != null, 60));
            Assert.True(StartChainTests.Run(() => galdetra.LanleRex.JobMaker.getFSM("PurchaseFSM") == null, 1200), "the refused purchase did not end");
            Assert.Null(Object.FindObjectOfType<PopupCoinBuyCompleteBehaviour>());
            Assert.Null(Object.FindObjectOfType<PopupMsgBehaviour>());
            // The coins are still the start plus one pack, so the second receipt added nothing.
            Assert.Equal(1000000 + paid, user.Coin);
            Assert.Equal(user.Coin, GlobalInfo.userinfo.coin);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void VipPopup_Opens_WithTheServersTierAndPoints()
    {
        // 750 points are set on the server account before login.
        GameServer.Server server = Start(u => u.VipPoint = 750, "BUTTON_GNB_VIP");
        try
        {
            PopupVipInfoBehaviour vip = null;
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && (vip = Object.FindObjectOfType<PopupVipInfoBehaviour>()) != null), "the VIP popup did not open");
            // The login's tier (500 to 2,000 points: 2) picks the tier's image, its selection and its next-tier image.
            Assert.Equal(2, GlobalInfo.userinfo.vipTier);
            // Of the seven tier images, only index 2 is active, matching tier 2.
            Assert.Equal(new[] { false, false, true, false, false, false, false }, vip._Vipimg_list_obj.Select(g => g.activeSelf));
            // Array.FindIndex gives the first active index in each of the two lists, and both must
            // be 2.
            Assert.Equal(new[] { 2, 2 }, new[] { vip._Vipsel_list_obj, vip._Vipimg_s_list_obj }.Select(l => Array.FindIndex(l, g => g.activeSelf)));
            // The gauge shows the points over the tier's upper bound: 750 of 2,000.
            Assert.Equal("750 / 2,000", vip._gauge_num_obj.GetComponent<Text>().text);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void PiggyPopup_Opens_WithTheServersDepositAndTiersPrice_ATestPaidPiggyPaysTheDeposit()
    {
        // Tier 2 and a 3,000,000 deposit are set on the server before login.
        GameServer.Server server = Start(u => { u.PiggyTier = 2; u.PiggyDeposit = 3000000; }, "BUTTON_GNB_PIGGY");
        try
        {
            PopupPiggyBehaviour piggy = null;
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && (piggy = Object.FindObjectOfType<PopupPiggyBehaviour>()) != null), "the piggy popup did not open");
            // Three fifths full: the half-full piggy (step 1) shows the deposit and the tier-2 piggy's price.
            Assert.True(piggy.m_mainaniGo[1].activeSelf && !piggy.m_mainaniGo[0].activeSelf);
            Assert.Equal("3,000,000", piggy.m_coinGo[1].GetComponent<Text>().text);
            // $4.99 is the price shown for the tier-2 piggy.
            Assert.Equal("$4.99", piggy.m_lightmoneyGo[1].GetComponent<Text>().text);

            // Bought (paid in this test): the deposit is paid out and the server's piggy goes up a tier, empty.
            UnityEngine.Purchasing.UnityPurchasing.ApproveNextPurchaseForTest("GPA.0004");
            piggy.Click_light();
            // A nonzero getCoinAdd is the sign that the payout has reached the popup. The wait
            // allows up to 1200 frames.
            Assert.True(StartChainTests.Run(() => piggy.getCoinAdd() > 0, 1200), "the piggy was not bought");
            Assert.Equal(3000000, piggy.getCoinAdd());
            Assert.Equal("3,000,000", piggy.m_resultcoinGo[1].GetComponent<Text>().text);
            GameServer.User user = ServerUser(server);
            // The tuples are compared as longs: coins 1,000,000 + 3,000,000 = 4,000,000, tier 3
            // and deposit 0.
            Assert.Equal((1000000L + 3000000, 3, 0L), (user.Coin, user.PiggyTier, user.PiggyDeposit));
            // The client's copy shows the same new tier and the empty deposit.
            Assert.Equal((3, 0L), (GlobalInfo.userinfo.piggyTier, GlobalInfo.userinfo.piggyNowDeposit));
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void PiggyPopup_NearlyEmpty_ShowsTheLowPiggy_NotTheFullOne()
    {
        // Only the deposit is set, here to 500,000, so the tier stays as the server makes it.
        GameServer.Server server = Start(u => u.PiggyDeposit = 500000, "BUTTON_GNB_PIGGY");
        try
        {
            PopupPiggyBehaviour piggy = null;
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && (piggy = Object.FindObjectOfType<PopupPiggyBehaviour>()) != null), "the piggy popup did not open");
            // A tenth full: below half, so step 1 (under 80%), not the full piggy of step 0.
            Assert.True(piggy.m_mainaniGo[1].activeSelf && !piggy.m_mainaniGo[0].activeSelf);
            Assert.Equal("500,000", piggy.m_coinGo[1].GetComponent<Text>().text);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void DealShop_Opens_WithTheServersDeal()
    {
        // The deal's first product is replaced with "deal_2" before login.
        GameServer.Server server = Start(u => u.Deal.Products[0] = "deal_2", "BUTTON_DEALSHOP");
        try
        {
            PopupSingleDealBehaviour deal = null;
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && (deal = Object.FindObjectOfType<PopupSingleDealBehaviour>()) != null), "the deal popup did not open");
            // deal_2 is shown as 5,000,000 coins for $9.99.
            Assert.Equal("5,000,000", deal._TxtCoin.GetComponent<Text>().text);
            Assert.Equal("$9.99", deal._TxtPrice.GetComponent<Text>().text);
            // The deal the client holds is read from HomeModel in the global data box. Its kind
            // must be DEAL and its expiry the server's Deal.End.
            DealInfo shown = galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>().getDealShop();
            Assert.Equal(Telsavex.Dar2.SlotMachine.DealGroupKind.DEAL, shown.getDealKind());
            Assert.Equal(ServerUser(server).Deal.End, shown.expireDate);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void BoosterTab_WithTossGuide_ShowsTheServersPrices_APaidBoosterIsTheUsersItem()
    {
        GameServer.Server server = Start("BUTTON_BOOSTER_WITH_GUIDE_TOSS");
        try
        {
            PopupTabViewBooster tab = null;
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && (tab = Object.FindObjectOfType<PopupTabViewBooster>()) != null), "the booster tab did not open");
            // This tap opens the tab with the toss guide showing.
            Assert.True(tab._TossGuide.activeSelf);
            CoinShopBoosterItem speed = tab._SpeedBoom.GetComponent<CoinShopBoosterItem>();
            Assert.Equal("$9.99", speed._Price7day.GetComponent<Text>().text);

            // A new receipt id, GPA.0002, approves the 7-day speed booster purchase.
            UnityEngine.Purchasing.UnityPurchasing.ApproveNextPurchaseForTest("GPA.0002");
            speed.onButtonBuy7Day();
            PopupItemBuyCompleteBehaviour done = null;
            Assert.True(StartChainTests.Run(() => (done = Object.FindObjectOfType<PopupItemBuyCompleteBehaviour>()) != null, 1200), "no item buy-complete popup");
            // The complete popup marks the bought item by its active entries: type entry 0 and
            // days entry 2 are the ones this 7-day speed booster turns on.
            Assert.True(done._GoType[0].activeSelf && done._GoDays[2].activeSelf);

            // The next answer with the user's items (the slot's asset refresh) holds the booster.
            done.onCloseButton();
            // The "slot" tap is queued after the popup closes. Entering the slot brings an answer
            // that carries the user's items.
            Program.Taps.Add("slot");
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>().getItemInfo(ItemInfo.SPEEDBOOM) != null, 3000), "the booster is not among the user's items");
            // The expiry the client holds must equal the server's SPEEDBOOM entry in Items.
            Assert.Equal(ServerUser(server).Items[ItemInfo.SPEEDBOOM], galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>().getItemInfo(ItemInfo.SPEEDBOOM).expireDate);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void PaidPurchaseTheServerRefused_IsVerifiedAgainAtTheNextStart_ByItsReceiptsProduct()
    {
        GameServer.Server server = Start("BUTTON_MAINSHOP", "BuyCoinItem.onClickBuy");
        // The purchase endpoint is forced to fail before any frame runs, so the paid purchase is
        // refused.
        server.Gds.ForcedErrors["MobilePurchase.php"] = 1;
        UnityEngine.Purchasing.UnityPurchasing.ApproveNextPurchaseForTest("GPA.0003");
        try
        {
            PopupMsgBehaviour refused = null;
            Assert.True(StartChainTests.Run(() => (refused = Object.FindObjectOfType<PopupMsgBehaviour>()) != null), "no refusal popup");
            Assert.Contains("Server Error : purchase refused", Texts(refused));
            // The server credited nothing.
            Assert.Equal(1000000, ServerUser(server).Coin);
            // The bought pack's coin text is kept before the restart, to compare with the amount
            // credited later.
            string bought = Object.FindObjectsOfType<BuyCoinItem>().Last()._TxtCoin[0].GetComponent<Text>().text;

            // A new start of the app: InAppPurchaser keeps its store connection in statics, so the game's restart
            // never initializes the store again; cleared here as a new start would, the store's Initialize hands the
            // unfinished purchase back and the lobby verifies it without a product id.
            server.Gds.ForcedErrors.Remove("MobilePurchase.php");
            // The forced error is already removed at this point, so the verification made at the
            // next start succeeds.
            refused.onOK();
            NoStoreConnection();
            Program.Taps.Add("admin:restart");
            PopupCoinBuyCompleteBehaviour done = null;
            Assert.True(StartChainTests.Run(() => (done = Object.FindObjectOfType<PopupCoinBuyCompleteBehaviour>()) != null), "the unfinished purchase was not verified");
            long paid = ServerUser(server).Coin - 1000000;
            // The amount credited at the restart must equal the pack bought before it.
            Assert.Equal(bought, CurrencyFormatter.formatNumber(paid));
            Assert.Equal(bought, done._GoTxtCoin.GetComponent<Text>().text);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void LoginPopups_ShowTheServersSaleSeason_ThenItsSecretDeal()
    {
        // No taps are queued: both popups come up after login with no player action.
        GameServer.Server server = Start(u => u.Level = 2);
        // The sale season is set after StartChain returns but before Run drives any frame.
        server.Gds.SaleSeason = "s1";
        try
        {
            PopupSaleInfoBehaviour sale = null;
            Assert.True(StartChainTests.Run(() => (sale = Object.FindObjectOfType<PopupSaleInfoBehaviour>()) != null), "no sale-info popup");
            // The popup's object name carries the season id, so "s1" picks the season's prefab.
            Assert.Equal("PopupSaleInfo_s1(Clone)", sale.name);
            Assert.True(sale._TxtExpireTime.activeSelf);
            // Closing the sale popup lets the secret deal show. The wait for it allows up to 1200
            // frames.
            sale.onCloseButton();

            PopupSecretDealBehaviour deal = null;
            Assert.True(StartChainTests.Run(() => (deal = Object.FindObjectOfType<PopupSecretDealBehaviour>()) != null, 1200), "no secret-deal popup");
            Assert.Equal("1,500,000 coins", deal._TxtG1Coin.GetComponent<Text>().text);
            Assert.Equal("$6.99", deal._TxtG2Price.GetComponent<Text>().text);
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void PiggyBank_ASpinPutsAPartOfItsBetIn_UpToItsMost_AndThePopupShowsItFull()
    {
        // The deposit starts 50 below PiggyMax. For example, a 10,000 bet puts 100 in, which would
        // reach PiggyMax + 50, yet the deposit must stop at PiggyMax.
        GameServer.Server server = Start(u => u.PiggyDeposit = GameServer.Gds.PiggyMax - 50, "slot", "spin", "BUTTON_GNB_PIGGY");
        try
        {
            PopupPiggyBehaviour piggy = null;
            Assert.True(StartChainTests.Run(() => Program.TapsDone() && (piggy = Object.FindObjectOfType<PopupPiggyBehaviour>()) != null), "the piggy popup did not open");
            // The spin's bet (a hundredth of it at tier 1) filled it to its most: the full piggy.
            Assert.Equal(GameServer.Gds.PiggyMax, GlobalInfo.userinfo.piggyNowDeposit);
            // Entry 0 is the full piggy's text, showing PiggyMax.
            Assert.Equal(CurrencyFormatter.formatNumber(GameServer.Gds.PiggyMax), piggy.m_coinGo[0].GetComponent<Text>().text);
        }
        finally { server.Stop(); }
    }
}
