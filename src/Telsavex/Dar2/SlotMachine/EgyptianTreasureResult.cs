/*
 * Carries a treasure counter, a treasure-time flag, a treasure kind, a reward amount, reel stop
 * positions and a nested spin result, and serializes them to and from a JSON collection. SaveJSON
 * writes the four scalar fields, then the position list, then the nested result. LoadJSON reads
 * them back in that order; the scalar keys are required, while the list and the nested result may
 * be absent. Init resets everything except the nested result, which Clear resets as well.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    // + Data Structure
    public class EgyptianTreasureResult : IDarMsg
    {
        public static uint msgid_ = 779390480;
        public static string msgname_ = "SlotMachine::EgyptianTreasureResult";

        public ushort nCurTreasureCount;
        public bool bIsTreasureTime;
        public EgyptianTreasureKind.Type eTreasureKind;
        public long llTreasureReward;
        public List<uint> lstStopPosition = new List<uint>();
        public _SpinResult clSpinResult = new _SpinResult();

        public EgyptianTreasureResult()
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
        /// Puts the scalars back to zero, false and NONE and empties the positions; clSpinResult is
        /// reset only through Clear.
        /// </summary>
        public void Init()
        {
            nCurTreasureCount = 0;
            bIsTreasureTime = false;
            eTreasureKind = EgyptianTreasureKind.Type.NONE;
            llTreasureReward = 0;
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            Init();

            clSpinResult.Clear();
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new EgyptianTreasureResult();
        }//of NewInstance

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }//of ToString	

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nCurTreasureCount", nCurTreasureCount);

            Json_root.Add("bIsTreasureTime", bIsTreasureTime);

            // The enum goes out as its integer value, and LoadJSON casts that integer back.
            Json_root.Add("eTreasureKind", (int)eTreasureKind);

            // The 64-bit reward is written as text rather than as a JSON number.
            Json_root.Add("llTreasureReward", llTreasureReward.ToString());

            JsonArray Json_lstStopPosition = new JsonArray();
            for (int i = 0; i < lstStopPosition.Count; ++i)
            {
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
            JsonObject j = JsonObject.Parse(strJsonFormat);
            JsonCollection c = (JsonCollection)j;
            if (j == null)
                return false;

            return LoadJSON(c);
        }//of LoadJSON()

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Each required field is assigned as soon as it is read. A missing key returns false
            // with the fields before it already overwritten: a payload lacking llTreasureReward
            // still updates the count, the flag and the kind.
            if (Json_root.TryGetValue("nCurTreasureCount", out this.nCurTreasureCount) == false)
                return false;

            if (Json_root.TryGetValue("bIsTreasureTime", out this.bIsTreasureTime) == false)
                return false;

            int n_eTreasureKind = 0;
            // The kind is read into a local int so that it can then be cast to the enum type.
            if (Json_root.TryGetValue("eTreasureKind", out n_eTreasureKind) == false)
                return false;
            // Any integer is cast as it stands, whether or not it names a member of
            // EgyptianTreasureKind.Type.
            this.eTreasureKind = (EgyptianTreasureKind.Type)n_eTreasureKind;

            if (Json_root.TryGetValue("llTreasureReward", out this.llTreasureReward) == false)
                return false;

            // Positions are appended to whatever the list already holds, so call Clear first when
            // reusing an instance.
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
                // A failed nested load returns false after all scalar fields and positions have
                // already been set.
                if (clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]) == false)
                    return false;
            }

            return true;
        }//of LoadJSON
    };//of class EgyptianTreasureResult

}//of namespace Telsavex.Dar2.SlotMachine
