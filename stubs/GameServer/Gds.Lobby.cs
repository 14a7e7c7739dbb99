// Part of the game-server stand-in: the lobby's messages (the login promotions, the time bonus, the VIP and shop bonuses,
// the share's link token, the lounge pass and its deposit, the machines' jackpots, the notice poll), answered from the
// user's state in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Telsavex.Dar2.GDS;

namespace GameServer
{
    public partial class User
    {
        /// The last login (unix seconds; 0: never). A user back after WelcomeBackDays gets the welcome-back bonus.
        public long LastLogin;
        /// Promotions that the next promotion list hands out once (key to bonus; credited when handed out).
        public readonly Dictionary<string, long> LoginBonuses = new Dictionary<string, long>();
        /// The time bonus: its step (1..12: 4, 8 and 12 the special ones) and when it is ready (unix seconds; 0: at the first login).
        public int TimeBonusStep = 1;
        public long TimeBonusReadyAt;
        /// When the VIP bonus and the shop bonus are next ready (promotion key to unix seconds; none: ready).
        public readonly Dictionary<string, long> BonusReadyAt = new Dictionary<string, long>();
        /// The user's time items (the lounge pass "i_lounge_boom", the boosters "i_speed_boom", "i_toss_boom",
        /// "i_level_boom"): item id to expiry (unix seconds).
        public readonly Dictionary<string, long> Items = new Dictionary<string, long>();
        /// Items that expired and whose expiry the user has not yet seen (SetUserAlert clears them).
        public readonly HashSet<string> ExpiredUnseen = new HashSet<string>();
        /// Reward videos the user may still watch today to skip ahead to each special time bonus; the token of the
        /// last video asked for.
        public int SkipAdsLeft = 3;
        public string AdToken = "";
        /// The five-day event the user is in (its start, unix seconds; 0: none) and the days collected.
        public long FiveDayStart;
        public readonly bool[] FiveDayCollected = new bool[5];
        /// Logins so far (the pin-to-top offer comes at the PinToTopLogin-th); free-coin links the user claimed; whether the
        /// user has yet to see the renewed lounge's info (shown as the user enters the lounge).
        public int LoginCount;
        public readonly HashSet<string> ClaimedLinks = new HashSet<string>();
        public bool NeedLoungeInfo;
        /// The lounge jackpots' deposits (diamond, star): each lounge spin puts a part of its bet in; at its limit the jackpot's wheel may be spun.
        public long DiaDeposit, StarDeposit;
        /// Each session token that logged in (a newer login of another session makes an older one "duplicated").
        public readonly HashSet<string> LoggedInTokens = new HashSet<string>();
    }

    public partial class Gds
    {
        public const int WelcomeBackDays = 3;
        public const long WelcomeBackBonus = 30000;
        public const int TimeBonusWaitSec = 600;
        public const long TimeBonusMoney = 5000;
        /// The VIP bonus (its coins a VIP tier and one more) and the shop bonus (its coins a level), each once a day.
        public const long VipBonusMoney = 20000, ShopBonusMoney = 10000;
        public const int BonusWaitSec = 86400;
        public const int JackpotType = 100;
        public const int ErrPromotionNotReady = 787210;

        /// The announcement that the notice poll shows (the server's notice board; "" for none).
        public string Announcement = "";
        /// The season event running this week (one of Bundles.Seasons; "" for none): its popup for users past level 1.
        public string SeasonEvent = "";
        /// The machine the server announces as new ("" for none): its popup (prefab "PopupNewSlot_<id>") at each login.
        public string NewSlot = "";
        /// The free-coin links handed out (link token to coins); each user claims a link once.
        public readonly Dictionary<string, long> FreeCoinLinks = new Dictionary<string, long>();
        public const int PinToTopLogin = 3;
        public const long FacebookLinkBonus = 100000;
        /// Each machine's jackpot (type JackpotType), seeded from its max bet and grown by a part of each bet.
        public readonly Dictionary<string, long> Jackpots = new Dictionary<string, long>();

