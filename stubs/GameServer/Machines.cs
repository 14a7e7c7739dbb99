// Part of the game-server stand-in: the slot machines it offers (the ids of galdetra.Slot.SlotGameID),
// the answer class each machine's spin action reads, and a plain machine of its own for each: reel
// strips of the client's symbol ids (SlotFramework.SymbolDefine: 5xx pictures, 6xx card numbers), paylines
// and payouts (no real pay tables), from which a spin's stops and win are computed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    public class Machine
    {
        public string Id;          // subGameId, e.g. "DIAMONDCLASSIC"; scene "slot_" + id.ToLower()
        public string Family;      // the client's class suffix: SlotManager_<Family>, PacketSpinReqAction_<Family>
        public string AnswerName;  // msgname of the StartSpin answer that PacketSpinReqAction_<Family> reads
        public int Reels;          // the stops of a spin: the columns of all its boards
        public int Columns;        // the columns (strips) of one board; a machine of two boards shows the strips twice
        public int Rows = 3;
        public int StripLength = 32;
        public int Symbols { get { return Pays.Length; } }
        /// The paying symbols on the strips, best first: the client's ids (SymbolDefine PIC1.., NUM_A..).
        public ushort[] Pays = Video;
        public List<ushort[]> Strips = new List<ushort[]>();
        public List<byte[]> Paylines = new List<byte[]>();
        public int FreeSpinReelSets, JackpotReelSets;   // the typed reel sets (subFreespinReel, subJackpotModeReel) the client reads
        public long[] CoinSizes = { 100, 200, 500, 1000, 2000, 5000 };

        /// A five-reel video slot's symbols: four pictures, then A K Q J 10.
        public static readonly ushort[] Video = { 501, 502, 503, 504, 601, 613, 612, 611, 610 };
        /// A three-reel classic's symbols (sevens, bars...): the pictures PIC1..PIC5.
        public static readonly ushort[] Classic = { 501, 502, 503, 504, 505 };
        /// A one-row machine's symbols: the pictures PIC1..PIC8.
        public static readonly ushort[] OneRow = { 501, 502, 503, 504, 505, 506, 507, 508 };

        /// Times the bet per line that a run of `count` of the `index`th paying symbol from the left pays.
        public long Payout(int index, int count) { return (Symbols - index) * (count - 2) * 2L; }

        public Machine(string id, string family, string answer, int reels, int rows = 3, int boards = 1)
        {
            Id = id; Family = family; AnswerName = "SlotMachine::StartSpin_Ans_" + answer; Reels = reels * boards; Columns = reels; Rows = rows;
            if (reels == 3) Pays = Classic;
            if (rows == 1) Pays = OneRow;
            var rnd = new Random(id.Aggregate(17, (h, c) => h * 31 + c) & 0x7fff);   // the same strips in every run
            for (int r = 0; r < reels; r++) Strips.Add(Enumerable.Range(0, StripLength).Select(_ => Pays[rnd.Next(Symbols)]).ToArray());
            // One row: its one line. Else middle, top, bottom, V, inverted V.
            if (rows == 1) { Paylines.Add(new byte[reels]); return; }
            Paylines.Add(Enumerable.Repeat((byte)1, reels).ToArray());
            Paylines.Add(Enumerable.Repeat((byte)0, reels).ToArray());
            Paylines.Add(Enumerable.Repeat((byte)(rows - 1), reels).ToArray());
            Paylines.Add(Enumerable.Range(0, reels).Select(c => (byte)(Math.Abs(c - (reels - 1) / 2) == 0 ? 2 : Math.Abs(c - (reels - 1) / 2) >= 2 ? 0 : 1)).ToArray());
            Paylines.Add(Paylines[3].Select(v => (byte)(2 - v)).ToArray());
        }

        /// The symbol seen at a row of a reel that stopped at `stop` (the stop shows in the top row).
        public ushort SymbolAt(int reel, uint stop, int row) { return Strips[reel % Columns][(int)((stop + row) % StripLength)]; }

        /// The winning lines of the stops (on the first board): (line number, symbol, run length, prize).
        public List<Tuple<int, int, int, long>> Wins(uint[] stops, long betPerLine)
        {
            var wins = new List<Tuple<int, int, int, long>>();
            for (int l = 0; l < Paylines.Count; l++)
            {
                int first = SymbolAt(0, stops[0], Paylines[l][0]), run = 1;
                while (run < Columns && SymbolAt(run, stops[run], Paylines[l][run]) == first) run++;
                if (run >= 3) wins.Add(Tuple.Create(l + 1, first, run, betPerLine * Payout(Array.IndexOf(Pays, (ushort)first), run)));
            }
            return wins;
        }

        public static readonly List<Machine> All = new List<Machine>
        {
            new Machine("DIAMONDCLASSIC", "DiamondClassic", "DiamondClassic", 3),
            new Machine("FORTUNEPOT", "FortunePot", "FortunePot", 5),
            new Machine("EGYPTIONTREASURE", "EgyptianTreasure", "EgyptianTreasure", 5),
            new Machine("DOUBLESHOT", "DoubleShot", "DoubleShot", 3),
            new Machine("CANDYRUSH", "CandyRush", "CandyRush", 5),
            new Machine("GOLDSCATTER", "GoldScatter", "GoldScatter", 5),
            new Machine("SURFER", "Surfer", "Surfer", 5),
            new Machine("SABANGSHIN", "Sabangshin", "SabangShin", 5),
            new Machine("ALICEINWONDERLAND", "AliceInWonderLand", "AliceInWonderLand", 5),
            new Machine("GOLDENBUFFALO", "GoldenBuffalo", "GoldenBuffalo", 5),
            new Machine("WILDWOLF", "WildWolf", "WildWolf", 5),
            new Machine("MEDUSA", "Medusa", "Medusa", 5),
            new Machine("WANTEDWILD", "WantedWild", "WantedWild", 5),
            new Machine("BLAZINGPHOENIX", "Phoenix", "Phoenix", 5),
            new Machine("MYSTERYCUBE", "MisticCube", "BeJeweled", 5),
            new Machine("LETSGO", "LetsGo", "LetsGo", 5),
            new Machine("MAGICLAMP", "MagicLamp", "MagicLamp", 5),
            new Machine("LUCKYTIMESPAY", "LuckyTimesPay", "LuckyTimesPay", 3),
            new Machine("BOOMBURST", "BoomBurst", "BoomBurst", 5),
            new Machine("MEGAXWHEEL", "MegaXWheel", "MegaXWheel", 5),
            new Machine("SUPERNINEBELLS", "SupernineBells", "SuperNineBells", 3),
            new Machine("NUDGEWILD", "NudgeWild", "NudgeWild", 5),
            new Machine("RICHCATCH", "RichCatch", "RichCatch", 5) { FreeSpinReelSets = 3 },
            new Machine("VEGASCATCH", "VegasCatch", "VegasCatch", 5) { JackpotReelSets = 2 },
            new Machine("CHERRYBOMB", "CherryBomb", "CherryBomb", 5),
            new Machine("FORTUNEPOTDELUXE", "FortunePotDeluxe", "FortunePotDeluxe", 5),
            new Machine("GOLDENCROWN", "GoldenCrown", "GoldenCrown", 5),
            new Machine("TUNDRAWOLF", "TundraWolf", "TundraWolf", 5),
            new Machine("PIGGYBLAST", "PiggyBlast", "PiggyBlast", 9, 1),
            new Machine("SLOT100", "Slot100", "Slot100", 9, 1),
            new Machine("TRIPLEWILD", "TripleWild", "TripleWild", 3, 3, 2),   // its second board (SeMachine_TripleWild) stops at stops 3-5
            new Machine("WRATHOFZEUS", "WrathOfZeus", "WrathOfZeus", 6, 4),
            new Machine("FRANKENSTEIN", "Frankenstein", "FrankenStein", 5),
        };

        public static Machine Find(string id) { return All.FirstOrDefault(m => string.Equals(m.Id, id, StringComparison.OrdinalIgnoreCase)); }
    }
}
