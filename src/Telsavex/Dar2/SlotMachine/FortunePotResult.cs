/*
 * Stores a jackpot type, a prize, reel stop positions and a nested spin result, and maps them to
 * and from a JSON collection. Writing goes jackpot type, prize, positions, nested result; reading
 * follows the same order. The two jackpot keys are mandatory, and the other two parts are skipped
 * when absent. Clear resets everything, while Init leaves the nested result as it is.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    // + Data Structure
    public class FortunePotResult : IDarMsg
    {
        public static uint msgid_ = 3930069730;
        public static string msgname_ = "SlotMachine::FortunePotResult";
        public Jackpot.Type eJackpotType;
        public long llJackpotPrize;
        public List<uint> lstStopPosition = new List<uint>();
        public _SpinResult clSpinResult = new _SpinResult();

        public FortunePotResult()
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
        /// Called by the constructor and by Clear; it does not touch clSpinResult.
        /// </summary>
        public void Init()
        {
            eJackpotType = Jackpot.Type.NONE;
            llJackpotPrize = 0;
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            Init();

            clSpinResult.Clear();
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new FortunePotResult();
        }//of NewInstance

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            // SaveJSON can fail only through the nested spin result, and in that case the text
            // form is "{}".
            if (SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }//of ToString	

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("eJackpotType", (int)eJackpotType);

            // The prize travels as a decimal string, so readers must accept text for this key.
            Json_root.Add("llJackpotPrize", llJackpotPrize.ToString());

            JsonArray Json_lstStopPosition = new JsonArray();
            for (int i = 0; i < lstStopPosition.Count; ++i)
            {
                // Each uint becomes a long entry; a list [0, 5, 2] becomes the array [0,5,2].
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
            // A null parse returns false; otherwise the collection overload fills the fields.
            JsonObject j = JsonObject.Parse(strJsonFormat);
            JsonCollection c = (JsonCollection)j;
            if (j == null)
                return false;

            return LoadJSON(c);
        }//of LoadJSON()

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Read as int and cast afterwards; any integer is accepted as it stands.
            int n_eJackpotType = 0;
            if (Json_root.TryGetValue("eJackpotType", out n_eJackpotType) == false)
                return false;
            this.eJackpotType = (Jackpot.Type)n_eJackpotType;

            // A missing prize ends the load with false, while the jackpot type keeps the value
            // just read.
            if (Json_root.TryGetValue("llJackpotPrize", out this.llJackpotPrize) == false)
                return false;

            // Absent positions are fine. Present ones are added after any already in the list.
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
                // If the nested result is present but fails, the method returns false with the
                // other fields already loaded.
                if (clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]) == false)
                    return false;
            }

            return true;
        }//of LoadJSON
    };//of class FortunePotResult

}//of namespace Telsavex.Dar2.SlotMachine