        partial void RegisterLobby()
        {
            // Messages another part may answer too run its handler first; a prize of another promotion is its part's.
            Chain("GDS::GetNoti_Req", Noti);
            m_handlers["GDS::GetSlotJackpotInfo_Req"] = JackpotInfo;
            Chain("GDS::GetPromotionInfoList_Req", Promotions);
            m_handlers.TryGetValue("GDS::AcceptPromotionPrizeInfo_Req", out var otherPrize);
            m_handlers["GDS::AcceptPromotionPrizeInfo_Req"] = (req, res, u) => Messages.GetString(req, "promotionKey") == PromoTimeBonus || otherPrize == null ? AcceptPrize(req, res, u) : otherPrize(req, res, u);
            Chain("GDS::SetUserAlert_Req", SeenAlert);
            Chain("GDS::GetAdInfo_Req", (req, res, u) =>
            {
                var info = ((GetAdInfo_Res)res).info;
                info.skipToWheelbonusAdRemain = info.skipToBallbonusAdRemain = info.skipToSevenbonusAdRemain = u.SkipAdsLeft;
                return 0;
            });
            Chain("GDS::GetAdToken_Req", AdToken);
            m_handlers["GDS::GetLoungeJackpotInfo_Req"] = LoungeJackpotInfo;
            m_handlers["GDS::SpinLoungeJackpot_Req"] = SpinLoungeJackpot;
            m_handlers["GDS::GetFiveDayEvent_Req"] = FiveDay;
            m_handlers["GDS::GetFiveDayEventReward_Req"] = FiveDayReward;
            m_handlers["GDS::GenerateLinkToken_Req"] = LinkToken;
            // Every answer that carries the user's items (the client replaces its items with them) holds the user's items.
            foreach (string msgid in Messages.ByName.Keys.Where(n => AnswerType(n)?.GetField("itemResults") != null && n != "GDS::Login_Req").ToList())
                Chain(msgid, (req, res, u) => { AddItems(res, u); return 0; });
        }

        /// Runs a message's earlier part's handler (if any) before this part's.
        void Chain(string msgid, Func<object, object, User, int> handler)
        {
            if (!m_handlers.TryGetValue(msgid, out var before)) { m_handlers[msgid] = handler; return; }
            m_handlers[msgid] = (req, res, u) => { int e = before(req, res, u); return e != 0 ? e : handler(req, res, u); };
        }

        /// A notice poll of a session that a later login replaced, or that the server ended, is answered with the
        /// flag the client reads (errorcode 0), not the session error.
        partial void SessionLobby(string msgid, object req, User user, ref int error)
        {
            if (msgid == "GDS::GetNoti_Req" && error == ErrSessionExpired && user != null) error = 0;
        }

