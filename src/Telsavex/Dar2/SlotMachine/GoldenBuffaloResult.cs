/*
 * Holds reel stop positions, a nested _SpinResult, a list of _CellInfo records and a list of
 * GoldWildMul multipliers, and converts them to and from JSON. SaveJSON hands each nested object
 * to its own SaveJSON, nests the output under fixed keys and returns false at the first nested
 * failure. Every key is optional on load. However, any spin result or list element that is present
 * must load in full, or the whole LoadJSON returns false.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class GoldenBuffaloResult : IDarMsg
    {
        public List<UInt32> lstStopPosition = new List<UInt32>();
        public _SpinResult clSpinResult = new _SpinResult();
        public List<_CellInfo> lstRelativeGoldCellWinInfo = new List<_CellInfo>();
        public List<GoldWildMul> lstWildMultiplier = new List<GoldWildMul>();

        public static UInt32 msgid_ = 1851244319;
        public static string msgname_ = "SlotMachine::GoldenBuffaloResult";

        public GoldenBuffaloResult()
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
        /// Init clears only the stop positions and leaves the spin result and the two record lists
        /// alone. Clear is the method that resets all four.
        /// </summary>
        public void Init()
        {
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            lstStopPosition.Clear();
            clSpinResult.Clear();
            lstRelativeGoldCellWinInfo.Clear();
            lstWildMultiplier.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GoldenBuffaloResult();
        }

        public override string ToString()
        {
            JsonCollection collectionRoot = new JsonCollection();

            if (!SaveJSON(collectionRoot))
                return "{}";

            return collectionRoot.ToString();
        }

        /// <summary>
        /// Writes keys in this order: stop positions, spin result, cell list, then multiplier list.
        /// An empty list still produces its key, holding an empty array.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {

            JsonArray arrJson_lstStopPosition = new JsonArray();
            for (int i = 0; i < lstStopPosition.Count; i++)
            {
                arrJson_lstStopPosition.Add(lstStopPosition[i]);
            }
            Json_root.Add("lstStopPosition", arrJson_lstStopPosition);

            // The spin result is saved before the two lists. If it fails, the lists are not
            // written at all, and Json_root holds only lstStopPosition.
            JsonCollection jsonObj_clSpinResult = new JsonCollection();
            if (!clSpinResult.SaveJSON(jsonObj_clSpinResult))
                return false;
            Json_root.Add("clSpinResult", jsonObj_clSpinResult);

            JsonArray arrJson_lstRelativeGoldCellWinInfo = new JsonArray();
            for (int i = 0; i < lstRelativeGoldCellWinInfo.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstRelativeGoldCellWinInfo[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstRelativeGoldCellWinInfo.Add(jsonObj);
            }
            Json_root.Add("lstRelativeGoldCellWinInfo", arrJson_lstRelativeGoldCellWinInfo);

            // Each GoldWildMul writes nCol and nRow as text and nWildMultiplier as a number into
            // its own collection.
            JsonArray arrJson_lstWildMultiplier = new JsonArray();
            for (int i = 0; i < lstWildMultiplier.Count; i++)
            {
                JsonCollection jsonObj = new JsonCollection();
                if (!lstWildMultiplier[i].SaveJSON(jsonObj))
                    return false;

                arrJson_lstWildMultiplier.Add(jsonObj);
            }
            Json_root.Add("lstWildMultiplier", arrJson_lstWildMultiplier);

            return true;
        }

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
        /// Stop positions and the items of both lists are appended, not replaced, so loading into a
        /// used instance without Clear keeps the old entries too. Loading stops at the first
        /// failing element and keeps what was read before it.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root["lstStopPosition"] != null)
            {
                JsonArray lstlstStopPositionJosn = Json_root.getArray("lstStopPosition");

                if ((null != lstlstStopPositionJosn) && (lstlstStopPositionJosn.Count > 0))
                {
                    for (int i = 0; i < lstlstStopPositionJosn.Count; i++)
                    {
                        lstStopPosition.Add(lstlstStopPositionJosn[i].as_uint());
                    }
                }
            }

            // An absent spin result is skipped. A present one must be a JsonCollection, because
            // the explicit cast throws otherwise.
            if (Json_root["clSpinResult"] != null)
            {
                if (!clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]))
                    return false;
            }

            JsonArray lstRelativeGoldCellWinInfoJson = Json_root.getArray("lstRelativeGoldCellWinInfo");
            if (null != lstRelativeGoldCellWinInfoJson)
            {
                int nJsonSize = lstRelativeGoldCellWinInfoJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    _CellInfo pNextValue = new _CellInfo();
                    if (!pNextValue.LoadJSON((JsonCollection)lstRelativeGoldCellWinInfoJson[i]))
                        return false;

                    lstRelativeGoldCellWinInfo.Add(pNextValue);
                }
            }

            // Each element needs nCol, nRow and nWildMultiplier. An element missing any one of
            // them returns false here, after the earlier elements have already been added.
            JsonArray lstWildMultiplierJson = Json_root.getArray("lstWildMultiplier");
            if (null != lstWildMultiplierJson)
            {
                int nJsonSize = lstWildMultiplierJson.Count;
                for (int i = 0; i < nJsonSize; ++i)
                {
                    GoldWildMul pNextValue = new GoldWildMul();
                    if (!pNextValue.LoadJSON((JsonCollection)lstWildMultiplierJson[i]))
                        return false;

                    lstWildMultiplier.Add(pNextValue);
                }
            }

            return true;
        }
    }

}
