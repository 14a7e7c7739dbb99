// Part of the game-server stand-in: the home part's messages (the gift inbox, daily missions, the league, level-up and
// VIP-up after a spin). Each user's inbox, missions and league standing live on its User, in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;

namespace GameServer
{
    public partial class User
    {
        /// The gifts waiting in the user's inbox (a new user gets a few from the server's own senders).
        public List<UserInboxMessageInfo> Inbox;
        /// Gifts collected today.
        public int GiftsToday;
        /// Today's daily missions: goals, progress, rewards and what was received.
        public DailyMissionInfo Daily;
        /// The first-time missions, while they run (null: none, or all five steps done): the step's game, quests, end time.
        public FirstMissionInfo First;
        /// The running league: its id, start and end, and the user's points in it.
        public string LeagueId;
        public long LeagueStart, LeagueEnd, LeaguePoints;
        /// The closed leagues whose prize the user has not collected (GetNoti names them in closedLeagues),
        /// each with the user's final points.
        public readonly Dictionary<string, long> ClosedLeagues = new Dictionary<string, long>();
        /// The user's results in the leagues that closed, newest first.
        public readonly List<_LeagueWinInfo> LeagueHistory = new List<_LeagueWinInfo>();
    }

    public partial class Gds
    {
        /// A gift id (AcceptUserInboxMessage) that the user doesn't hold, or has let expire.
        public const int ErrNoSuchMessage = 787210;
        /// A mission reward (AcceptMissionReward) that is not cleared yet or already received.
        public const int ErrMissionNotCleared = 787211;
        /// GetMyLeaguePrize of a league that is not the user's closed one (the code ends quietly on it).
        public const int ErrNoLeaguePrize = 786950;

        const long LeagueLength = 7 * 24 * 3600, VipPointBet = 10000;
        long m_nextMessageUid = 5000001;
        static readonly string[] Senders = { "MR. BOOMBOOM", "BOOMBOOM TEAM", "LUCKY BOOM" };
        /// A league point in the client's unit (it shows the points over SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER).
        static readonly long LeaguePoint = galdetra.Slot.SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER;
        /// The league's other players (uid, name, points) beside the user.
        static readonly (long uid, string name, long point)[] Rivals = { (900001, "DIAMOND DAN", 120000 * LeaguePoint), (900002, "LUCKY LUCY", 60000 * LeaguePoint),
            (900003, "SPIN SAM", 20000 * LeaguePoint), (900004, "BELL BETTY", 5000 * LeaguePoint) };

        partial void RegisterHome()
        {
            m_handlers["GDS::GetCoinMessageList_Req"] = GiftList;
            m_handlers["GDS::AcceptUserInboxMessage_Req"] = AcceptGifts;
            m_handlers["GDS::GetMissionInfo_Req"] = MissionInfo;
            m_handlers["GDS::AcceptMissionReward_Req"] = AcceptMissionReward;
            m_handlers["GDS::GetCurrentLeagueInfo_Req"] = LeagueInfo;
            m_handlers["GDS::GetLeagueSpinResInfo_Req"] = LeagueSpinInfo;
            m_handlers["GDS::GetLeagueHistory_Req"] = LeagueHistory;
            m_handlers["GDS::GetMyLeaguePrize_Req"] = LeaguePrize;
            // The notice poll is the lobby part's message; its answer's home fields are NotiHomeFields'.
            m_handlers["GDS::GetNoti_Req"] = (req, res, u) => { NotiHomeFields((GetNoti_Req)req, (GetNoti_Res)res, u); return 0; };
        }

        /// The home part's fields of the notice answer: the gift count (when asked), the user's closed leagues
        /// (whose prize CollectLeagueRewardFSM then collects) and the running league's start and end.
        void NotiHomeFields(GetNoti_Req req, GetNoti_Res res, User u)
        {
            HomeState(u);
            if (req.requestGiftRemain) res.giftRemain = u.Inbox.Count(m => m.expireDate > Now());
            res.closedLeagues.Clear();
            res.closedLeagues.AddRange(u.ClosedLeagues.Keys);
            res.normalLGStartTime = u.LeagueStart;
            res.normalLGEndTime = u.LeagueEnd;
        }