        partial void LoginLobby(Login_Res res, User u)
        {
            long now = Now();
            if (u.LastLogin != 0 && now - u.LastLogin >= WelcomeBackDays * 86400L)
                u.LoginBonuses[PromoWelcomeBack] = WelcomeBackBonus * Math.Max(1, u.Level);
            u.LastLogin = now;
            if (++u.LoginCount == 1 && u.Key.StartsWith("fb:")) u.LoginBonuses[PromoFacebookLink] = FacebookLinkBonus;
            res.bShowPinToTopPopup = u.LoginCount == PinToTopLogin;
            res.alert.bNeedSeeLoungeInfoPopup = u.NeedLoungeInfo;
            if (SeasonEvent != "")
            {
                // This week's season: from its Monday (UTC) for seven days.
                long monday = now - (now / 86400 + 3) % 7 * 86400 - now % 86400;
                res.seasons.Add(new SeasonInfo { seasonID = SeasonEvent, seasonStartTime = (int)monday, seasonEndTime = (int)(monday + 7 * 86400), seasonalEventInfoPopup = 1 });
            }
            if (NewSlot != "")
            {
                res.newSlotInfo.subGameID = NewSlot;
                res.newSlotInfo.prefabFileName = "PopupNewSlot_" + NewSlot;
            }
            u.LoggedInTokens.Add(u.Token);
            if (u.TimeBonusReadyAt == 0) u.TimeBonusReadyAt = now;   // a new user's first bonus is ready at once
            foreach (Machine m in Machine.All) res.jackpotInfoList.subInfoList.Add(JackpotOf(m));
            // Items that ran out since are dropped and their expiry alerted; the others are sent with their expiry.
            foreach (var item in u.Items.Where(i => i.Value <= now).ToList()) { u.Items.Remove(item.Key); u.ExpiredUnseen.Add(item.Key); }
            AddItems(res, u);
            res.LJInfo.DiaDeposit = u.DiaDeposit;
            res.LJInfo.DiaMax = DiaMax;
            res.LJInfo.StarDeposit = u.StarDeposit;
            res.LJInfo.StarMax = StarMax;
            res.alert.bNeedAlertLoungeBoomExpire = u.ExpiredUnseen.Contains(ItemLoungePass);
            res.alert.bNeedAlertSpeedBoomExpire = u.ExpiredUnseen.Contains("i_speed_boom");
            res.alert.bNeedAlertTossBoomExpire = u.ExpiredUnseen.Contains("i_toss_boom");
            res.alert.bNeedAlertLevelBoomExpire = u.ExpiredUnseen.Contains("i_level_boom");
        }

        public const string ItemLoungePass = "i_lounge_boom";
        public const long DiaMax = 1000000, StarMax = 500000;

        /// A lounge jackpot's pots (one, two, three symbols) and its three wheels: money wedges and one symbol wedge each.
        static _LoungeJackpotInfo LoungeWheels(LoungeJackpotType type)
        {
            long scale = type == LoungeJackpotType.LJT_DIAMOND ? 2 : 1;
            var info = new _LoungeJackpotInfo { type = type, symbol1Reserve = 500000 * scale, symbol2Reserve = 2000000 * scale, symbol3Reserve = 10000000 * scale };
            // The wheels hold 8, 10 and 12 wedges (as the client's wheels are cut).
            foreach (var (wheel, wedges) in new[] { (info.wheel1, 8), (info.wheel2, 10), (info.wheel3, 12) })
            {
                for (int w = 1; w < wedges; w++) wheel.Add(new _WedgeInfo { type = WedgeType.WT_MONNEY, value = 10000 * w * scale });
                wheel.Add(new _WedgeInfo { type = WedgeType.WT_SYMBOL1, value = 0 });
            }
            return info;
        }

        int LoungeJackpotInfo(object request, object answer, User u)
        {
            var res = (GetLoungeJackpotInfo_Res)answer;
            res.type = ((GetLoungeJackpotInfo_Req)request).type;
            res.info = LoungeWheels(res.type);
            return 0;
        }

