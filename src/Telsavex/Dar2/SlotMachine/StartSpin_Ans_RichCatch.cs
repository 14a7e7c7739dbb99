/*
 * Carries a spin answer with more state than the plain ones. Besides the counters, a normal result
 * and user info, it holds a boomCatchPicked flag, three integer settings, two lists of
 * RichCatchResult (freeSpinResult and boomCatchModeSpinResult) and a long
 * grandJackpotWinningPrize. It converts to and from System.Net.Json collections. SaveJSON and
 * LoadJSON walk the same key order: counters, normal result, the four scalar fields, the two
 * arrays, user info, and finally the jackpot prize. Every scalar field is required on load, while
 * the normal result, the arrays and user info are optional.
 */
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    public class StartSpin_Ans_RichCatch : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public bool boomCatchPicked;
        public int freespinModeSpinCountPicked;
        public int wildAddedCount;
        public int freespinReelType;
        public RichCatchResult normalSpinResult = new RichCatchResult();
        /// <summary>
        /// Filled only by appending in LoadJSON and emptied only by Clear, like
        /// boomCatchModeSpinResult below.
        /// </summary>
        public List<RichCatchResult> freeSpinResult= new List<RichCatchResult>();
        public List<RichCatchResult> boomCatchModeSpinResult = new List<RichCatchResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        /// <summary>
        /// Saved as text rather than as a number; see SaveJSON.
        /// </summary>
        public long grandJackpotWinningPrize;
        public StartSpin_Ans_RichCatch()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Per-type identifier shared by all instances and returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 0x731e2e45;

        public string GetMessageName()
        {
            return msgname_;
        }

        public static string msgname_ = "SlotMachine::StartSpin_Ans_RichCatch";

        /// <summary>
        /// Sets every scalar field to its zero value, including the flag and the jackpot prize, but
        /// leaves the nested result, lists and user info alone.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            boomCatchPicked = false;
            freespinModeSpinCountPicked = 0;
            wildAddedCount = 0;
            freespinReelType = 0;
            grandJackpotWinningPrize = 0;

        }
        /// <summary>
        /// Resets the same scalars as Init, and also empties both result lists and the nested
        /// objects, so a reused instance loads cleanly.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            boomCatchPicked = false;
            freespinModeSpinCountPicked = 0;
            wildAddedCount = 0;
            freespinReelType = 0;
            freeSpinResult.Clear();
            boomCatchModeSpinResult.Clear();
            userinfo.Clear();
            grandJackpotWinningPrize = 0;
        }

        public IDarMsg NewInstance()
        {
            return new StartSpin_Ans_RichCatch();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection json = new System.Net.Json.JsonCollection();
            // Any nested save failure collapses the output to "{}".
            if (!SaveJSON(json))
            {
                return "{}";
            }

            return json.ToString();
        }

        /// <summary>
        /// Writes into the caller's collection; a false result leaves whatever was added before the
        /// failing nested save, such as the counters and the four scalar fields.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            System.Net.Json.JsonCollection j_normalSpinResult = new System.Net.Json.JsonCollection();
            if (!normalSpinResult.SaveJSON(j_normalSpinResult))
            {
                return false;
            }
            Json_root.Add("normalSpinResult", j_normalSpinResult);
            // These four scalars are written after normalSpinResult, which matches the order
            // LoadJSON reads them in.
            Json_root.Add("boomCatchPicked", boomCatchPicked);
            Json_root.Add("freespinModeSpinCountPicked", freespinModeSpinCountPicked);
            Json_root.Add("wildAddedCount", wildAddedCount);
            Json_root.Add("freespinReelType", freespinReelType);

            // Each list becomes its own array, one collection per element in list order; an empty
            // list yields an empty array.
            System.Net.Json.JsonArray j_freeSpinResult = new System.Net.Json.JsonArray();
            for (int i = 0; i < freeSpinResult.Count; ++i)
            {
                System.Net.Json.JsonCollection j_elem = new System.Net.Json.JsonCollection();
                if (!freeSpinResult[i].SaveJSON(j_elem))
                {
                    return false;
                }
                j_freeSpinResult.Add(j_elem);
            }
            Json_root.Add("freeSpinResult", j_freeSpinResult);

            System.Net.Json.JsonArray j_boomCatchModeSpinResult = new System.Net.Json.JsonArray();
            for (int i = 0; i < boomCatchModeSpinResult.Count; ++i)
            {
                System.Net.Json.JsonCollection j_elem = new System.Net.Json.JsonCollection();
                if (!boomCatchModeSpinResult[i].SaveJSON(j_elem))
                {
                    return false;
                }
                j_boomCatchModeSpinResult.Add(j_elem);
            }
            Json_root.Add("boomCatchModeSpinResult", j_boomCatchModeSpinResult);

            System.Net.Json.JsonCollection j_userinfo = new System.Net.Json.JsonCollection();
            if (!userinfo.SaveJSON(j_userinfo))
            {
                return false;
            }
            Json_root.Add("userinfo", j_userinfo);
            // Stored as the decimal text of the long, for example 2500000 becomes "2500000";
            // LoadJSON reads it back into the long field.
            Json_root.Add("grandJackpotWinningPrize", grandJackpotWinningPrize.ToString());

            return true;
        }

        /// <summary>
        /// Returns false only for a null parse result; otherwise it returns what the collection
        /// overload returns.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            System.Net.Json.JsonObject Json_root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection JC = Json_root as System.Net.Json.JsonCollection;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(JC);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
        {
            // seqKey and errorcode must be present; a missing one fails the load immediately.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // Optional: when the entry is absent, normalSpinResult keeps its earlier contents.
            if ((System.Net.Json.JsonCollection)Json_root["normalSpinResult"] != null)
            {
                if (!normalSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["normalSpinResult"]))
                {
                    return false;
                }
            }
            // Unlike the nested entries, these four scalars are required. A payload missing, say,
            // wildAddedCount fails here, after normalSpinResult has already been loaded.
            if (!Json_root.TryGetValue("boomCatchPicked", out boomCatchPicked))
            {
                return false;
            }
            if (!Json_root.TryGetValue("freespinModeSpinCountPicked", out freespinModeSpinCountPicked))
            {
                return false;
            }
            if (!Json_root.TryGetValue("wildAddedCount", out wildAddedCount))
            {
                return false;
            }
            if (!Json_root.TryGetValue("freespinReelType", out freespinReelType))
            {
                return false;
            }

            // Missing arrays leave their lists unchanged. Elements are appended after existing
            // ones, and a failing element stops the load with earlier elements kept.
            System.Net.Json.JsonArray j_freeSpinResult = Json_root.getArray("freeSpinResult");
            if (j_freeSpinResult != null)
            {
                int count = j_freeSpinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    RichCatchResult elem = new RichCatchResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_freeSpinResult[i]))
                    {
                        return false;
                    }
                    freeSpinResult.Add(elem);
                }
            }

            // Loaded the same way as freeSpinResult, into a separate list with the same element
            // type.
            System.Net.Json.JsonArray j_boomCatchModeSpinResult = Json_root.getArray("boomCatchModeSpinResult");
            if (j_boomCatchModeSpinResult != null)
            {
                int count = j_boomCatchModeSpinResult.Count;
                for (int i = 0; i < count; ++i)
                {
                    RichCatchResult elem = new RichCatchResult();
                    if (!elem.LoadJSON((System.Net.Json.JsonCollection)j_boomCatchModeSpinResult[i]))
                    {
                        return false;
                    }
                    boomCatchModeSpinResult.Add(elem);
                }
            }

            // Optional user info, loaded into the existing object only when present.
            if ((System.Net.Json.JsonCollection)Json_root["userinfo"] != null)
            {
                if (!userinfo.LoadJSON((System.Net.Json.JsonCollection)Json_root["userinfo"]))
                {
                    return false;
                }
            }
            // Required, and read last, so its absence fails the load after the lists and userinfo
            // have already been filled.
            if (!Json_root.TryGetValue("grandJackpotWinningPrize", out grandJackpotWinningPrize))
            {
                return false;
            }
            return true;
        }
    }
}
