/*
 * Holds reel stop positions and a nested spin result, and converts both to and from a JSON
 * collection. SaveJSON writes the positions first and then hands the nested object to its own
 * SaveJSON. ToString builds on SaveJSON. LoadJSON reads in the same order, from raw text or from
 * an already parsed collection. Init resets only the list, while Clear also resets the nested
 * result.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    // + Data Structure
    public class DoubleShotResult : IDarMsg
    {
        public static uint msgid_ = 2624185157;
        public static string msgname_ = "SlotMachine::DoubleShotResult";
        public List<uint> lstStopPosition = new List<uint>();
        public _SpinResult clSpinResult = new _SpinResult();

        public DoubleShotResult()
        {
            Init();
        }

        // + IDarMsg Interface
        public uint GetMessageId()
        {
            return msgid_;
        }//of GetMessageId

        public string GetMessageName()
        {
            return msgname_;
        }//of GetMessageName

        /// <summary>
        /// Empties the stop positions but leaves clSpinResult alone, so the constructor does not
        /// reset the nested result; only Clear does.
        /// </summary>
        public void Init()
        {
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            Init();

            clSpinResult.Clear();
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new DoubleShotResult();
        }//of NewInstance

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            // When the nested result cannot be saved, callers get an empty object instead of a
            // partial one.
            if (SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }//of ToString	

        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray Json_lstStopPosition = new JsonArray();
            for (int i = 0; i < lstStopPosition.Count; ++i)
            {
                // Each uint is widened to long before it is added, so a value such as 4000000000
                // keeps its full size.
                Json_lstStopPosition.Add((long)lstStopPosition[i]);
            }
            Json_root.Add("lstStopPosition", Json_lstStopPosition);

            JsonCollection Json_clSpinResult = new JsonCollection();
            if (clSpinResult.SaveJSON(Json_clSpinResult) == false)
                return false;
            Json_root.Add("clSpinResult", Json_clSpinResult);

            return true;
        }//of SaveJSON

        public bool LoadJSON(string strJsonFormat)
        {
            // Parsing comes first; a null result returns false, and otherwise the collection
            // overload does the reading.
            JsonObject j = JsonObject.Parse(strJsonFormat);
            JsonCollection c = (JsonCollection)j;
            if (j == null)
                return false;

            return LoadJSON(c);
        }//of LoadJSON()

        public bool LoadJSON(JsonCollection Json_root)
        {
            // A missing key is accepted and leaves the list untouched. Present entries are
            // appended, so loading twice without Clear turns [3,7] into [3,7,3,7].
            if (Json_root["lstStopPosition"] != null)
            {
                JsonArray Json_lstStopPosition = Json_root.getArray("lstStopPosition");
                if (Json_lstStopPosition != null)
                {
                    for (int i = 0; i < (int)Json_lstStopPosition.Count; ++i)
                    {
                        lstStopPosition.Add(Json_lstStopPosition[i].as_uint());
                    }
                }
            }

            if (Json_root["clSpinResult"] != null)
            {
                // The nested result is optional too, but if it is present and fails to load, the
                // call returns false after the positions were already appended.
                if (clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]) == false)
                    return false;
            }

            return true;
        }//of LoadJSON
    };//of class DoubleShotResult

}//of namespace Telsavex.Dar2.SlotMachine
