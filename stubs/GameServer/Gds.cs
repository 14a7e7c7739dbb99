// Part of the game-server stand-in: answers the game-server messages that PacketRequestAction posts
// as {"msgid":"<Module>::<Name>","query":{...}}. The request is read with its own class's LoadJSON,
// the answer is the matching *_Res/*_Ans class filled from the request and the server's memory and
// written with its SaveJSON, sent as {"msginfo":{...,"errorcode":N}}; a message that can't be read is
// answered {"errormsg","errorno"} as the gateway does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class Gds
    {
        public const int ErrSessionExpired = 787200;
        public const int ErrNotEnoughCoins = 787201;
        public const int ErrGameUpdated = 787205;
        public const int ErrMaintenance = 787206;
        const int Revision = 1;

        readonly Users m_users;
        readonly Random m_rnd = new Random();
        readonly Dictionary<string, Func<object, User, Type>> m_answerTypes = new Dictionary<string, Func<object, User, Type>>();
        readonly Dictionary<string, Func<object, object, User, int>> m_handlers = new Dictionary<string, Func<object, object, User, int>>();

        /// Message name (e.g. "GDS::Login_Req") to the error code its answer carries instead of a result.
        public readonly Dictionary<string, int> ForcedErrors = new Dictionary<string, int>();
        /// Reel stops that the next spins of a machine (by subGameId) take instead of drawn ones.
        public readonly Dictionary<string, uint[]> ForcedStops = new Dictionary<string, uint[]>();

        public Gds(Users users)
        {
            m_users = users;
            m_handlers["GDS::Login_Req"] = Login;
            m_handlers["GDS::GetUserSlotGameInfo_Req"] = SlotList;
            m_handlers["SlotMachine::GameInfo_Req"] = GameInfo;
            m_answerTypes["SlotMachine::StartSpin_Req"] = (req, user) => Messages.Find(Machine.Find(Messages.GetString(req, "subGameId"))?.AnswerName);
            m_handlers["SlotMachine::StartSpin_Req"] = Spin;
            RegisterSettings();
            RegisterPaths();
            RegisterShop();
            RegisterHome();
            RegisterLobby();
        }

        // Each part's messages, in its own file (Gds.<Part>.cs).
        partial void RegisterSettings();
        partial void RegisterPaths();
        partial void RegisterShop();
        partial void RegisterHome();
        partial void RegisterLobby();
        /// Each part's fields of the login answer.
        partial void LoginSettings(Telsavex.Dar2.GDS.Login_Res res, User u);
        partial void LoginShop(Telsavex.Dar2.GDS.Login_Res res, User u);
        partial void LoginHome(Telsavex.Dar2.GDS.Login_Res res, User u);
        partial void LoginLobby(Telsavex.Dar2.GDS.Login_Res res, User u);
        /// The shop, home and lobby parts' additions to a spin's answer (the piggy bank; missions, league points, level-up rewards; jackpots).
        partial void SpinShop(object req, object res, User u, Machine m, long bet, long win);
        partial void SpinHome(object req, object res, User u, Machine m, long bet, long win);
        partial void SpinLobby(object req, object res, User u, Machine m, long bet, long win);
        /// The lobby part's answer to a request of an ended session (the notice poll answers it with a flag).
        partial void SessionLobby(string msgid, object req, User user, ref int error);

        /// The answer text for a posted body (one message at a time: they share the users' state).
        public string Answer(string body)
        {
            lock (m_users) return AnswerOne(body);
        }

        string AnswerOne(string body)
        {
            JObject root;
            try { root = JObject.Parse(body); } catch (Exception) { return Gateway(2691080, "bad request body"); }
            string msgid = (string)root["msgid"];
            Type reqType = Messages.Find(msgid);
            if (reqType == null) return Gateway(2691081, "unknown message " + msgid);
            object req = Messages.Load(reqType, (root["query"] as JObject ?? new JObject()).ToString());
            if (req == null) return Gateway(2691082, "bad query for " + msgid);

            // The user: uid, or puid (GenerateLinkToken), or userKey.uid.
            long uid = Messages.Has(req, "uid") ? Messages.GetLong(req, "uid") : Messages.Has(req, "puid") ? Messages.GetLong(req, "puid") : Messages.GetLong(req, "userKey.uid");
            User user = m_users.Find(uid);
            int error = 0;
            string token = Messages.GetString(req, "token");
            // A request of a known session must carry its token; an unknown uid has no session.
            if (uid != 0 && (user == null || (token != "" && token != user.Token))) error = ErrSessionExpired;
            SessionLobby(msgid, req, user, ref error);
            lock (ForcedErrors) if (ForcedErrors.TryGetValue(msgid, out int forced)) error = forced;

            Type resType = m_answerTypes.TryGetValue(msgid, out var pick) ? pick(req, user) : AnswerType(msgid);
            if (resType == null) return new JObject { ["msginfo"] = new JObject { ["errorcode"] = error } }.ToString(Newtonsoft.Json.Formatting.None);
            object res = Activator.CreateInstance(resType);
            if (Messages.Has(req, "seqKey")) Messages.Set(res, "seqKey", Messages.Get(req, "seqKey"));
            if (error == 0 && user != null) FillUser(res, user);
            if (error == 0 && m_handlers.TryGetValue(msgid, out var handle)) error = handle(req, res, user);
            Messages.Set(res, "errorcode", error);
            JObject info = Messages.Save(res);
            info["errorcode"] = error;
            return new JObject { ["msginfo"] = info }.ToString(Newtonsoft.Json.Formatting.None);
        }

        static string Gateway(int errorno, string msg)
        {
            return new JObject { ["errormsg"] = msg, ["errorno"] = errorno }.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// "X_Req" is answered by "X_Res", or else "X_Ans".
        static Type AnswerType(string msgid)
        {
            if (!msgid.EndsWith("_Req")) return null;
            string stem = msgid.Substring(0, msgid.Length - 4);
            return Messages.Find(stem + "_Res") ?? Messages.Find(stem + "_Ans");
        }

        static long Now() { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }

        /// The fields that many answers share: the user's key, assets, level and the server clock.
        static void FillUser(object res, User u)
        {
            if (Messages.Get(res, "uid") is long) Messages.Set(res, "uid", u.Uid);
            Messages.Set(res, "userKey.uid", u.Uid);
            foreach (string a in new[] { "gameUserAssetInfo", "assetInfo" })
            {
                Messages.Set(res, a + ".mainPotMoney", u.Coin);
                Messages.Set(res, a + ".totalMoney", u.Coin);
                Messages.Set(res, a + ".level", u.Level);
                Messages.Set(res, a + ".exp", u.Exp);
                Messages.Set(res, a + ".minLevelExp", u.MinLevelExp);
                Messages.Set(res, a + ".maxLevelExp", u.MaxLevelExp);
            }
            Messages.Set(res, "levelBoomPlier", 1f);
            Messages.Set(res, "vipBoomPlier", VipBoomPlier(u));
            Messages.Set(res, "itemResults.currentDate", Now());
            Messages.Set(res, "currentUTCTime", Now());
            Messages.Set(res, "currentServerTime", Now());
        }

        int Login(object req, object answer, User u)
        {
            var res = (Telsavex.Dar2.GDS.Login_Res)answer;
            res.tokenInfo.token = u.Token;
            res.maxMoney = 100000000000L;
            res.levelMaxBetInfo.Add(new Telsavex.Dar2.GDS._LevelMaxBetPair { level = 1, maxTotalBet = 100000000L });
            LoginSettings(res, u);
            LoginShop(res, u);
            LoginHome(res, u);
            LoginLobby(res, u);
            return 0;
        }

        int SlotList(object req, object answer, User u)
        {
            var res = (Telsavex.Dar2.GDS.GetUserSlotGameInfo_Res)answer;
            int order = 0;
            foreach (Machine m in Machine.All)
            {
                res.result.gameInfoList.Add(new Telsavex.Dar2.GDS.SlotGameInfo { subGameId = m.Id });
                long maxBet = m.CoinSizes.Last() * m.Paylines.Count;
                res.result.slotLobbyOptionList.optionList.Add(new Telsavex.Dar2.GDS.SlotLobbyOption
                    { displayOrder = ++order, gameId = m.Id, normalMaxTotalBet = maxBet, loungeMaxTotalBet = maxBet });
            }
            return 0;
        }

        int GameInfo(object request, object answer, User u)
        {
            var req = (Telsavex.Dar2.SlotMachine.GameInfo_Req)request;
            var res = (Telsavex.Dar2.SlotMachine.GameInfo_Res)answer;
            Machine m = Machine.Find(req.subGameId);
            if (m == null) return ErrGameUpdated;
            res.subGameId = m.Id;
            res.revisionNo = Revision;
            res.nMaxBetLineCount = (byte)m.Paylines.Count;
            res.nRowCount = (ushort)m.Rows;
            res.lstCoinSize.AddRange(m.CoinSizes);
            foreach (var reels in new[] { res.lstReel, res.lstFreeSpinReel, res.lstJackpotModeReel })
                foreach (ushort[] strip in m.Strips)
                {
                    var reel = new Telsavex.Dar2.SlotMachine._ReelInfo();
                    reel.lstSymbolId.AddRange(strip);
                    reels.Add(reel);
                }
            // The typed reel sets: each (reelType 0, 1, ...) on the machine's strips.
            foreach (var (sets, count) in new[] { (res.subFreespinReel, m.FreeSpinReelSets), (res.subJackpotModeReel, m.JackpotReelSets) })
                for (int t = 0; t < count; t++)
                {
                    var set = new Telsavex.Dar2.SlotMachine._ReelInfoWithType { reelType = t };
                    foreach (ushort[] strip in m.Strips)
                    {
                        var reel = new Telsavex.Dar2.SlotMachine._ReelInfo();
                        reel.lstSymbolId.AddRange(strip);
                        set.lstReel.Add(reel);
                    }
                    sets.Add(set);
                }
            for (int l = 0; l < m.Paylines.Count; l++)
            {
                var line = new Telsavex.Dar2.SlotMachine._PayLineData { nPayLineNumber = (ushort)(l + 1) };
                line.lstPayLineIndex.AddRange(m.Paylines[l]);
                res.lstPayLineData.Add(line);
            }
            for (int s = 0; s < m.Symbols; s++)
                for (int n = 3; n <= m.Columns; n++)
                    res.lstPayoutData.Add(new Telsavex.Dar2.SlotMachine._PayoutData { nSymbolId = m.Pays[s], nStreakCount = (byte)n, llPayoutPrize = m.Payout(s, n) });
            return 0;
        }

        /// The bet is taken off, the stops drawn on the machine's strips, the lines' win added.
        int Spin(object req, object res, User u)
        {
            Machine m = Machine.Find(Messages.GetString(req, "subGameId"));
            long revision = Messages.GetLong(req, "revision");
            if (m == null || (revision != 0 && revision != Revision)) return ErrGameUpdated;
            long perLine = Messages.GetLong(req, "llBetPerLine");
            long bet = perLine * m.Paylines.Count;
            if (perLine <= 0 || !m.CoinSizes.Contains(perLine)) return ErrGameUpdated;
            uint[] stops;
            lock (m_rnd) stops = Enumerable.Range(0, m.Reels).Select(_ => (uint)m_rnd.Next(m.StripLength)).ToArray();
            if (ForcedStops.TryGetValue(m.Id, out uint[] forced)) stops = (uint[])forced.Clone();
            string path = Cheats(Messages.GetString(req, "strChatMsg"), m, u, stops);
            if (path == null) ForcedPaths.TryGetValue(m.Id, out path);
            if (path != null || u.TreasureLeft > 0) stops = PathStops(m, path, stops, u);
            if (u.Coin < bet) return ErrNotEnoughCoins;

            var wins = m.Wins(stops, perLine);
            long win = wins.Sum(w => w.Item4);

            // The base game's result: its stops, and its winning lines where it keeps them.
            if (!FillSpin(res, m, stops, wins, 0)) Console.Error.WriteLine("[server] " + res.GetType().Name + ": no stop positions to fill");
            // The path the cheat or the test asks for: its spins and their wins.
            if (path != null || u.JackpotSpinsLeft > 0) win += FillPath(res, m, path, perLine, stops, u);
            u.Coin = u.Coin - bet + win;
            u.AddExp(bet);
            Messages.Set(res, "userinfo.finalMoney", u.Coin);
            Messages.Set(res, "userinfo.addSlotWinMoney", win);
            Messages.Set(res, "userinfo.nBetLineCount", m.Paylines.Count);
            Messages.Set(res, "userinfo.llBetPerLine", perLine);
            Messages.Set(res, "userinfo.nowLevel", u.Level);
            Messages.Set(res, "userinfo.nowExp", u.Exp);
            Messages.Set(res, "userinfo.minLevelExp", u.MinLevelExp);
            Messages.Set(res, "userinfo.maxLevelExp", u.MaxLevelExp);
            SpinShop(req, res, u, m, bet, win);
            SpinHome(req, res, u, m, bet, win);
            SpinLobby(req, res, u, m, bet, win);
            return 0;
        }
        /// The admin console's cheats that come with a spin ("cheat ..." entries joined by "|"):
        /// "cheat coin N" sets the user's coins, "cheat stop a,b,c,..." sets the reel stops, "cheat <path>"
        /// (one of PathWords) asks for a machine's own path, which is returned.
        static string Cheats(string buffer, Machine m, User u, uint[] stops)
        {
            string path = null;
            foreach (string entry in (buffer ?? "").Split('|'))
            {
                string[] words = entry.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 2 && words[0] == "cheat" && PathWords.Contains(words[1])) path = words[1];
                if (words.Length < 3 || words[0] != "cheat") continue;
                if (words[1] == "coin" && long.TryParse(words[2], out long coin)) u.Coin = coin;
                else if (words[1] == "stop")
                {
                    string[] values = words[2].Split(',');
                    for (int r = 0; r < stops.Length && r < values.Length; r++)
                        if (uint.TryParse(values[r].Trim(), out uint stop)) stops[r] = stop % (uint)m.StripLength;
                }
            }
            return path;
        }

        static bool Skipped(string field)
        {
            string n = field.ToLowerInvariant();
            return n.Contains("free") || n.Contains("bonus") || n.Contains("boomcatch") || n == "userinfo";
        }

        static bool IsStops(FieldInfo f)
        {
            return f.Name.IndexOf("StopPos", StringComparison.OrdinalIgnoreCase) >= 0 && f.FieldType.IsGenericType && f.FieldType.GetGenericArguments()[0].IsPrimitive;
        }

        static Type Inner(Type t) { return t.IsGenericType ? t.GetGenericArguments()[0] : t; }

        static bool IsMessage(Type t) { return t.IsClass && t != typeof(string) && t.GetInterfaces().Any(i => i.Name == "IDarMsg"); }

        /// Whether a result type keeps stop positions (directly or below), outside free-spin/bonus parts.
        static bool HoldsStops(Type t, int depth)
        {
            if (depth > 5) return false;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (Skipped(f.Name)) continue;
                if (IsStops(f)) return true;
                Type inner = Inner(f.FieldType);
                if (IsMessage(inner) && inner != t && HoldsStops(inner, depth + 1)) return true;
            }
            return false;
        }

        static bool HoldsWins(Type t) { return t.GetField("lstWinningInfo") != null; }

        /// Fills a spin answer's base-game result: the stops into every stop list, the winning
        /// lines into the line lists; a result list that holds stops or lines gets its one entry.
        bool FillSpin(object o, Machine m, uint[] stops, List<Tuple<int, int, int, long>> wins, int depth)
        {
            bool filled = false;
            if (depth > 5) return false;
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (Skipped(f.Name)) continue;
                object v = f.GetValue(o);
                if (IsStops(f) && v is IList stopList)
                {
                    stopList.Clear();
                    foreach (uint s in stops) Messages.AddValue(o, f.Name, s);
                    filled = true;
                }
                else if (f.Name == "lstWinningInfo" && v is IList winList)
                {
                    winList.Clear();
                    foreach (var w in wins) AddWin(o, m, w);
                }
                else if (IsMessage(Inner(f.FieldType)) && v != null)
                {
                    Type inner = Inner(f.FieldType);
                    bool stopsBelow = HoldsStops(inner, 0);
                    // A result that keeps winning lines is sent even when no line won (the client reads its entry).
                    if (!stopsBelow && !HoldsWins(inner)) continue;
                    if (v is IList list)
                    {
                        if (list.Count == 0) Messages.AddItem(o, f.Name);
                        filled |= FillSpin(list[0], m, stops, wins, depth + 1);
                    }
                    else filled |= FillSpin(v, m, stops, wins, depth + 1);
                }
            }
            return filled;
        }

        static void AddWin(object owner, Machine m, Tuple<int, int, int, long> w)
        {
            object wi = Messages.AddItem(owner, "lstWinningInfo");
            Messages.Set(wi, "nPayLineNumber", w.Item1);
            Messages.Set(wi, "llPrize", w.Item4);
            Messages.Set(wi, "nTotalWildMultiplier", 1);
            for (int c = 0; c < w.Item3; c++)
            {
                object cell = Messages.AddItem(wi, "lstWinningCell");
                Messages.Set(cell, "nCol", c);
                Messages.Set(cell, "nRow", m.Paylines[w.Item1 - 1][c]);
            }
        }
    }
}
