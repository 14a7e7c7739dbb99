/*
 * Holds the outcome data of one spin and converts it to and from a JSON tree. The data is three
 * lists (winning, special-symbol and wheel entries), one nested bonus-game object and a free-spin
 * counter. SaveJSON turns each list into a JSON array of objects by calling each element's own
 * SaveJSON. LoadJSON creates one new element per array entry and calls that element's LoadJSON.
 * Init resets only the counter, while Clear also empties the lists and the nested object. LoadJSON
 * appends to the existing lists rather than replacing them, so an instance reused for another load
 * keeps its old entries unless Clear runs first.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _CandyRushSpinResult : IDarMsg
    {
        /// <summary>
        /// Returned by GetMessageId; being static, it is shared by every _CandyRushSpinResult
        /// object.
        /// </summary>
        public static uint msgid_ = 638538472;
        public static string msgname_ = "SlotMachine::_CandyRushSpinResult";
        public int addedFreespinCount;
        
        /// <summary>
        /// Field initializers create these lists before the constructor body calls Init, so the
        /// load and save methods use them without null checks; Init never resets them.
        /// </summary>
        public List<_WinningInfo> lstWinningInfo = new List<_WinningInfo>();
        public List<_SpecialSymbolInfo> lstSpecialSymbolInfo = new List<_SpecialSymbolInfo>();
        public _BonusGameInfo clBonusGameInfo = new _BonusGameInfo();
        public List<_WheelMoney> lstWheelBonusList = new List<_WheelMoney>();

        public _CandyRushSpinResult()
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
        /// Resets only the scalar counter; the lists and clBonusGameInfo keep their contents,
        /// unlike Clear.
        /// </summary>
        public void Init()
        {
            addedFreespinCount = 0;
        }

        public void Clear()
        {
            lstWinningInfo.Clear();
            lstSpecialSymbolInfo.Clear();
            clBonusGameInfo.Clear();
            lstWheelBonusList.Clear();
            addedFreespinCount = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _CandyRushSpinResult();
        }

        /// <summary>
        /// Serializes through SaveJSON into a fresh tree; if any nested element reports failure,
        /// the result is the literal "{}" rather than a partial object.
        /// </summary>
        public override string ToString()
        {
            JsonCollection Json_Root = new JsonCollection();
            if (SaveJSON(Json_Root) == false)
                return "{}";
            return Json_Root.ToString();
        }

        /// <summary>
        /// Writes keys in a fixed order: lstWinningInfo, lstSpecialSymbolInfo, clBonusGameInfo,
        /// lstWheelBonusList, addedFreespinCount. An empty list still produces its key with an
        /// empty array. Returning false at the first failing element leaves Json_root holding the
        /// keys added so far.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray Json_lstWinningInfo = new JsonArray();
            for (int n = 0; n < lstWinningInfo.Count; ++n)
            {
                JsonCollection Json_lstWinningInfo_ele = new JsonCollection();
                if (lstWinningInfo[n].SaveJSON(Json_lstWinningInfo_ele) == false)
                    return false;
                Json_lstWinningInfo.Add(Json_lstWinningInfo_ele);
            }
            Json_root.Add("lstWinningInfo", Json_lstWinningInfo);
            JsonArray Json_lstSpecialSymbolInfo = new JsonArray();
            for (int n = 0; n < lstSpecialSymbolInfo.Count; ++n)
            {
                JsonCollection Json_lstSpecialSymbolInfo_ele = new JsonCollection();
                if (lstSpecialSymbolInfo[n].SaveJSON(Json_lstSpecialSymbolInfo_ele) == false)
                    return false;
                Json_lstSpecialSymbolInfo.Add(Json_lstSpecialSymbolInfo_ele);
            }
            Json_root.Add("lstSpecialSymbolInfo", Json_lstSpecialSymbolInfo);
            JsonCollection Json_clBonusGameInfo = new JsonCollection();
            if (clBonusGameInfo.SaveJSON(Json_clBonusGameInfo) == false)
                return false;
            Json_root.Add("clBonusGameInfo", Json_clBonusGameInfo);
            JsonArray Json_lstWheelBonusList = new JsonArray();
            for (int n = 0; n < lstWheelBonusList.Count; ++n)
            {
                JsonCollection Json_lstWheelBonusList_ele = new JsonCollection();
                if (lstWheelBonusList[n].SaveJSON(Json_lstWheelBonusList_ele) == false)
                    return false;
                Json_lstWheelBonusList.Add(Json_lstWheelBonusList_ele);
            }
            Json_root.Add("lstWheelBonusList", Json_lstWheelBonusList);
            // The counter is added as a JSON number, not as text.
            Json_root.Add("addedFreespinCount", addedFreespinCount);
            return true;
        }

        /// <summary>
        /// The parse result goes through an explicit cast, so input whose top level is not a
        /// collection throws InvalidCastException instead of returning false; only a null result
        /// takes the false branch.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            var Json_Root = (JsonCollection)JsonObject.Parse(strJsonFormat);
            if (Json_Root == null)
                return false;
            return LoadJSON(Json_Root);
        }

        /// <summary>
        /// Lists and the nested object are optional, and an absent key leaves them as they are.
        /// addedFreespinCount is required and read last, so when it is missing the lists have
        /// already been appended to before false is returned. Loading the same JSON twice into one
        /// instance without Clear doubles every list, e.g. two winning entries become four.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            JsonArray Json_lstWinningInfo = Json_root.getArray("lstWinningInfo");
            if (Json_lstWinningInfo != null)
            {
                int Count = Json_lstWinningInfo.Count;
                for (int n = 0; n < Count; ++n)
                {
                    var lstWinningInfo_ele = new _WinningInfo();
                    // Each array entry is cast to JsonCollection, so an entry that is not an
                    // object throws; a failing element returns false with the earlier elements
                    // already added.
                    if (lstWinningInfo_ele.LoadJSON((JsonCollection)Json_lstWinningInfo[n]) == false)
                        return false;
                    lstWinningInfo.Add(lstWinningInfo_ele);
                }
            }
            JsonArray Json_lstSpecialSymbolInfo = Json_root.getArray("lstSpecialSymbolInfo");
            if (Json_lstSpecialSymbolInfo != null)
            {
                int Count = Json_lstSpecialSymbolInfo.Count;
                for (int n = 0; n < Count; ++n)
                {
                    var lstSpecialSymbolInfo_ele = new _SpecialSymbolInfo();
                    if (lstSpecialSymbolInfo_ele.LoadJSON((JsonCollection)Json_lstSpecialSymbolInfo[n]) == false)
                        return false;
                    lstSpecialSymbolInfo.Add(lstSpecialSymbolInfo_ele);
                }
            }
            // Checking the indexer first makes the bonus object optional; when present, it is
            // loaded into the existing instance rather than a new one.
            if ((Json_root["clBonusGameInfo"] != null) && (clBonusGameInfo.LoadJSON((JsonCollection)Json_root["clBonusGameInfo"]) == false))
                return false;
            JsonArray Json_lstWheelBonusList = Json_root.getArray("lstWheelBonusList");
            if (Json_lstWheelBonusList != null)
            {
                int Count = Json_lstWheelBonusList.Count;
                for (int n = 0; n < Count; ++n)
                {
                    var lstWheelBonusList_ele = new _WheelMoney();
                    if (lstWheelBonusList_ele.LoadJSON((JsonCollection)Json_lstWheelBonusList[n]) == false)
                        return false;
                    lstWheelBonusList.Add(lstWheelBonusList_ele);
                }
            }
            // The out argument writes straight into the field, so the field is overwritten even
            // when the lookup reports failure.
            if (Json_root.TryGetValue("addedFreespinCount", out addedFreespinCount) == false)
                return false;
            return true;
        }
    }
}