        partial void LoginHome(Login_Res res, User u)
        {
            HomeState(u);
            res.closedLeagues.Clear();
            res.closedLeagues.AddRange(u.ClosedLeagues.Keys);
        }

        /// The user's home state, made on first sight: a few gifts, today's missions, the running league.
        void HomeState(User u)
        {
            long now = Now();
            if (u.Inbox == null)
            {
                u.Inbox = new List<UserInboxMessageInfo>();
                for (int i = 0; i < Senders.Length; i++)
                    u.Inbox.Add(new UserInboxMessageInfo
                    {
                        messageUid = m_nextMessageUid++, senderName = Senders[i], senderUID = 1 + i, receiverUID = u.Uid,
                        messageType = UserMessageType.UMT_MONEY, money = 10000L * (i + 1), message = "A gift of coins for you!",
                        expireDate = now + (i + 1) * 24 * 3600,
                    });
            }
            // A new day: new daily missions (the next of the four days), no gifts collected yet.
            if (u.Daily == null || DateTimeOffset.FromUnixTimeSeconds(u.Daily.lastUpdateDate).UtcDateTime.Date != DateTime.UtcNow.Date)
            {
                u.GiftsToday = 0;
                u.Daily = new DailyMissionInfo
                {
                    nowTryDay = u.Daily == null ? 1 : u.Daily.nowTryDay % 4 + 1, rewardMultiple = 1, lastUpdateDate = now,
                    spinGoal = 1, spinReward = 5000, betGoal = 50000, betReward = 10000, bigwinGoal = 1, bigwinReward = 20000,
                    boomboomBonusCollectGoal = 1, boomboomBonusCollectReward = 5000, vipBonusCollectGoal = 1, vipBonusCollectReward = 5000,
                    shopBonusCollectGoal = 1, shopBonusCollectReward = 5000, socialGiftCollectGoal = 1, socialGiftCollectReward = 5000,
                    allClearReward = 100000,
                };
            }
            if (u.LeagueId == null || u.LeagueEnd <= now)
            {
                if (u.LeagueId != null)
                {
                    u.ClosedLeagues[u.LeagueId] = u.LeaguePoints;
                    int rank = Rank(u.LeaguePoints);
                    u.LeagueHistory.Insert(0, new _LeagueWinInfo { leagueID = u.LeagueId, totalUsers = Rivals.Length + 1, rank = rank, point = u.LeaguePoints,
                        gameEndUTCTime = u.LeagueEnd, prize = Prize(PrizePool(u), rank), reward = new _LeagueReward { money = Prize(PrizePool(u), rank) } });
                }
                u.LeagueStart = now - 3600;
                u.LeagueEnd = u.LeagueStart + LeagueLength;
                u.LeagueId = "LG" + u.LeagueStart;
                u.LeaguePoints = 0;
            }
        }

        int GiftList(object req, object answer, User u)
        {
            var res = (GetCoinMessageList_Res)answer;
            HomeState(u);
            long now = Now();
            u.Inbox.RemoveAll(m => m.expireDate <= now);
            res.myInBox.infoList.AddRange(u.Inbox);
            res.todayReceived = u.GiftsToday;
            return 0;
        }

        /// Credits each named gift's coins, if the user holds every one of them (else nothing and the error).
        int AcceptGifts(object request, object answer, User u)
        {
            var req = (AcceptUserInboxMessage_Req)request;
            var res = (AcceptUserInboxMessage_Res)answer;
            HomeState(u);
            long now = Now();
            List<UserInboxMessageInfo> gifts = req.messageUids.Select(id => u.Inbox.FirstOrDefault(m => m.messageUid == id && m.expireDate > now)).ToList();
            if (gifts.Count == 0 || gifts.Contains(null)) return ErrNoSuchMessage;
            foreach (UserInboxMessageInfo g in gifts.Distinct())
            {
                u.Inbox.Remove(g);
                u.Coin += g.money;
                u.GiftsToday++;
                CountMission(u, MissionRequestType.MS_SOCIALBONUS);
                res.messageUids.Add(g.messageUid);
                res.addTotalMoney += g.money;
            }
            FillUser(res, u);
            return 0;
        }