        /// A full deposit's spin: a wedge drawn on each wheel; the money wedges paid, and the pot of the symbols' count.
        int SpinLoungeJackpot(object request, object answer, User u)
        {
            var req = (SpinLoungeJackpot_Req)request;
            var res = (SpinLoungeJackpot_Res)answer;
            bool dia = req.type == LoungeJackpotType.LJT_DIAMOND;
            if (req.type == LoungeJackpotType.LJT_NONE || (dia ? u.DiaDeposit < DiaMax : u.StarDeposit < StarMax)) return ErrPromotionNotReady;
            _LoungeJackpotInfo info = LoungeWheels(req.type);
            var drawn = new List<WedgeResult>();
            foreach (var wheel in new[] { info.wheel1, info.wheel2, info.wheel3 })
            {
                _WedgeInfo w;
                lock (m_rnd) w = wheel[m_rnd.Next(wheel.Count)];
                drawn.Add(new WedgeResult { wType = w.type, money = w.value });
            }
            res.type = req.type;
            res.w1 = drawn[0]; res.w2 = drawn[1]; res.w3 = drawn[2];
            res.winSymbolCount = drawn.Count(d => d.wType != WedgeType.WT_MONNEY);
            res.jackpotMoney = res.winSymbolCount == 3 ? info.symbol3Reserve : res.winSymbolCount == 2 ? info.symbol2Reserve : res.winSymbolCount == 1 ? info.symbol1Reserve : 0;
            res.totalWinMoney = drawn.Sum(d => d.money) + res.jackpotMoney;
            u.Coin += res.totalWinMoney;
            if (dia) u.DiaDeposit = 0; else u.StarDeposit = 0;
            res.nowDiaDeposit = u.DiaDeposit;
            res.nowStarDeposit = u.StarDeposit;
            res.userFinalMoney = u.Coin;
            return 0;
        }

        static void AddItems(object res, User u)
        {
            long no = 0;
            foreach (var item in u.Items)
                Messages.AddValue(res, "itemResults.itemInfoList", new Telsavex.Dar2.Odin.UserManager.ItemInfo { itemUniqueNo = ++no, itemId = item.Key, type = "T", totCnt = 1, curCnt = 1, expireDate = item.Value });
        }

        /// The user saw an item's expiry: it is not alerted again.
        int SeenAlert(object request, object answer, User u)
        {
            var req = (SetUserAlert_Req)request;
            if (req.kind == AlertKind.SAW_LOUNGE_INFO_POPUP && req.set) u.NeedLoungeInfo = false;
            string item = req.kind == AlertKind.SAW_LOUNGE_BOOM ? ItemLoungePass : req.kind == AlertKind.SAW_SPEED_BOOM ? "i_speed_boom"
                : req.kind == AlertKind.SAW_TOSS_BOOM ? "i_toss_boom" : req.kind == AlertKind.SAW_LEVEL_BOOM ? "i_level_boom" : null;
            if (item != null && req.set) u.ExpiredUnseen.Remove(item);
            return 0;
        }

        partial void SpinLobby(object req, object res, User u, Machine m, long bet, long win)
        {
            // A hundredth of each bet goes to the machine's jackpot; in the lounge a tenth (a twentieth) to the diamond (star) deposit.
            JackpotOf(m);
            Jackpots[m.Id] += bet / 100;
            if (Messages.Get(req, "loungeMode") is bool lounge && lounge)
            {
                u.DiaDeposit = Math.Min(DiaMax, u.DiaDeposit + bet / 10);
                u.StarDeposit = Math.Min(StarMax, u.StarDeposit + bet / 20);
            }
            Messages.Set(res, "userinfo.diaDeposit", u.DiaDeposit);
            Messages.Set(res, "userinfo.starDeposit", u.StarDeposit);
        }

        SlotJackpotSubInfo JackpotOf(Machine m)
        {
            if (!Jackpots.ContainsKey(m.Id)) Jackpots[m.Id] = m.CoinSizes.Last() * m.Paylines.Count * 100;
            return new SlotJackpotSubInfo { subGameId = m.Id, jackpotType = JackpotType, reserveMoney = Jackpots[m.Id] };
        }

        int JackpotInfo(object req, object answer, User u)
        {
            var res = (GetSlotJackpotInfo_Res)answer;
            foreach (Machine m in Machine.All) res.jackpotInfoList.subInfoList.Add(JackpotOf(m));
            return 0;
        }

        int Noti(object request, object answer, User u)
        {
            var req = (GetNoti_Req)request;
            var res = (GetNoti_Res)answer;
            if (req.token != u.Token)
            {
                // Replaced by a later login of the account: duplicated; else the session was ended: expired.
                if (u.LoggedInTokens.Contains(u.Token)) res.info.duplicatedUser = true;
                else res.info.tokenExpired = true;
                return 0;
            }
            res.info.announceMsg = Announcement;
            res.requestGiftRemain = req.requestGiftRemain;
            return 0;
        }

