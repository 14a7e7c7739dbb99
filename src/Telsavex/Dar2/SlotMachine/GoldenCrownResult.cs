/*
 * Holds a jackpot type, a jackpot prize, reel stop positions and a nested _SpinResult, and
 * converts them to and from JSON. Its fields, keys and rules match GoldScatterResult exactly; only
 * the message identifier and name differ. The type and prize are required on load, while the stop
 * positions and the spin result are optional.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class GoldenCrownResult : IDarMsg
    {
        public Jackpot.Type eJackpotType;
        public long llJackpotPrize;
        public List<UInt32> lstStopPosition = new List<UInt32>();
        public _SpinResult clSpinResult = new _SpinResult();

        public static UInt32 msgid_ = 3899558894;
        public static string msgname_ = "SlotMachine::GoldenCrownResult";

        public GoldenCrownResult()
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
        /// Init leaves clSpinResult untouched, whereas Clear resets it as well.
        /// </summary>
        public void Init()
        {
            eJackpotType = Jackpot.Type.NONE;
            llJackpotPrize = (Int64)0;
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            eJackpotType = Jackpot.Type.NONE;
            llJackpotPrize = (Int64)0;
            lstStopPosition.Clear();
            clSpinResult.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GoldenCrownResult();
        }

        public override string ToString()
        {
            JsonCollection collectionRoot = new JsonCollection();

            if (!SaveJSON(collectionRoot))
                return "{}";

            return collectionRoot.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {

            // Written as the enum's Int32 value. On load, the int is cast back without checking
            // that it names a member.
            Json_root.Add("eJackpotType", (Int32)eJackpotType);

            // The prize is written as text, so 1000000 becomes "1000000".
            Json_root.Add("llJackpotPrize", llJackpotPrize.ToString());

            JsonArray arrJson_lstStopPosition = new JsonArray();
            for (int i = 0; i < lstStopPosition.Count; i++)
            {
                arrJson_lstStopPosition.Add(lstStopPosition[i]);
            }
            Json_root.Add("lstStopPosition", arrJson_lstStopPosition);

            // If the nested spin result fails to save, the method returns false with the type,
            // prize and stop positions already in Json_root.
            JsonCollection jsonObj_clSpinResult = new JsonCollection();
            if (!clSpinResult.SaveJSON(jsonObj_clSpinResult))
                return false;
            Json_root.Add("clSpinResult", jsonObj_clSpinResult);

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
        /// Fails at the first missing required key and keeps the fields already read. Stop
        /// positions are appended to any that already exist.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            int eJackpotTypeInst = 0;
            if (!Json_root.TryGetValue("eJackpotType", out eJackpotTypeInst))
                return false;
            eJackpotType = (Jackpot.Type)eJackpotTypeInst;
            
            if (!Json_root.TryGetValue("llJackpotPrize", out llJackpotPrize))
                return false;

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

            // A missing clSpinResult key is accepted. A present one that is not a JsonCollection
            // throws at the cast rather than returning false.
            if (Json_root["clSpinResult"] != null)
            {
                if (!clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]))
                    return false;
            }
            return true;
        }
    }

}