        int MissionInfo(object req, object answer, User u)
        {
            var res = (GetMissionInfo_Res)answer;
            HomeState(u);
            res.dailyMissionInfo.Add(u.Daily);
            if (u.First != null && u.First.firstMissionEndUTCTime > Now()) res.firstMissionInfo.Add(u.First);
            return 0;
        }

        /// The daily mission of the request's type, or the all-clear, if cleared and not yet received: its reward credited.
        int AcceptMissionReward(object request, object answer, User u)
        {
            var req = (AcceptMissionReward_Req)request;
            var res = (AcceptMissionReward_Res)answer;
            HomeState(u);
            DailyMissionInfo d = u.Daily;
            long reward;
            switch (req.type)
            {
                case MissionRequestType.MS_SPIN: reward = Receive(ref d.spinReceived, d.spinNow >= d.spinGoal, d.spinReward); break;
                case MissionRequestType.MS_TOTALBET: reward = Receive(ref d.betReceived, d.betNow >= d.betGoal, d.betReward); break;
                case MissionRequestType.MS_BIGWIN: reward = Receive(ref d.bigwinReceived, d.bigwinNow >= d.bigwinGoal, d.bigwinReward); break;
                case MissionRequestType.MS_BOOMBOOMBONUS: reward = Receive(ref d.boomboomBonusCollectReceived, d.boomboomBonusCollectNow >= d.boomboomBonusCollectGoal, d.boomboomBonusCollectReward); break;
                case MissionRequestType.MS_VIPBONUS: reward = Receive(ref d.vipBonusCollectReceived, d.vipBonusCollectNow >= d.vipBonusCollectGoal, d.vipBonusCollectReward); break;
                case MissionRequestType.MS_SHOPBONUS: reward = Receive(ref d.shopBonusCollectReceived, d.shopBonusCollectNow >= d.shopBonusCollectGoal, d.shopBonusCollectReward); break;
                case MissionRequestType.MS_SOCIALBONUS: reward = Receive(ref d.socialGiftCollectReceived, d.socialGiftCollectNow >= d.socialGiftCollectGoal, d.socialGiftCollectReward); break;
                case MissionRequestType.MS_ALLCLEAR: reward = Receive(ref d.allClearReceived, d.allClearNow != 0, d.allClearReward); break;
                case MissionRequestType.MS_FIRSTMISSION: reward = FirstStepReward(u); break;
                default: reward = 0; break;
            }
            if (reward == 0) return ErrMissionNotCleared;
            reward = Boosted(u, reward * Math.Max(1, d.rewardMultiple));
            u.Coin += reward;
            res.type = req.type;
            res.bonusMoney = reward;
            res.levelBoomPlier = 1f;
            res.vipBoomPlier = VipBoomPlier(u);
            return 0;
        }

        /// The all-clear once the seven daily missions are reached; whether it cleared now.
        static bool ClearAll(DailyMissionInfo d)
        {
            bool allReached = d.spinNow >= d.spinGoal && d.betNow >= d.betGoal && d.bigwinNow >= d.bigwinGoal
                && d.boomboomBonusCollectNow >= d.boomboomBonusCollectGoal && d.vipBonusCollectNow >= d.vipBonusCollectGoal
                && d.shopBonusCollectNow >= d.shopBonusCollectGoal && d.socialGiftCollectNow >= d.socialGiftCollectGoal;
            bool cleared = allReached && d.allClearNow == 0;
            if (cleared) { d.allClearNow = 1; d.lastAllSuccessDate = Now(); }
            return cleared;
        }