        /// A token for the reward video the user is about to watch (none left today: the code's error).
        int AdToken(object request, object answer, User u)
        {
            var req = (GetAdToken_Req)request;
            var res = (GetAdToken_Res)answer;
            bool skip = req.type == AdType.AD_SKIP_TO_WHEEL || req.type == AdType.AD_SKIP_TO_BALL || req.type == AdType.AD_SKIP_TO_SEVEN;
            if (skip && u.SkipAdsLeft <= 0) return ErrPromotionNotReady;
            res.type = req.type;
            res.ADToken = u.AdToken = Guid.NewGuid().ToString("N");
            return 0;
        }

        /// A share's link token (its key: BR_FEED, BR_INVITE...): a free-coin link of FreeCoinLinks worth the sharer's time
        /// bonus, which each user who opens it then claims once.
        int LinkToken(object request, object answer, User u)
        {
            var req = (GenerateLinkToken_Req)request;
            LinkTokenInfo info = ((GenerateLinkToken_Res)answer).tokenInfo;
            info.linktoken = Guid.NewGuid().ToString("N");
            info.type = info.bonusMainKey = req.bonusMainKey;
            info.puid = u.Uid;
            info.bonusMoney = FreeCoinLinks[info.linktoken] = TimeBonusMoney * u.Level;
            return 0;
        }

        public const string PromoFiveDay = "FIVEDAY_EVENT";
        public const long FiveDayMoney = 20000;

        /// The day (1..5) of the user's running five-day event, or 0 when none runs (not started, over, or all collected).
        static int FiveDayDay(User u)
        {
            long now = Now();
            if (u.FiveDayStart == 0 || now >= u.FiveDayStart + 5 * 86400L || u.FiveDayCollected.All(c => c)) return 0;
            return (int)((now - u.FiveDayStart) / 86400) + 1;
        }

        /// The event's promotion: val3 set while a day up to today waits to be collected (the client then shows the event).
        static PromotionInfo FiveDayInfo(User u)
        {
            int day = FiveDayDay(u);
            bool due = Enumerable.Range(0, day).Any(d => !u.FiveDayCollected[d]);
            return new PromotionInfo { key = PromoFiveDay, val1 = day, val3 = due ? 1 : 0, waitTimeInSec = (int)Math.Max(0, u.FiveDayStart + 5 * 86400L - Now()), levelBoomPlier = 1f, vipBoomPlier = VipBoomPlier(u) };
        }

        int FiveDay(object request, object answer, User u)
        {
            var res = (GetFiveDayEvent_Res)answer;
            res.nowDay = FiveDayDay(u);
            res.day1Received = u.FiveDayCollected[0] ? 1 : 0;
            res.day2Received = u.FiveDayCollected[1] ? 1 : 0;
            res.day3Received = u.FiveDayCollected[2] ? 1 : 0;
            res.day4Received = u.FiveDayCollected[3] ? 1 : 0;
            res.day5Received = u.FiveDayCollected[4] ? 1 : 0;
            for (int d = 1; d <= 5; d++) res.rewardMoney.Add(FiveDayMoney * d);
            res.regDate = u.FiveDayStart;
            res.lastDayChangedUTCTime = u.FiveDayStart + (Math.Max(1, res.nowDay) - 1) * 86400L;
            res.endUTCTime = u.FiveDayStart + 5 * 86400L;
            return 0;
        }

