/*
 * Carries one slot game's configuration message and converts it to and from a JSON tree. Scalar
 * settings and a list of coin sizes sit beside ten lists of nested records. Each nested record
 * serializes itself through its own SaveJSON and LoadJSON, and this class only walks the lists and
 * nests their output under fixed keys. SaveJSON and LoadJSON use the same key names, so a tree
 * written by one can be read by the other, and ToString is SaveJSON rendered as text. LoadJSON
 * appends to the lists rather than replacing them, so an instance loaded twice keeps both sets of
 * entries unless Clear runs in between.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class GameInfo_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public string subGameId;
        public int revisionNo;
        /// <summary>
        /// Written to JSON as decimal text rather than as a number, so 20 becomes "20". It is read
        /// back under the same key through TryGetValue into a byte.
        /// </summary>
        public byte nMaxBetLineCount;
        public ushort nRowCount;
        public bool bIsUsingMultiplierReel;
        /// <summary>
        /// Each coin size is written as decimal text and parsed back with as_Int64, so 100 is
        /// stored as "100".
        /// </summary>
        public List<long> lstCoinSize = new List<long>();
        public List<_ReelInfo> lstReel = new List<_ReelInfo>();
        public List<_ReelInfo> lstFreeSpinReel = new List<_ReelInfo>();
        public List<_ReelInfo> lstJackpotModeReel = new List<_ReelInfo>();
        public List<_PayoutData> lstPayoutData = new List<_PayoutData>();
        public List<_PayLineData> lstPayLineData = new List<_PayLineData>();
        public List<_FreeSpinBonusInfo> lstFreeSpinBonusInfo = new List<_FreeSpinBonusInfo>();
        public List<_ReelInfoWithType> subNormalReel = new List<_ReelInfoWithType>();
        public List<_ReelInfoWithType> subFreespinReel = new List<_ReelInfoWithType>();
        public List<_ReelInfoWithType> subJackpotModeReel = new List<_ReelInfoWithType>();
        public List<_JackpotMinBetInfo> jackpotMinBetInfo = new List<_JackpotMinBetInfo>();
        /// <summary>
        /// This is the last key SaveJSON writes and the last key LoadJSON reads. It is written as
        /// text, like the other long values.
        /// </summary>
        public long minDiaDepositBet;

        /// <summary>
        /// A fixed identifier returned by GetMessageId. Because it is a static field, one value is
        /// shared by every GameInfo_Res object.
        /// </summary>
        public static UInt32 msgid_ = 98622969;
        public static string msgname_ = "SlotMachine::GameInfo_Res";

        /// <summary>
        /// The lists already exist through their field initializers, so Init's lstCoinSize.Clear
        /// finds nothing to remove during construction.
        /// </summary>
        public GameInfo_Res()
        {
            Init();
        }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Resets the scalars and lstCoinSize only. The ten lists of nested records are left
        /// untouched, so calling Init on a used instance keeps their entries, whereas Clear empties
        /// them too.
        /// </summary>
        public void Init()
        {
            seqKey = (uint)0;
            errorcode = (uint)0;
            subGameId = string.Empty;
            revisionNo = (int)0;
            nMaxBetLineCount = (byte)0;
            nRowCount = (ushort)0;
            bIsUsingMultiplierReel = false;
            lstCoinSize.Clear();
            minDiaDepositBet = (Int64)0;
        }

        /// <summary>
        /// A full reset covering every field and every list. An instance needs this before LoadJSON
        /// runs on it again, because LoadJSON only appends to the lists.
        /// </summary>
        public void Clear()
        {
            seqKey = (uint)0;
            errorcode = (uint)0;
            subGameId = string.Empty;
            revisionNo = (int)0;
            nMaxBetLineCount = (byte)0;
            nRowCount = (ushort)0;
            bIsUsingMultiplierReel = false;
            lstCoinSize.Clear();

            lstReel.Clear();
            lstFreeSpinReel.Clear();
            lstJackpotModeReel.Clear();
            lstPayoutData.Clear();
            lstPayLineData.Clear();
            lstFreeSpinBonusInfo.Clear();
            subNormalReel.Clear();
            subFreespinReel.Clear();
            subJackpotModeReel.Clear();
            jackpotMinBetInfo.Clear();
            minDiaDepositBet = (Int64)0;
        }

        /// <summary>
        /// Returns a fresh object with default values through the IDarMsg interface, so code that
        /// holds only an IDarMsg can create another message of this kind.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GameInfo_Res();
        }

        /// <summary>
        /// If SaveJSON fails partway, this returns the literal "{}" instead of the partly filled
        /// tree.
        /// </summary>
        public override string ToString()
        {
            JsonCollection collectionRoot = new JsonCollection();

            if (!SaveJSON(collectionRoot))
                return "{}";

            return collectionRoot.ToString();
        }

        /// <summary>
        /// Adds every field to the caller's collection in a fixed key order: the seven scalars
        /// first, then lstCoinSize, then the nine record lists, then minDiaDepositBet. It returns
        /// false as soon as any nested record fails to save. The keys added before that point stay
        /// in Json_root, so a caller that ignores the result gets a partial object.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {

            // Widening uint to Int64 keeps the full range. For example, 4000000000 would not fit
            // an Int32 but stays 4000000000 as an Int64. errorcode below is handled the same way.
            Json_root.Add("seqKey", (Int64)seqKey);

            Json_root.Add("errorcode", (Int64)errorcode);

            Json_root.Add("subGameId", subGameId);

            Json_root.Add("revisionNo", revisionNo);

            Json_root.Add("nMaxBetLineCount", nMaxBetLineCount.ToString());

            // Widening ushort to Int32 loses nothing, since the largest value, 65535, fits.
            Json_root.Add("nRowCount", (Int32)nRowCount);

            Json_root.Add("bIsUsingMultiplierReel", bIsUsingMultiplierReel);

            // An empty lstCoinSize still produces the key, holding an empty array.
            JsonArray arrJson_lstCoinSize = new JsonArray();
            for (int i = 0; i < lstCoinSize.Count; i++)
            {
                arrJson_lstCoinSize.Add(lstCoinSize[i].ToString());
            }
            Json_root.Add("lstCoinSize", arrJson_lstCoinSize);

            // Each record writes into its own new JsonCollection, which is then appended to the
            // array. The same pattern repeats for the eight lists below. A failing element ends
            // the method before its list's key is added, so that key and every later key are
            // missing from Json_root.
            JsonArray arrJson_lstReel = new JsonArray();
            for (int i = 0; i < lstReel.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstReel[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstReel.Add(jsonObj);
            }
            Json_root.Add("lstReel", arrJson_lstReel);

            JsonArray arrJson_lstFreeSpinReel = new JsonArray();
            for (int i = 0; i < lstFreeSpinReel.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstFreeSpinReel[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstFreeSpinReel.Add(jsonObj);
            }
            Json_root.Add("lstFreeSpinReel", arrJson_lstFreeSpinReel);

            JsonArray arrJson_lstJackpotModeReel = new JsonArray();
            for (int i = 0; i < lstJackpotModeReel.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstJackpotModeReel[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstJackpotModeReel.Add(jsonObj);
            }
            Json_root.Add("lstJackpotModeReel", arrJson_lstJackpotModeReel);

            JsonArray arrJson_lstPayoutData = new JsonArray();
            for (int i = 0; i < lstPayoutData.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstPayoutData[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstPayoutData.Add(jsonObj);
            }
            Json_root.Add("lstPayoutData", arrJson_lstPayoutData);

            JsonArray arrJson_lstPayLineData = new JsonArray();
            for (int i = 0; i < lstPayLineData.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstPayLineData[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstPayLineData.Add(jsonObj);
            }
            Json_root.Add("lstPayLineData", arrJson_lstPayLineData);

            JsonArray arrJson_lstFreeSpinBonusInfo = new JsonArray();
            for (int i = 0; i < lstFreeSpinBonusInfo.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstFreeSpinBonusInfo[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstFreeSpinBonusInfo.Add(jsonObj);
            }
            Json_root.Add("lstFreeSpinBonusInfo", arrJson_lstFreeSpinBonusInfo);

            JsonArray arrJson_subNormalReel = new JsonArray();
            for (int i = 0; i < subNormalReel.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!subNormalReel[i].SaveJSON(jsonObj))
                    return false;

                arrJson_subNormalReel.Add(jsonObj);
            }
            Json_root.Add("subNormalReel", arrJson_subNormalReel);

            JsonArray arrJson_subFreespinReel = new JsonArray();
            for (int i = 0; i < subFreespinReel.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!subFreespinReel[i].SaveJSON(jsonObj))
                    return false;

                arrJson_subFreespinReel.Add(jsonObj);
            }
            Json_root.Add("subFreespinReel", arrJson_subFreespinReel);

            JsonArray arrJson_subJackpotModeReel = new JsonArray();
            for (int i = 0; i < subJackpotModeReel.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!subJackpotModeReel[i].SaveJSON(jsonObj))
                    return false;

                arrJson_subJackpotModeReel.Add(jsonObj);
            }
            Json_root.Add("subJackpotModeReel", arrJson_subJackpotModeReel);

            JsonArray arrJson_jackpotMinBetInfo = new JsonArray();
            for (int i = 0; i < jackpotMinBetInfo.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!jackpotMinBetInfo[i].SaveJSON(jsonObj))
                    return false;

                arrJson_jackpotMinBetInfo.Add(jsonObj);
            }
            Json_root.Add("jackpotMinBetInfo", arrJson_jackpotMinBetInfo);

            // Written as decimal text, so 5000 becomes "5000". LoadJSON reads it back through
            // TryGetValue into a long.
            Json_root.Add("minDiaDepositBet", minDiaDepositBet.ToString());

            return true;
        }

        /// <summary>
        /// Parses the text and accepts it only when the top level is a JSON object. A top-level
        /// array or a scalar makes the as-cast yield null, and the method then returns false.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
            JsonCollection json = jsonObj as JsonCollection;
            if (json == null)
            {
                return false;
            }

            return LoadJSON(json);
        }
        /// <summary>
        /// The seven scalars and minDiaDepositBet are required, and a missing or unreadable one
        /// returns false. Every list key is optional and is skipped when absent. Loading stops at
        /// the first failure and keeps the fields and list entries read so far, so a false result
        /// can leave the object half filled.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Each scalar is written straight into its field through out. A field whose key is
            // read before a failing key therefore already holds its new value.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;

            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;

            if (!Json_root.TryGetValue("subGameId", out subGameId))
                return false;

            if (!Json_root.TryGetValue("revisionNo", out revisionNo))
                return false;

            if (!Json_root.TryGetValue("nMaxBetLineCount", out nMaxBetLineCount))
                return false;

            if (!Json_root.TryGetValue("nRowCount", out nRowCount))
                return false;

            if (!Json_root.TryGetValue("bIsUsingMultiplierReel", out bIsUsingMultiplierReel))
                return false;

            // Checks the key through the indexer before calling getArray. An absent key or an
            // empty array adds nothing, and it is not a failure.
            if (Json_root["lstCoinSize"] != null)
            {
                JsonArray lstlstCoinSizeJosn = Json_root.getArray("lstCoinSize");

                if ((null != lstlstCoinSizeJosn) && (lstlstCoinSizeJosn.Count > 0))
                {
                    for (int i = 0; i < lstlstCoinSizeJosn.Count; i++)
                    {
                        lstCoinSize.Add(lstlstCoinSizeJosn[i].as_Int64());
                    }
                }
            }

            // Unlike lstCoinSize, presence is tested only by getArray returning null. Each element
            // is cast to JsonCollection, so an element that is not a JsonCollection makes the
            // explicit cast throw instead of returning false. The same holds for every record list
            // below.
            JsonArray lstReelJson = Json_root.getArray("lstReel");
            if (null != lstReelJson)
            {
                int nJsonSize = lstReelJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    // A new record is created for each element and appended only after its
                    // LoadJSON succeeds. A failing element is therefore not added, but the
                    // elements before it remain in the list.
                    _ReelInfo pNextValue = new _ReelInfo();
                    if (!pNextValue.LoadJSON((JsonCollection)lstReelJson[i]))
                        return false;

                    lstReel.Add(pNextValue);
                }
            }

            JsonArray lstFreeSpinReelJson = Json_root.getArray("lstFreeSpinReel");
            if (null != lstFreeSpinReelJson)
            {
                int nJsonSize = lstFreeSpinReelJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _ReelInfo pNextValue = new _ReelInfo();
                    if (!pNextValue.LoadJSON((JsonCollection)lstFreeSpinReelJson[i]))
                        return false;

                    lstFreeSpinReel.Add(pNextValue);
                }
            }

            JsonArray lstJackpotModeReelJson = Json_root.getArray("lstJackpotModeReel");
            if (null != lstJackpotModeReelJson)
            {
                int nJsonSize = lstJackpotModeReelJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _ReelInfo pNextValue = new _ReelInfo();
                    if (!pNextValue.LoadJSON((JsonCollection)lstJackpotModeReelJson[i]))
                        return false;

                    lstJackpotModeReel.Add(pNextValue);
                }
            }

            JsonArray lstPayoutDataJson = Json_root.getArray("lstPayoutData");
            if (null != lstPayoutDataJson)
            {
                int nJsonSize = lstPayoutDataJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _PayoutData pNextValue = new _PayoutData();
                    if (!pNextValue.LoadJSON((JsonCollection)lstPayoutDataJson[i]))
                        return false;

                    lstPayoutData.Add(pNextValue);
                }
            }

            JsonArray lstPayLineDataJson = Json_root.getArray("lstPayLineData");
            if (null != lstPayLineDataJson)
            {
                int nJsonSize = lstPayLineDataJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _PayLineData pNextValue = new _PayLineData();
                    if (!pNextValue.LoadJSON((JsonCollection)lstPayLineDataJson[i]))
                        return false;

                    lstPayLineData.Add(pNextValue);
                }
            }

            JsonArray lstFreeSpinBonusInfoJson = Json_root.getArray("lstFreeSpinBonusInfo");
            if (null != lstFreeSpinBonusInfoJson)
            {
                int nJsonSize = lstFreeSpinBonusInfoJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _FreeSpinBonusInfo pNextValue = new _FreeSpinBonusInfo();
                    if (!pNextValue.LoadJSON((JsonCollection)lstFreeSpinBonusInfoJson[i]))
                        return false;

                    lstFreeSpinBonusInfo.Add(pNextValue);
                }
            }

            JsonArray subNormalReelJson = Json_root.getArray("subNormalReel");
            if (null != subNormalReelJson)
            {
                int nJsonSize = subNormalReelJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _ReelInfoWithType pNextValue = new _ReelInfoWithType();
                    if (!pNextValue.LoadJSON((JsonCollection)subNormalReelJson[i]))
                        return false;

                    subNormalReel.Add(pNextValue);
                }
            }

            JsonArray subFreespinReelJson = Json_root.getArray("subFreespinReel");
            if (null != subFreespinReelJson)
            {
                int nJsonSize = subFreespinReelJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _ReelInfoWithType pNextValue = new _ReelInfoWithType();
                    if (!pNextValue.LoadJSON((JsonCollection)subFreespinReelJson[i]))
                        return false;

                    subFreespinReel.Add(pNextValue);
                }
            }

            JsonArray subJackpotModeReelJson = Json_root.getArray("subJackpotModeReel");
            if (null != subJackpotModeReelJson)
            {
                int nJsonSize = subJackpotModeReelJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _ReelInfoWithType pNextValue = new _ReelInfoWithType();
                    if (!pNextValue.LoadJSON((JsonCollection)subJackpotModeReelJson[i]))
                        return false;

                    subJackpotModeReel.Add(pNextValue);
                }
            }

            JsonArray jackpotMinBetInfoJson = Json_root.getArray("jackpotMinBetInfo");
            if (null != jackpotMinBetInfoJson)
            {
                int nJsonSize = jackpotMinBetInfoJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _JackpotMinBetInfo pNextValue = new _JackpotMinBetInfo();
                    if (!pNextValue.LoadJSON((JsonCollection)jackpotMinBetInfoJson[i]))
                        return false;

                    jackpotMinBetInfo.Add(pNextValue);
                }
            }

            // This key is read after all the lists, so a message lacking it returns false only
            // after every list has already been appended to.
            if (!Json_root.TryGetValue("minDiaDepositBet", out minDiaDepositBet))
                return false;

            return true;
        }
    }

}