        /// A bonus or gift collected (where the server pays it) counts for its daily mission: the time bonus and its
        /// special games (MS_BOOMBOOMBONUS), the VIP bonus, the shop bonus, a gift (MS_SOCIALBONUS).
        void CountMission(User u, MissionRequestType type)
        {
            HomeState(u);
            DailyMissionInfo d = u.Daily;
            if (type == MissionRequestType.MS_BOOMBOOMBONUS) d.boomboomBonusCollectNow++;
            if (type == MissionRequestType.MS_VIPBONUS) d.vipBonusCollectNow++;
            if (type == MissionRequestType.MS_SHOPBONUS) d.shopBonusCollectNow++;
            if (type == MissionRequestType.MS_SOCIALBONUS) d.socialGiftCollectNow++;
            ClearAll(d);
        }

        /// The first-time missions' steps: five games, a step's quests (spins on its game, winning spins, big wins).
        static readonly string[] FirstGames = { "DIAMONDCLASSIC", "FORTUNEPOT", "EGYPTIONTREASURE", "DOUBLESHOT", "CANDYRUSH" };

        /// A player's first-time missions from step 1, running for a week.
        public static FirstMissionInfo NewFirstMission()
        {
            var f = new FirstMissionInfo { firstMissionEndUTCTime = Now() + 7 * 24 * 3600 };
            f.gameIds.AddRange(FirstGames);
            FirstStepGoals(f);
            return f;
        }

        /// mainProgress is twice the step's index, plus one once its quests are done.
        static void FirstStepGoals(FirstMissionInfo f)
        {
            int step = f.mainProgress / 2 + 1;
            f.quest1Goal = 5 * step; f.quest2Goal = step; f.quest3Goal = 1;
            f.quest1Now = f.quest2Now = f.quest3Now = 0;
        }

        /// The reward of a done first-mission step (the next step starts; after the fifth the missions end).
        static long FirstStepReward(User u)
        {
            FirstMissionInfo f = u.First;
            if (f == null || f.mainProgress % 2 == 0) return 0;
            long reward = 50000L * (f.mainProgress / 2 + 1);
            f.mainProgress++;
            if (f.mainProgress >= 2 * FirstGames.Length) u.First = null; else FirstStepGoals(f);
            return reward;
        }

        static long Receive(ref int received, bool cleared, long reward)
        {
            if (!cleared || received != 0) return 0;
            received = 1;
            return reward;
        }

        /// The user's place among the league's players by points (1 = most).
        static int Rank(long points) { return 1 + Rivals.Count(r => r.point > points); }

        static long PrizePool(User u) { return 1000000L + u.LeaguePoints / LeaguePoint * 10; }

        /// The prize of a rank: the pool's half, fifth and tenth for the first three, a little for the rest.
        static long Prize(long pool, int rank) { return rank == 1 ? pool / 2 : rank == 2 ? pool / 5 : rank == 3 ? pool / 10 : pool / 100; }

        /// The league's players, the user among them, by rank.
        static List<_LeagueUserInfo> Players(User u)
        {
            var players = Rivals.Select(r => new _LeagueUserInfo { uid = r.uid, name = r.name, point = r.point })
                .Concat(new[] { new _LeagueUserInfo { uid = u.Uid, name = "GUEST " + u.Uid, point = u.LeaguePoints } })
                .OrderByDescending(p => p.point).ToList();
            for (int i = 0; i < players.Count; i++) players[i].rank = i + 1;
            return players;
        }

