/*
 * Defines slot-machine message types that each implement IDarMsg: a fixed numeric id and a name,
 * reset methods, a factory for empty copies, and a JSON round trip. SaveJSON writes the fields
 * into a JsonCollection supplied by the caller, and ToString wraps that output in a fresh
 * collection. LoadJSON(string) parses the text and passes it to LoadJSON(JsonCollection), which
 * reads the fields in declaration order and returns false at the first required key it cannot
 * read. Nested messages are saved into child collections or arrays and loaded by calling the
 * child's own LoadJSON. Lists are appended to on load and never replaced, so a reused instance
 * needs Clear first.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    /// <summary>
    /// Carries a pay line number together with an ordered list of byte-sized pay line indexes.
    /// </summary>
    public class _PayLineData : IDarMsg
    {
        public ushort nPayLineNumber;
        /// <summary>
        /// The list is created with the object. The constructor's Init therefore clears a list that
        /// is already empty, and later loads add to this same list instance.
        /// </summary>
        public List<byte> lstPayLineIndex = new List<byte>();

        /// <summary>
        /// Public, static and writable. GetMessageId reads it on every call, so assigning a new
        /// value here changes the id that every instance of the type reports.
        /// </summary>
        public static uint msgid_ = 2747311135u;
        public static string msgname_ = "SlotMachine::_PayLineData";

        public _PayLineData()
        {
            // Puts every field at its zero value, so a new instance matches one that has just been
            // cleared.
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Does the same work as Clear in this type: it zeroes the number and empties the index
        /// list.
        /// </summary>
        public void Init()
        {
            nPayLineNumber = 0;
            lstPayLineIndex.Clear();
        }

        public void Clear()
        {
            nPayLineNumber = 0;
            lstPayLineIndex.Clear();
        }

        /// <summary>
        /// Returns a new, empty instance of the same type. Code that holds only an IDarMsg can use
        /// it to get another message of the same kind without knowing the concrete class.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new _PayLineData();
        }

        /// <summary>
        /// Serializes into a new collection used only for this call. If SaveJSON reports failure,
        /// the partial collection is discarded and the literal text {} is returned.
        /// </summary>
        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// Uses the same key names that LoadJSON reads. The number is passed directly, but each
        /// index byte is written as decimal text, so indexes 3 and 12 become the array ["3","12"].
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nPayLineNumber", nPayLineNumber);
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < lstPayLineIndex.Count; i++)
            {
                jsonArray.Add(lstPayLineIndex[i].ToString());
            }
            Json_root.Add("lstPayLineIndex", jsonArray);
            return true;
        }

        /// <summary>
        /// Parses the whole text and then hands off to the collection overload. That overload does
        /// all the field reading.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            // The as cast gives null when the parsed top-level value is not a JsonCollection, for
            // example a bare array. The method then returns false without touching any field.
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// nPayLineNumber is required. The index list is optional: if it is absent, the method
        /// still returns true and the list is left as it was.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            // The field is passed as an out argument, so the lookup's result is written into it
            // even when the key is missing and the method returns false.
            if (Json_root.TryGetValue("nPayLineNumber", out nPayLineNumber) == false)
            {
                return false;
            }

            // The loop is skipped both when the key is absent and when getArray gives null for it.
            if (Json_root["lstPayLineIndex"] != null)
            {
                JsonArray jsonArray = Json_root.getArray("lstPayLineIndex");
                if (jsonArray != null)
                {
                    for (int i = 0; i < jsonArray.Count; i++)
                    {
                        // Each element is converted with as_byte and appended after any indexes
                        // already in the list.
                        lstPayLineIndex.Add(jsonArray[i].as_byte());
                    }
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Carries one payout: a symbol id, a streak count and a 64-bit prize.
    /// </summary>
    public class _PayoutData : IDarMsg
    {
        public ushort nSymbolId;
        public byte nStreakCount;
        public long llPayoutPrize;

        public static uint msgid_ = 1543231664u;
        public static string msgname_ = "SlotMachine::_PayoutData";

        public _PayoutData()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            nSymbolId = 0;
            nStreakCount = 0;
            llPayoutPrize = 0L;
        }

        public void Clear()
        {
            nSymbolId = 0;
            nStreakCount = 0;
            llPayoutPrize = 0L;
        }

        public IDarMsg NewInstance()
        {
            return new _PayoutData();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// nSymbolId is passed directly. The streak and the prize are written as decimal text, so a
        /// streak of 5 and a prize of 12000 are stored as "5" and "12000".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nSymbolId", nSymbolId);
            Json_root.Add("nStreakCount", nStreakCount.ToString());
            Json_root.Add("llPayoutPrize", llPayoutPrize.ToString());
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// All three keys are required and are read in order. If nStreakCount is missing, nSymbolId
        /// has already been overwritten by the time false is returned.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nSymbolId", out nSymbolId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nStreakCount", out nStreakCount) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("llPayoutPrize", out llPayoutPrize) == false)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Holds the top three ranked users with their prizes, prize amounts for three percentage
    /// bands, and the total player count.
    /// </summary>
    public class _RankerPrizeInfo : IDarMsg
    {
        /// <summary>
        /// The three user objects are created with this instance and then reused. Loading fills
        /// them in place rather than replacing them.
        /// </summary>
        public _LeagueUserInfo first = new _LeagueUserInfo();
        public long firstPrize;
        public _LeagueUserInfo second = new _LeagueUserInfo();
        public long secondPrize;
        public _LeagueUserInfo third = new _LeagueUserInfo();
        public long thirdPrize;
        public long top5PcntPrize;
        public long top10PcntPrize;
        public long top20PcntPrize;

        public int totalPlayer;

        public static uint msgid_ = 2297018072u;
        public static string msgname_ = "SlotMachine::_RankerPrizeInfo";

        public _RankerPrizeInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Resets only the scalar fields and leaves first, second and third as they are. This
        /// matches Clear only at construction, when those objects are new.
        /// </summary>
        public void Init()
        {
            firstPrize = 0L;
            secondPrize = 0L;
            thirdPrize = 0L;
            top5PcntPrize = 0L;
            top10PcntPrize = 0L;
            top20PcntPrize = 0L;
            totalPlayer = 0;
        }

        /// <summary>
        /// Unlike Init, this also clears the three nested user objects, so it is the reset to use
        /// before reloading an existing instance.
        /// </summary>
        public void Clear()
        {
            first.Clear();
            firstPrize = 0L;
            second.Clear();
            secondPrize = 0L;
            third.Clear();
            thirdPrize = 0L;
            top5PcntPrize = 0L;
            top10PcntPrize = 0L;
            top20PcntPrize = 0L;
            totalPlayer = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _RankerPrizeInfo();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// Each user is saved into its own new collection before that collection is added under its
        /// key. If a nested save returns false, this method returns false at once, and the keys
        /// already added stay in Json_root. For example, a failure on second leaves first and
        /// firstPrize written. ToString then discards the output and returns {}.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonCollection jsonCollection = new JsonCollection();
            if (first.SaveJSON(jsonCollection) == false)
            {
                return false;
            }

            Json_root.Add("first", jsonCollection);

            // Every prize amount is written as decimal text, for example 500000 becomes "500000".
            // totalPlayer is passed directly as an int.
            Json_root.Add("firstPrize", firstPrize.ToString());
            JsonCollection jsonCollection2 = new JsonCollection();
            if (second.SaveJSON(jsonCollection2) == false)
            {
                return false;
            }

            Json_root.Add("second", jsonCollection2);

            Json_root.Add("secondPrize", secondPrize.ToString());
            JsonCollection jsonCollection3 = new JsonCollection();
            if (third.SaveJSON(jsonCollection3) == false)
            {
                return false;
            }

            Json_root.Add("third", jsonCollection3);
            Json_root.Add("thirdPrize", thirdPrize.ToString());
            Json_root.Add("top5PcntPrize", top5PcntPrize.ToString());
            Json_root.Add("top10PcntPrize", top10PcntPrize.ToString());
            Json_root.Add("top20PcntPrize", top20PcntPrize.ToString());
            Json_root.Add("totalPlayer", totalPlayer);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// The user keys are optional: when a key is absent, the existing object keeps its
        /// contents. All six prize fields and totalPlayer are required and are read in order.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Because of && short-circuiting, first.LoadJSON runs only when the key is present.
            // When it runs and fails, the whole load fails.
            if (Json_root["first"] != null && !first.LoadJSON(Json_root["first"] as JsonCollection))
            {
                return false;
            }

            if (Json_root.TryGetValue("firstPrize", out firstPrize) == false)
            {
                return false;
            }

            if (Json_root["second"] != null && !second.LoadJSON(Json_root["second"] as JsonCollection))
            {
                return false;
            }

            if (Json_root.TryGetValue("secondPrize", out secondPrize) == false)
            {
                return false;
            }

            if (Json_root["third"] != null && !third.LoadJSON(Json_root["third"] as JsonCollection))
            {
                return false;
            }

            if (Json_root.TryGetValue("thirdPrize", out thirdPrize) == false)
            {
                return false;
            }

            if (Json_root.TryGetValue("top5PcntPrize", out top5PcntPrize) == false)
            {
                return false;
            }

            if (Json_root.TryGetValue("top10PcntPrize", out top10PcntPrize) == false)
            {
                return false;
            }

            if (Json_root.TryGetValue("top20PcntPrize", out top20PcntPrize) == false)
            {
                return false;
            }

            if (Json_root.TryGetValue("totalPlayer", out totalPlayer) == false)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Holds the ordered symbol ids of one reel as 16-bit values.
    /// </summary>
    public class _ReelInfo : IDarMsg
    {
        public List<ushort> lstSymbolId = new List<ushort>();

        public static uint msgid_ = 843108040u;
        public static string msgname_ = "SlotMachine::_ReelInfo";

        public _ReelInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            lstSymbolId.Clear();
        }

        public void Clear()
        {
            lstSymbolId.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _ReelInfo();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// Each id is cast to int before it is added, so the array holds plain numbers such as [7,
        /// 65535]. This differs from the byte lists in this file, which are written as text.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < lstSymbolId.Count; i++)
            {
                jsonArray.Add((int)lstSymbolId[i]);
            }
            Json_root.Add("lstSymbolId", jsonArray);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// No key is required here. The only return statement gives true, whether or not
        /// lstSymbolId is present.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root["lstSymbolId"] != null)
            {
                JsonArray jsonArray = Json_root.getArray("lstSymbolId");
                if (jsonArray != null)
                {
                    for (int i = 0; i < jsonArray.Count; i++)
                    {
                        // as_UInt16 converts each element, which is then appended after any ids
                        // already held.
                        lstSymbolId.Add(jsonArray[i].as_UInt16());
                    }
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Groups an integer reel type with a list of reels, each of which is a _ReelInfo.
    /// </summary>
    public class _ReelInfoWithType : IDarMsg
    {
        public int reelType;
        public List<_ReelInfo> lstReel = new List<_ReelInfo>();

        public static uint msgid_ = 956079291u;
        public static string msgname_ = "SlotMachine::_ReelInfoWithType";

        public _ReelInfoWithType()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Resets reelType only. lstReel is empty at construction because it is created with the
        /// object, and Clear is the method that also empties it.
        /// </summary>
        public void Init()
        {
            reelType = 0;
        }

        public void Clear()
        {
            reelType = 0;
            lstReel.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _ReelInfoWithType();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// reelType is written first. Each reel is then saved into its own collection and appended
        /// to the array, and the array is added under lstReel only after every reel has saved.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("reelType", reelType);
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < lstReel.Count; i++)
            {
                JsonCollection jsonCollection = new JsonCollection();
                if (!lstReel[i].SaveJSON(jsonCollection))
                {
                    return false;
                }

                jsonArray.Add(jsonCollection);
            }
            Json_root.Add("lstReel", jsonArray);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// reelType is required. Each element of lstReel becomes a new _ReelInfo that is loaded
        /// from that element and appended in array order. The first element that fails makes the
        /// method return false, and the reels appended before it stay in the list.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("reelType", out reelType) == false)
            {
                return false;
            }
            JsonArray jsonArray = Json_root.getArray("lstReel");
            if (jsonArray != null)
            {
                int count = jsonArray.Count;
                for (int i = 0; i < count; i++)
                {
                    _ReelInfo item = new _ReelInfo();
                    // The element is cast with as, so an element that is not a JsonCollection
                    // reaches _ReelInfo.LoadJSON as null.
                    if (!item.LoadJSON(jsonArray[i] as JsonCollection))
                    {
                        return false;
                    }

                    lstReel.Add(item);
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Carries two unsigned values, a sequence key and an error code.
    /// </summary>
    public class _ResponseHeader : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;

        public static uint msgid_ = 208191788u;
        public static string msgname_ = "SlotMachine::_ResponseHeader";

        public _ResponseHeader()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            seqKey = 0u;
            errorcode = 0u;
        }

        public void Clear()
        {
            seqKey = 0u;
            errorcode = 0u;
        }

        public IDarMsg NewInstance()
        {
            return new _ResponseHeader();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// Both values are passed directly as uint, not converted to text.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Both keys are required, seqKey first. If only errorcode is missing, seqKey has already
        /// been overwritten when false is returned.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out seqKey) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("errorcode", out errorcode) == false)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Describes one cell's multiplier at a column and row, plus a jackpot type and the prize won
    /// from that jackpot.
    /// </summary>
    public class _RichCatchMultiplierInfo : IDarMsg
    {
        public byte nCol;
        public byte nRow;
        public ushort nMultiplier;
        public Jackpot.Type jackpotType;
        public long jackpotWinningPrize;

        public static uint msgid_ = 3423389212u;
        public static string msgname_ = "SlotMachine::_RichCatchMultiplierInfo";

        public _RichCatchMultiplierInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            nCol = 0;
            nRow = 0;
            nMultiplier = 0;
            // Both resets put the jackpot type back to Jackpot.Type.NONE, so a new or cleared
            // instance names no jackpot.
            jackpotType = Jackpot.Type.NONE;
            jackpotWinningPrize = 0L;
        }

        public void Clear()
        {
            nCol = 0;
            nRow = 0;
            nMultiplier = 0;
            jackpotType = Jackpot.Type.NONE;
            jackpotWinningPrize = 0L;
        }

        public IDarMsg NewInstance()
        {
            return new _RichCatchMultiplierInfo();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// Column and row are written as decimal text, the multiplier directly, the jackpot type as
        /// its underlying int, and the prize as text. Column 2, row 1 and multiplier 10 give "2",
        /// "1" and 10.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nCol", nCol.ToString());
            Json_root.Add("nRow", nRow.ToString());
            Json_root.Add("nMultiplier", nMultiplier);
            Json_root.Add("jackpotType", (int)jackpotType);
            Json_root.Add("jackpotWinningPrize", jackpotWinningPrize.ToString());
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nCol", out nCol) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nRow", out nRow) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nMultiplier", out nMultiplier) == false)
            {
                return false;
            }
            // The value is read into a local int because an out argument must match the parameter
            // type exactly, so the enum field cannot receive it directly. The cast below then
            // converts it.
            int value = 0;
            if (Json_root.TryGetValue("jackpotType", out value) == false)
            {
                return false;
            }
            // Casting an int to an enum does not check the value, so any integer is stored,
            // including one that matches no named Jackpot.Type member.
            jackpotType = (Jackpot.Type)value;
            if (Json_root.TryGetValue("jackpotWinningPrize", out jackpotWinningPrize) == false)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Holds a column, a row and a multiplier, using the same key names and formats as the matching
    /// fields of _RichCatchMultiplierInfo but with no jackpot data.
    /// </summary>
    public class _SabangShinMultiplierInfo : IDarMsg
    {
        public byte nCol;
        public byte nRow;
        public ushort nMultiplier;

        public static uint msgid_ = 3851541972u;
        public static string msgname_ = "SlotMachine::_SabangShinMultiplierInfo";

        public _SabangShinMultiplierInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            nCol = 0;
            nRow = 0;
            nMultiplier = 0;
        }

        public void Clear()
        {
            nCol = 0;
            nRow = 0;
            nMultiplier = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _SabangShinMultiplierInfo();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nCol", nCol.ToString());
            Json_root.Add("nRow", nRow.ToString());
            Json_root.Add("nMultiplier", nMultiplier);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// nCol, nRow and nMultiplier are all required and are read in that order, and the first
        /// one that is missing makes the method return false.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nCol", out nCol) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nRow", out nRow) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nMultiplier", out nMultiplier) == false)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Pairs a screen-wide prize with the list of cells that make it up.
    /// </summary>
    public class _ScreenWinningInfo : IDarMsg
    {
        public long llPrize;
        public List<_CellInfo> lstScreenWinningCell = new List<_CellInfo>();
        public static uint msgid_ = 1265274917u;
        public static string msgname_ = "SlotMachine::_ScreenWinningInfo";

        public _ScreenWinningInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Resets only llPrize. The cell list starts empty because it is created with the object,
        /// and Clear is the method that empties it later.
        /// </summary>
        public void Init()
        {
            llPrize = 0L;
        }

        public void Clear()
        {
            llPrize = 0L;
            lstScreenWinningCell.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _ScreenWinningInfo();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// The prize is written as text. Each cell is saved into its own collection, and the cell
        /// array is added only after every cell has saved.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("llPrize", llPrize.ToString());
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < lstScreenWinningCell.Count; i++)
            {
                JsonCollection jsonCollection = new JsonCollection();
                if (!lstScreenWinningCell[i].SaveJSON(jsonCollection))
                {
                    return false;
                }

                jsonArray.Add(jsonCollection);
            }
            Json_root.Add("lstScreenWinningCell", jsonArray);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// llPrize is required. Each array element is loaded into a new _CellInfo and appended in
        /// order, and a failing element stops the load while the cells added before it stay in the
        /// list.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("llPrize", out llPrize) == false)
            {
                return false;
            }
            JsonArray jsonArray = Json_root.getArray("lstScreenWinningCell");
            if (jsonArray != null)
            {
                int count = jsonArray.Count;
                for (int i = 0; i < count; i++)
                {
                    _CellInfo item = new _CellInfo();
                    if (!item.LoadJSON(jsonArray[i] as JsonCollection))
                    {
                        return false;
                    }

                    lstScreenWinningCell.Add(item);
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Describes a special symbol's result: symbol id, count, prize, free spins awarded, prize
    /// multiplier and the cells involved.
    /// </summary>
    public class _SpecialSymbolInfo : IDarMsg
    {
        public ushort nSymbolId;
        public ushort nCount;
        public long llPrize;
        public ushort nFreeSpinCount;
        public ushort nPrizeMultiplier;
        public List<_CellInfo> lstCells = new List<_CellInfo>();

        public static uint msgid_ = 2488277249u;
        public static string msgname_ = "SlotMachine::_SpecialSymbolInfo";

        public _SpecialSymbolInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            nSymbolId = 0;
            nCount = 0;
            llPrize = 0L;
            nFreeSpinCount = 0;
            nPrizeMultiplier = 0;
        }

        public void Clear()
        {
            nSymbolId = 0;
            nCount = 0;
            llPrize = 0L;
            nFreeSpinCount = 0;
            nPrizeMultiplier = 0;
            lstCells.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _SpecialSymbolInfo();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// The ushort fields are passed directly and llPrize is written as text. Keys are added in
        /// declaration order, with lstCells last.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nSymbolId", nSymbolId);
            Json_root.Add("nCount", nCount);
            Json_root.Add("llPrize", llPrize.ToString());
            Json_root.Add("nFreeSpinCount", nFreeSpinCount);
            Json_root.Add("nPrizeMultiplier", nPrizeMultiplier);
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < lstCells.Count; i++)
            {
                JsonCollection jsonCollection = new JsonCollection();
                if (!lstCells[i].SaveJSON(jsonCollection))
                {
                    return false;
                }

                jsonArray.Add(jsonCollection);
            }
            Json_root.Add("lstCells", jsonArray);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// All five scalar keys are required and are read in declaration order. lstCells is
        /// optional and is appended to, so an instance that is reloaded without Clear keeps its
        /// earlier cells.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nSymbolId", out nSymbolId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nCount", out nCount) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("llPrize", out llPrize) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nFreeSpinCount", out nFreeSpinCount) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nPrizeMultiplier", out nPrizeMultiplier) == false)
            {
                return false;
            }
            // Unlike the byte and symbol lists, there is no key-presence check here. Only a null
            // result from getArray skips the loop.
            JsonArray jsonArray = Json_root.getArray("lstCells");
            if (jsonArray != null)
            {
                int count = jsonArray.Count;
                for (int i = 0; i < count; i++)
                {
                    _CellInfo item = new _CellInfo();
                    if (!item.LoadJSON(jsonArray[i] as JsonCollection))
                    {
                        return false;
                    }

                    lstCells.Add(item);
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Has the same fields as _SpecialSymbolInfo plus addSpinType, which is saved and loaded as an
    /// int between llPrize and nFreeSpinCount.
    /// </summary>
    public class _SpecialSymbolInfoEx : IDarMsg
    {
        public ushort nSymbolId;
        public ushort nCount;
        public long llPrize;
        public AddSpinType addSpinType;
        public ushort nFreeSpinCount;
        public ushort nPrizeMultiplier;
        public List<_CellInfo> lstCells = new List<_CellInfo>();

        public static uint msgid_ = 2157701867u;
        public static string msgname_ = "SlotMachine::_SpecialSymbolInfoEx";

        public _SpecialSymbolInfoEx()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            nSymbolId = 0;
            nCount = 0;
            llPrize = 0L;
            // Both resets set addSpinType to AddSpinType.FreeSpin rather than leaving it at
            // whatever value its zero would be.
            addSpinType = AddSpinType.FreeSpin;
            nFreeSpinCount = 0;
            nPrizeMultiplier = 0;
        }

        public void Clear()
        {
            nSymbolId = 0;
            nCount = 0;
            llPrize = 0L;
            addSpinType = AddSpinType.FreeSpin;
            nFreeSpinCount = 0;
            nPrizeMultiplier = 0;
            lstCells.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _SpecialSymbolInfoEx();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nSymbolId", nSymbolId);
            Json_root.Add("nCount", nCount);
            Json_root.Add("llPrize", llPrize.ToString());
            Json_root.Add("addSpinType", (int)addSpinType);
            Json_root.Add("nFreeSpinCount", nFreeSpinCount);
            Json_root.Add("nPrizeMultiplier", nPrizeMultiplier);
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < lstCells.Count; i++)
            {
                JsonCollection jsonCollection = new JsonCollection();
                if (!lstCells[i].SaveJSON(jsonCollection))
                {
                    return false;
                }

                jsonArray.Add(jsonCollection);
            }
            Json_root.Add("lstCells", jsonArray);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nSymbolId", out nSymbolId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nCount", out nCount) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("llPrize", out llPrize) == false)
            {
                return false;
            }
            // As in _RichCatchMultiplierInfo, the enum is read through a local int and cast
            // afterward. Any integer is accepted, named or not.
            int value = 0;
            if (Json_root.TryGetValue("addSpinType", out value) == false)
            {
                return false;
            }

            addSpinType = (AddSpinType)value;
            if (Json_root.TryGetValue("nFreeSpinCount", out nFreeSpinCount) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nPrizeMultiplier", out nPrizeMultiplier) == false)
            {
                return false;
            }
            JsonArray jsonArray = Json_root.getArray("lstCells");
            if (jsonArray != null)
            {
                int count = jsonArray.Count;
                for (int i = 0; i < count; i++)
                {
                    _CellInfo item = new _CellInfo();
                    if (!item.LoadJSON(jsonArray[i] as JsonCollection))
                    {
                        return false;
                    }

                    lstCells.Add(item);
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Carries a special wild symbol's id and its prize.
    /// </summary>
    public class _SpecialWildSymbolInfo : IDarMsg
    {
        public ushort nSymbolId;
        public long llPrize;

        public static uint msgid_ = 1454706645u;
        public static string msgname_ = "SlotMachine::_SpecialWildSymbolInfo";

        public _SpecialWildSymbolInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        public void Init()
        {
            nSymbolId = 0;
            llPrize = 0L;
        }

        public void Clear()
        {
            nSymbolId = 0;
            llPrize = 0L;
        }

        public IDarMsg NewInstance()
        {
            return new _SpecialWildSymbolInfo();
        }

        public override string ToString()
        {
            JsonCollection coll = new JsonCollection();
            if (SaveJSON(coll) == false)
            {
                return "{}";
            }
            return coll.ToString();
        }

        /// <summary>
        /// The id is passed directly and the prize is written as decimal text, so a prize of 750 is
        /// stored as "750".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nSymbolId", nSymbolId);
            Json_root.Add("llPrize", llPrize.ToString());
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonCollection Json_root = (JsonObject.Parse(strJsonFormat) as JsonCollection);
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Both keys are required, nSymbolId first. If llPrize is missing, false is returned after
        /// the id has already been overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nSymbolId", out nSymbolId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("llPrize", out llPrize) == false)
            {
                return false;
            }
            return true;
        }
    }
}
