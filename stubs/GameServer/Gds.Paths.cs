// Part of the game-server stand-in: the machines' own paths (free spins, respins, bonus and pick games,
// jackpot games, jackpot-spin mode, cascades, wheels). When a spin's cheat text ("cheat freespin", ...)
// or a test (ForcedPaths) asks for a path, the spin's answer gets the fields that trigger it on the
// client, filled from the machine and the request: the spins that follow are drawn on the machine's
// strips, counted down, and their wins added to the user's coins with the base spin's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GameServer
{
    public partial class User
    {
        /// The spins still to come of the jackpot-spin mode that a spin entered, one a request.
        public int JackpotSpinsLeft;
        /// The treasure-time spins still to come (EGYPTIONTREASURE), one a request.
        public int TreasureLeft;
    }

    public partial class Gds
    {
        /// The cheat words, one a path.
        public static readonly string[] PathWords = { "freespin", "respin", "bonus", "jackpot", "cascade", "wheel", "pick", "jackpotspin" };
        /// The path (a PathWords word) that the next spins of a machine (by subGameId) take.
        public readonly Dictionary<string, string> ForcedPaths = new Dictionary<string, string>();
        /// How many spins a free-spin, respin or bonus-spin path holds.
        public const int PathSpins = 3;
        /// Machines whose bonus comes on a cascade's winning step (checked after the step's hits; the steps after it follow).
        static readonly string[] BonusOnACascade = { "CANDYRUSH" };
        /// The client's symbol ids (SlotFramework.SymbolDefine).
        const int Wild = 101, Scatter = 201, Bonus = 401;
        /// Jackpot.Type.MINI.
        const int JackpotMini = 100;

        partial void RegisterPaths()
        {
            // PIGGYBLAST's free spins start from a SCATTER2 on its board (copied onto reels 2, 4, 6): its last strip holds one.
            Machine.All.First(x => x.Id == "PIGGYBLAST").Strips[8][31] = Scatter + 1;
        }

        /// What a path's spins may still pay, in bets per line: below five total bets, so the path's win stays below a big win.
        long m_pathBudget;
        /// A path's draws, the same for each spin of a machine's path (a path plays the same way each time it is asked for).
        Random m_pathRnd;

        /// Stops drawn at random until they pay a line within the path's budget (a path's spins pay, so their wins
        /// are seen counted); else stops that pay nothing.
        uint[] DrawStops(Machine m)
        {
            uint[] none = null;
            long most = Math.Min(m_pathBudget, Math.Max(m.Paylines.Count, 2));
                for (int tries = 0; tries < 5000; tries++)
                {
                    uint[] stops = Enumerable.Range(0, m.Reels).Select(_ => (uint)m_pathRnd.Next(m.StripLength)).ToArray();
                    var wins = m.Wins(stops, 1);
                    long pays = wins.Sum(w => w.Item4);
                    // (a line of symbol 0 is read by the client as a line of wilds only)
                    if (wins.Any(w => w.Item2 == 0)) continue;
                    if (pays > 0 && pays <= most) { m_pathBudget -= pays; return stops; }
                    if (pays == 0) none = none ?? stops;
                }
            return none;
        }

        /// Fills one more drawn spin into a result entry; its win.
        long AddSpin(object entry, Machine m, long perLine)
        {
            uint[] stops = DrawStops(m);
            var wins = m.Wins(stops, perLine);
            FillSpin(entry, m, stops, wins, 0);
            return wins.Sum(w => w.Item4);
        }

        /// The base spin's stops for a path: a cascade starts from a paying board (its winning symbols fall away);
        /// another path from a board that pays nothing, so the path's own wins are what is counted; a treasure-time spin pays.
        uint[] PathStops(Machine m, string path, uint[] stops, User u)
        {
            m_pathBudget = 4 * m.Paylines.Count;
            m_pathRnd = new Random((m.Id + path).Sum(c => c * 31) + u.TreasureLeft);
            // A treasure-time spin is one of the path's spins: it pays within the path's budget.
            if (u.TreasureLeft > 0) return DrawStops(m) ?? stops;
            // (a bonus wheel's prize, one total bet, comes on top of its cascade)
            if (path == "bonus" && BonusOnACascade.Contains(m.Id)) m_pathBudget -= m.Paylines.Count;
            if (path == "cascade" || path == "bonus" && BonusOnACascade.Contains(m.Id))
                for (int tries = 0; tries < 20000; tries++)
                {
                    uint[] draw = Enumerable.Range(0, m.Reels).Select(_ => (uint)m_pathRnd.Next(m.StripLength)).ToArray();
                    var chain = Cascade(m, draw);
                    // A base win and a step after it, no line of symbol 0 (the client reads it as wilds only), below a big win.
                    if (chain.Count >= 2 && chain.All(l => l.All(w => w.Item2 != 0)) && chain.Sum(l => l.Sum(w => w.Item4)) <= m_pathBudget) return draw;
                }
                for (int tries = 0; tries < 5000 && m.Wins(stops, 1).Count > 0; tries++)
                    stops = Enumerable.Range(0, m.Reels).Select(_ => (uint)m_pathRnd.Next(m.StripLength)).ToArray();
            // Free spins: a strip's scatter shows on the board.
            for (int c = 0; c < m.Reels && path == "freespin"; c++)
            {
                int at = Array.FindIndex(m.Strips[c % m.Columns], x => x == Scatter || x == Scatter + 1);
                if (at >= 0) stops[c] = (uint)at;
            }
            return stops;
        }

        /// The path's fields in a spin's answer; the win of the spins it adds.
        long FillPath(object res, Machine m, string path, long perLine, uint[] stops, User u)
        {
            long win = 0;
            // The jackpot-spin mode that a spin entered: this spin is one of its spins.
            if (u.JackpotSpinsLeft > 0 && Messages.Set(res, "bIsJackpotMode", true))
            {
                u.JackpotSpinsLeft--;
                // Its spins and its jackpot (one total bet) stay below a big win.
                m_pathBudget = 2 * m.Paylines.Count;
                var (spins, list) = FindList(res, n => !Skipped(n), 0);
                for (int i = 1; spins != null && i <= PathSpins; i++)
                {
                    object spin = Messages.AddItem(spins, list.Name);
                    win += AddSpin(spin, m, perLine);
                }
                long prize = perLine * m.Paylines.Count;
                if (Messages.Set(res, "llJackpotPrize", prize)) win += prize;
                return win;
            }
            // EGYPTIONTREASURE's treasure time: a full gauge (12) enters it; its twelve spins, one a request, count the gauge
            // down to 0, its end, whose spin hits a treasure: the bet's place among the machine's coin sizes names it
            // (EgyptianTreasureKind: ANGLERFISH, the pot, at the least bet), and it pays that many bets per line (below a big win).
            object treasure = FirstWith(res, "bIsTreasureTime");
            if (treasure != null && (u.TreasureLeft > 0 || path == "jackpotspin"))
            {
                bool time = u.TreasureLeft > 0;
                u.TreasureLeft = time ? u.TreasureLeft - 1 : 12;
                Messages.Set(treasure, "bIsTreasureTime", time);
                Messages.Set(treasure, "nCurTreasureCount", u.TreasureLeft);
                u.JackpotSpinsLeft = u.TreasureLeft;
                if (time && u.TreasureLeft == 0)
                {
                    int kind = Array.IndexOf(m.CoinSizes, perLine) + 1;
                    Messages.Set(treasure, "eTreasureKind", kind);
                    Messages.Set(treasure, "llTreasureReward", kind * perLine);
                    win += kind * perLine;
                }
                return win;
            }
            // A pick game of cards (MEDUSA's bonus): three Medusas after a money card multiply its money ("pick"); three
            // Pegasuses after it give the free spins that follow ("freespin").
            object picks = Messages.Get(res, "bonusInfo");
            if (picks != null && Messages.Has(picks, "pickedList") && (path == "pick" || path == "freespin"))
            {
                int face = path == "pick" ? 1 : 2;
                foreach (long v in new long[] { 100, face, face, face }) Messages.AddValue(picks, "pickedList", v);
                long money = perLine * m.Paylines.Count, multi = face == 1 ? 2 : 1;
                Messages.Set(picks, face == 1 ? "MultiplyModePickCount" : "FreespinModePickCount", 3);
                Messages.Set(picks, "MultiplyVal", multi);
                Messages.Set(picks, "TotalMoneyPicked", money);
                win += money * multi;
                if (path == "pick") return win;
            }
            switch (path)
            {
                case "jackpotspin":
                    // The base result fills the seven jewels' counts (three each): the client enters jackpot-spin mode,
                    // whose seven spins (the client's MAX_JACKPOT_COUNT) the user's next seven spins answer.
                    object jewels = FirstWith(res, "lstJewelryCount");
                    if (jewels == null) break;
                    for (int i = 0; i < 7; i++) Messages.Set(Messages.AddItem(jewels, "lstJewelryCount"), "llPrize", 3);
                    u.JackpotSpinsLeft = 7;
                    break;
                case "freespin":
                case "wheel":
                    var (owner, field) = FindList(res, n => n.Contains("free"), 0);
                    if (owner == null) break;
                    long free = 0;
                    for (int i = 0; i < PathSpins; i++) free += AddSpin(Messages.AddItem(owner, field.Name), m, perLine);
                    // The count the client shows: five scatters' free spins in the base result.
                    object scatter = Messages.AddItem(FirstWith(res, "lstSpecialSymbolInfo"), "lstSpecialSymbolInfo");
                    Messages.Set(scatter, "nSymbolId", Scatter);
                    Messages.Set(scatter, "nCount", 5);
                    Messages.Set(scatter, "nFreeSpinCount", PathSpins);
                    Messages.Set(scatter, "nPrizeMultiplier", 1);
                    // A wheel after the free spins multiplies their win (x2 for "wheel"; x1 for plain free spins).
                    if (Messages.Set(res, "freespinMultiplier", path == "wheel" ? 2 : 1) && path == "wheel") free *= 2;
                    win += free;
                    break;
                case "respin":
                    // The base game's own list of spins (its first entry is the base spin): the respins follow it.
                    var (respins, list) = FindList(res, n => !Skipped(n), 0);
                    if (respins == null) break;
                    for (int i = 1; i <= PathSpins; i++)
                    {
                        object step = Messages.AddItem(respins, list.Name);
                        Messages.Set(step, "nRespinCount", i);
                        win += AddSpin(step, m, perLine);
                    }
                    break;
                case "cascade":
                    // The base game's own list of steps: each step's winning symbols fall away, the symbols above drop
                    // and new ones come from the strip above the stop, as the client's cascading reels do.
                    var (steps, stepList) = FindList(res, n => !Skipped(n), 0);
                    if (steps == null) break;
                    foreach (var lines in Cascade(m, stops).Skip(1))
                    {
                        object step = Messages.AddItem(steps, stepList.Name);
                        Messages.Set(step, "nRespinCount", Messages.GetLong(step, "nRespinCount") + 1);
                        var wins = lines.Select(w => Tuple.Create(w.Item1, w.Item2, w.Item3, w.Item4 * perLine)).ToList();
                        FillSpin(step, m, stops, wins, 0);
                        win += wins.Sum(w => w.Item4);
                    }
                    break;
                case "bonus":
                    // A bonus wheel (CANDYRUSH): three bonus symbols on the cascade's first step, the wheel's eight prizes (in
                    // total bets), the one won (one); the cascade's steps follow.
                    object wheel = FirstWith(res, "clBonusGameInfo");
                    if (wheel != null)
                    {
                        long bet = perLine * m.Paylines.Count;
                        Messages.Set(wheel, "clBonusGameInfo.nBonusSymbolCount", 3);
                        Messages.AddValue(wheel, "clBonusGameInfo.lstPrize", bet);
                        object prizes = Messages.AddItem(wheel, "lstWheelBonusList");
                        foreach (long times in new long[] { 1, 2, 3, 4, 5, 6, 8, 10 }) Messages.AddValue(prizes, "prizes", times * bet);
                        win += bet;
                        goto case "cascade";
                    }
                    // Bonus spins: the answer's own list of them, each a respin of the bonus mode.
                    var (bonus, spins) = FindList(res, n => n.Contains("bonus"), 0);
                    if (bonus != null)
                        for (int i = 1; i <= PathSpins; i++)
                        {
                            object spin = Messages.AddItem(bonus, spins.Name);
                            Messages.Set(spin, "nRespinCount", i);
                            win += AddSpin(spin, m, perLine);
                        }
                    // A bonus coin round: its money (one total bet) times its multiplier.
                    long coins = perLine * m.Paylines.Count;
                    if (Messages.Set(res, "zapMultiplier", 2) && Messages.Set(res, "zapBonusMoney", coins)) win += coins * 2;
                    break;
                case "jackpot":
                case "pick":
                    // The base result hits a jackpot (the mini one) of ten total bets; where the machine's jackpot game is a
                    // pick game (FORTUNEPOTDELUXE's coins), the player picks it out.
                    object hit = FirstWith(res, "eJackpotType");
                    if (hit == null) break;
                    Messages.Set(hit, "eJackpotType", JackpotMini);
                    long prize = 10 * perLine * m.Paylines.Count;
                    if (Messages.Set(hit, "llJackpotPrize", prize)) win += prize;
                    break;
            }
            return win;
        }

        /// What a run of a symbol pays a line bet, as the machine's Wins counts it.
        static long Prize(Machine m, int symbol, int run)
        {
            uint[] stops = new uint[m.Reels];
            for (int c = 0; c < m.Reels; c++)
            {
                int at = Array.IndexOf(m.Strips[c], (ushort)symbol);
                // the run's symbol on the top line's first `run` reels, another on the next
                stops[c] = (uint)(c < run ? at : Array.FindIndex(m.Strips[c], x => x != symbol));
            }
            var line = m.Wins(stops, 1).FirstOrDefault(w => w.Item2 == symbol && w.Item3 == run);
            return line == null ? 0 : line.Item4;
        }

        /// A cascade's steps from the stops: each step's winning lines (line, symbol, run, prize per line bet), the
        /// first the stops' own; a step's winning cells fall away, the symbols above drop and new ones are read off
        /// the strip upward from above the stop; the cascade ends on a step that wins nothing (left out) or at PathSpins steps after the first.
        static List<List<Tuple<int, int, int, long>>> Cascade(Machine m, uint[] stops)
        {
            var board = Enumerable.Range(0, m.Reels).Select(c => Enumerable.Range(0, m.Rows).Select(r => (int)m.SymbolAt(c, stops[c], r)).ToArray()).ToArray();
            var next = Enumerable.Range(0, m.Reels).Select(c => (int)stops[c] - 1).ToArray();
            var chain = new List<List<Tuple<int, int, int, long>>>();
            while (chain.Count <= PathSpins)
            {
                var wins = new List<Tuple<int, int, int, long>>();
                for (int l = 0; l < m.Paylines.Count; l++)
                {
                    int first = board[0][m.Paylines[l][0]], run = 1;
                    while (run < m.Reels && board[run][m.Paylines[l][run]] == first) run++;
                    if (run >= 3) wins.Add(Tuple.Create(l + 1, first, run, Prize(m, first, run)));
                }
                if (wins.Count == 0) break;
                chain.Add(wins);
                for (int c = 0; c < m.Reels; c++)
                {
                    var gone = new HashSet<int>(wins.Where(w => w.Item3 > c).Select(w => (int)m.Paylines[w.Item1 - 1][c]));
                    var kept = Enumerable.Range(0, m.Rows).Where(r => !gone.Contains(r)).Select(r => board[c][r]).ToList();
                    while (kept.Count < m.Rows) kept.Insert(0, m.Strips[c][((next[c]-- % m.StripLength) + m.StripLength) % m.StripLength]);
                    board[c] = kept.ToArray();
                }
            }
            return chain;
        }

        /// The first result (the answer or a filled result below it, outside the free/bonus parts) that holds the field.
        static object FirstWith(object o, string field, int depth = 0)
        {
            if (o == null || depth > 5) return null;
            if (Messages.Has(o, field)) return o;
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (Skipped(f.Name) || !IsMessage(Inner(f.FieldType))) continue;
                object v = f.GetValue(o);
                object found = FirstWith(v is IList list ? (list.Count > 0 ? list[0] : null) : v, field, depth + 1);
                if (found != null) return found;
            }
            return null;
        }

        /// The first list field (through the answer's filled results) whose lower-case name matches and
        /// whose entries hold stops or winning lines (a cascade's steps).
        static (object, FieldInfo) FindList(object o, Func<string, bool> name, int depth)
        {
            if (o == null || depth > 5) return (null, null);
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.GetValue(o) is IList && IsMessage(Inner(f.FieldType)) && name(f.Name.ToLowerInvariant()) && (HoldsStops(Inner(f.FieldType), 0) || HoldsWins(Inner(f.FieldType)))) return (o, f);
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!IsMessage(Inner(f.FieldType)) || f.Name == "userinfo") continue;
                object v = f.GetValue(o);
                var found = FindList(v is IList list ? (list.Count > 0 ? list[0] : null) : v, name, depth + 1);
                if (found.Item1 != null) return found;
            }
            return (null, null);
        }
    }
}