        /// Collecting a day up to today that is not yet collected: its coins credited.
        int FiveDayReward(object request, object answer, User u)
        {
            var req = (GetFiveDayEventReward_Req)request;
            var res = (GetFiveDayEventReward_Res)answer;
            int day = FiveDayDay(u);
            if (req.collectDay < 1 || req.collectDay > day || u.FiveDayCollected[req.collectDay - 1]) return ErrPromotionNotReady;
            u.FiveDayCollected[req.collectDay - 1] = true;
            res.rewardMoney = Boosted(u, FiveDayMoney * req.collectDay);
            u.Coin += res.rewardMoney;
            res.collectDay = req.collectDay;
            res.nowDay = day;
            res.day1Received = u.FiveDayCollected[0] ? 1 : 0;
            res.day2Received = u.FiveDayCollected[1] ? 1 : 0;
            res.day3Received = u.FiveDayCollected[2] ? 1 : 0;
            res.day4Received = u.FiveDayCollected[3] ? 1 : 0;
            res.day5Received = u.FiveDayCollected[4] ? 1 : 0;
            res.baseMoney = FiveDayMoney * req.collectDay;
            res.boomplier = VipBoomPlier(u);
            res.complete = u.FiveDayCollected.All(c => c);
            res.promotionInfo = FiveDayInfo(u);
            return 0;
        }

        /// The special bonus wheel's segments (PopupBonusnormalwheelBehaviour.SetPrize).
        static readonly float[] SpecialMultipliers = { 10f, 3.5f, 2.5f, 7f, 4f, 3.7f, 3f, 3.2f, 2f };

        const string PromoWelcomeBack = "BR_WELCOMEBACK", PromoTimeBonus = "BOOMBOOM_TIMEBONUS", PromoFacebookLink = "BR_FACEBOOK_LINK", PromoFreeCoin = "TOKEN_FREE_COIN";
        const string PromoVipBonus = "VIP_FREEMONEY_BONUS", PromoShopBonus = "COIN_SHOP_BONUS";

        /// The user's running promotions (those the request's filter names, if it names any): the time bonus with
        /// its wait, and the login bonuses due, credited as they are handed out.
        int Promotions(object request, object answer, User u)
        {
            var req = (GetPromotionInfoList_Req)request;
            var res = (GetPromotionInfoList_Res)answer;
            Func<string, bool> asked = key => req.targetEventFilter.Count == 0 || req.targetEventFilter.Contains(key);
            if (asked(PromoTimeBonus)) res.promotionInfoList.infoList.Add(TimeBonusInfo(u));
            foreach (string key in new[] { PromoVipBonus, PromoShopBonus }.Where(asked)) res.promotionInfoList.infoList.Add(BonusInfo(u, key));
            // A free-coin link the request brings: its coins once per user (0 for a link unknown or claimed: the client's "outdated" message).
            foreach (var link in req.eventParams.Where(p => p.eventkey == PromoFreeCoin))
            {
                long coins = FreeCoinLinks.TryGetValue(link.param ?? "", out long c) && u.ClaimedLinks.Add(link.param) ? Boosted(u, c) : 0;
                res.promotionInfoList.infoList.Add(new PromotionInfo { key = PromoFreeCoin, bonusMoney = coins, levelBoomPlier = 1f, vipBoomPlier = VipBoomPlier(u) });
                u.Coin += coins;
            }
            if (asked(PromoFiveDay) && FiveDayDay(u) > 0) res.promotionInfoList.infoList.Add(FiveDayInfo(u));
            foreach (var bonus in u.LoginBonuses.Where(b => asked(b.Key)).ToList())
            {
                long coins = Boosted(u, bonus.Value);
                res.promotionInfoList.infoList.Add(new PromotionInfo { key = bonus.Key, bonusMoney = coins, levelBoomPlier = 1f, vipBoomPlier = VipBoomPlier(u) });
                u.Coin += coins;
                u.LoginBonuses.Remove(bonus.Key);
            }
            return 0;
        }

        static string TimeBonusType(int step)
        {
            return step == 4 ? "BR_WHEEL_BONUS" : step == 8 ? "BR_LOTTERY_BONUS" : step == 12 ? "BR_SEVEN_BONUS" : "BR_DEFAULT_BOOM_BONUS";
        }