        /// The running league and its players as the slot's league display takes them (LGbaseinfo, LGusers).
        static void LeagueStanding(object owner, User u)
        {
            Messages.Set(owner, "LGbaseinfo.leagueID", u.LeagueId);
            Messages.Set(owner, "LGbaseinfo.startUTCTime", u.LeagueStart);
            Messages.Set(owner, "LGbaseinfo.endUTCTime", u.LeagueEnd);
            Messages.Set(owner, "LGbaseinfo.nextLeagueStartTime", u.LeagueEnd);
            Messages.Set(owner, "LGbaseinfo.prizePool", PrizePool(u));
            Messages.Set(owner, "LGbaseinfo.totalPlayer", Rivals.Length + 1);
            Messages.Set(owner, "LGbaseinfo.mypoint", u.LeaguePoints);
            (Messages.Get(owner, "LGusers") as List<_LeagueUserInfo>)?.AddRange(Players(u));
        }

        int LeagueSpinInfo(object request, object answer, User u)
        {
            HomeState(u);
            LeagueStanding(answer, u);
            return 0;
        }

        int LeagueInfo(object request, object answer, User u)
        {
            var res = (GetCurrentLeagueInfo_Res)answer;
            HomeState(u);
            _LeagueInfo info = res.info;
            info.leagueID = u.LeagueId;
            info.startUTCTime = u.LeagueStart;
            info.endUTCTime = u.LeagueEnd;
            info.nextLeagueStartTime = u.LeagueEnd;
            info.prizePool = PrizePool(u);
            info.totalPlayer = Rivals.Length + 1;
            List<_LeagueUserInfo> players = Players(u);
            info.myinfo = players.First(p => p.uid == u.Uid);
            info.first = players[0];
            info.second = players[1];
            info.third = players[2];
            info.top5Pcnt.AddRange(players.Skip(3));
            for (int rank = 1; rank <= 4; rank++) info.prizes.Add(new _LeagueReward { money = Prize(info.prizePool, rank) });
            return 0;
        }

        /// The user's closed leagues: the best (lowest rank) and the latest.
        int LeagueHistory(object request, object answer, User u)
        {
            var res = (GetLeagueHistory_Res)answer;
            HomeState(u);
            res.normalHistory.AddRange(u.LeagueHistory);
            _LeagueWinInfo best = u.LeagueHistory.OrderBy(h => h.rank).FirstOrDefault();
            if (best != null) res.normalBestInfo = best;
            return 0;
        }

        /// The prize of one of the user's closed leagues, credited once.
        int LeaguePrize(object request, object answer, User u)
        {
            var req = (GetMyLeaguePrize_Req)request;
            var res = (GetMyLeaguePrize_Res)answer;
            if (!u.ClosedLeagues.TryGetValue(req.leagueID ?? "", out long points)) return ErrNoLeaguePrize;
            u.ClosedLeagues.Remove(req.leagueID);
            res.leagueID = req.leagueID;
            res.totalUsers = Rivals.Length + 1;
            res.rank = Rank(points);
            res.prizePool = 1000000L + points / LeaguePoint * 10;
            res.reward.money = Prize(res.prizePool, res.rank);
            u.Coin += res.reward.money;
            return 0;
        }