        static PromotionInfo TimeBonusInfo(User u)
        {
            return new PromotionInfo { key = PromoTimeBonus, val1 = u.TimeBonusStep, val3 = TimeBonusWaitSec, waitTimeInSec = (int)Math.Max(0, u.TimeBonusReadyAt - Now()),
                bonusMoney = Boosted(u, TimeBonusMoney * u.Level), levelBoomPlier = 1f, vipBoomPlier = VipBoomPlier(u), strVal = TimeBonusType(u.TimeBonusStep) };
        }

        /// The VIP or the shop bonus: its coins and its wait.
        static PromotionInfo BonusInfo(User u, string key)
        {
            long money = key == PromoVipBonus ? VipBonusMoney * (VipTier(u.VipPoint) + 1) : ShopBonusMoney * u.Level;
            long ready = u.BonusReadyAt.TryGetValue(key, out long at) ? at : 0;
            return new PromotionInfo { key = key, bonusMoney = Boosted(u, money), waitTimeInSec = (int)Math.Max(0, ready - Now()), levelBoomPlier = 1f, vipBoomPlier = VipBoomPlier(u) };
        }

        /// Collecting the time bonus once it is ready: its coins credited, the next step's wait started; the VIP or
        /// the shop bonus once ready: its coins credited, its next wait started. Each counts for its daily mission.
        int AcceptPrize(object request, object answer, User u)
        {
            var req = (AcceptPromotionPrizeInfo_Req)request;
            var res = (AcceptPromotionPrizeInfo_Res)answer;
            res.promotionKey = req.promotionKey;
            res.extraInfo = req.extraInfo;
            if (req.promotionKey == PromoVipBonus || req.promotionKey == PromoShopBonus)
            {
                res.resultPromotionInfo = BonusInfo(u, req.promotionKey);
                if (res.resultPromotionInfo.waitTimeInSec > 0) return ErrPromotionNotReady;
                u.Coin += res.resultPromotionInfo.bonusMoney;
                u.BonusReadyAt[req.promotionKey] = Now() + BonusWaitSec;
                res.nextDisplayPromotionInfo = BonusInfo(u, req.promotionKey);
                CountMission(u, req.promotionKey == PromoVipBonus ? Telsavex.Dar2.SlotMachine.MissionRequestType.MS_VIPBONUS : Telsavex.Dar2.SlotMachine.MissionRequestType.MS_SHOPBONUS);
                return 0;
            }
            if (req.promotionKey != PromoTimeBonus || u.TimeBonusReadyAt > Now()) return ErrPromotionNotReady;
            res.resultPromotionInfo = TimeBonusInfo(u);
            res.resultPromotionInfo.waitTimeInSec = 0;
            res.resultPromotionInfo.resultMultiplier = 1f;
            if (res.resultPromotionInfo.strVal != TimeBonusType(1))
            {
                // A special bonus (wheel, ball, seven): the base bonus times a multiplier drawn from its wheel's segments.
                float multiplier;
                lock (m_rnd) multiplier = SpecialMultipliers[m_rnd.Next(SpecialMultipliers.Length)];
                res.resultPromotionInfo.resultMultiplier = multiplier;
                res.resultPromotionInfo.bonusMoney = (long)(res.resultPromotionInfo.bonusMoney * multiplier);
            }
            u.Coin += res.resultPromotionInfo.bonusMoney;
            CountMission(u, Telsavex.Dar2.SlotMachine.MissionRequestType.MS_BOOMBOOMBONUS);
            u.TimeBonusStep = u.TimeBonusStep % 12 + 1;
            u.TimeBonusReadyAt = Now() + TimeBonusWaitSec;
            res.nextDisplayPromotionInfo = TimeBonusInfo(u);
            return 0;
        }
    }
}