        /// A spin's mission progress, league points, level-up and VIP-up rewards (the bet is taken and the exp added).
        partial void SpinHome(object req, object res, User u, Machine m, long bet, long win)
        {
            HomeState(u);
            int prevLevel = (int)((u.Exp - bet) / 1000000L) + 1;
            // "cheat exp N" (the admin console's, sent with the spin) sets the user's exp before this spin's bet.
            foreach (string entry in (Messages.GetString(req, "strChatMsg") ?? "").Split('|'))
            {
                string[] words = entry.Trim().Split(' ');
                if (words.Length == 3 && words[0] == "cheat" && words[1] == "exp" && long.TryParse(words[2], out long exp) && exp >= 0)
                {
                    prevLevel = Math.Max(1, (int)(exp / 1000000L) + 1);
                    u.Exp = exp;
                    u.Level = prevLevel;
                    u.AddExp(bet);
                }
                // "cheat league end": the running league closes now (its prize waits in the user's closed leagues).
                if (words.Length == 3 && words[0] == "cheat" && words[1] == "league" && words[2] == "end") { u.LeagueEnd = Now(); HomeState(u); }
            }

            // Daily missions: spins, total bet, big wins (a win of ten bets or more); all clear once the seven are reached.
            DailyMissionInfo d = u.Daily;
            d.spinNow++;
            d.betNow = (int)Math.Min(int.MaxValue, d.betNow + bet);
            if (win >= bet * 10) d.bigwinNow++;
            bool cleared = ClearAll(d);
            Messages.Set(res, "userinfo.DMS_Spin", d.spinNow);
            Messages.Set(res, "userinfo.DMS_Bet", d.betNow);
            Messages.Set(res, "userinfo.DMS_BigWin", d.bigwinNow);
            if (cleared) Messages.AddValue(res, "userinfo.DMS_Cleared", d);

            // First-time missions: spins, winning spins and big wins on the running step's game.
            FirstMissionInfo f = u.First;
            if (f != null && f.firstMissionEndUTCTime > Now())
            {
                if (f.mainProgress % 2 == 0 && f.gameIds[f.mainProgress / 2] == m.Id)
                {
                    f.quest1Now = Math.Min(f.quest1Goal, f.quest1Now + 1);
                    if (win > 0) f.quest2Now = Math.Min(f.quest2Goal, f.quest2Now + 1);
                    if (win >= bet * 10) f.quest3Now = Math.Min(f.quest3Goal, f.quest3Now + 1);
                    if (f.quest1Now >= f.quest1Goal && f.quest2Now >= f.quest2Goal && f.quest3Now >= f.quest3Goal) f.mainProgress++;
                }
                Messages.AddValue(Messages.Get(res, "userinfo"), "fmInfo", f);
            }

            // League: a point a hundred coins bet.
            long points = bet / 100 * LeaguePoint;
            u.LeaguePoints += points;
            LeagueStanding(Messages.Get(res, "userinfo"), u);

            // Level-up money for each level gained; a VIP point each VipPointBet coins bet, the tiers as the shop's (Gds.Shop.cs).
            long levelUpMoney = 0;
            for (int level = prevLevel + 1; level <= u.Level; level++) levelUpMoney += 10000L * level;
            int vipAdd = (int)(bet / VipPointBet), wasTier = VipTier(u.VipPoint);
            u.VipPoint += vipAdd;
            int tier = VipTier(u.VipPoint);
            long vipUpMoney = tier > wasTier ? 100000L * tier : 0;
            u.Coin += levelUpMoney + vipUpMoney;
            object reward = Messages.AddItem(Messages.Get(res, "userinfo"), "boomReward");
            Messages.Set(reward, "LVUpMoney", levelUpMoney);
            Messages.Set(reward, "VIPUpMoney", vipUpMoney);
            Messages.Set(reward, "VIPPtAdd", vipAdd);
            Messages.Set(reward, "LG_PtAdd", (int)points);
            Messages.Set(reward, "LVUpItemMultiplier", 1);
            foreach (string bp in new[] { "wasLV_BP", "nowLV_BP" }) Messages.Set(reward, bp, 1f);
            Messages.Set(reward, "wasVip_BP", VipBoomPlier(wasTier));
            Messages.Set(reward, "nowVip_BP", VipBoomPlier(tier));
            Messages.Set(reward, "nowVIP", tier);
            Messages.Set(reward, "minVIPPt", VipTierMin(tier));
            Messages.Set(reward, "maxVIPPt", VipTierMax(tier));
            Messages.Set(reward, "next_LVBonus", 10000L * (u.Level + 1));
            Messages.Set(reward, "next_LVBonus_LVBoom", 10000L * (u.Level + 1));
            Messages.Set(res, "userinfo.finalMoney", u.Coin);
            Messages.Set(res, "userinfo.nowLevel", u.Level);
            Messages.Set(res, "userinfo.nowExp", u.Exp);
            Messages.Set(res, "userinfo.minLevelExp", u.MinLevelExp);
            Messages.Set(res, "userinfo.maxLevelExp", u.MaxLevelExp);
        }
    }
}
