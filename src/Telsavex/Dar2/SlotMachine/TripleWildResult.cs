/*
 * Holds a jackpot outcome, its type and prize, together with stop positions and a list of
 * _SpinResult entries, and converts them to and from JSON through the IDarMsg members. The two
 * jackpot keys are required on load while both lists are optional. Lists are appended to rather
 * than replaced, so a reused instance should be cleared before loading.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine
{
    public class TripleWildResult : IDarMsg
    {
        /// <summary>
        /// NONE with a zero prize is the state set by both Init and Clear.
        /// </summary>
        public Jackpot.Type     eJackpotType        = Jackpot.Type.NONE;
        public long             llJackpotPrize      = 0;
        public List<uint>       lstStopPosition     = new List<uint>();
        public List<_SpinResult> lstSpinResult      = new List<_SpinResult>();

        public static uint      msgid_              = 131412848;
        public static string    msgname_            = "SlotMachine::TripleWildResult";

        public TripleWildResult()
        {
            Init();
            return ;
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
        /// Resets the jackpot fields and stop positions but not lstSpinResult, which only Clear
        /// empties.
        /// </summary>
        public void Init()
        {
            eJackpotType    = Jackpot.Type.NONE;
            llJackpotPrize  = 0;
            lstStopPosition.Clear();

            return ;
        }

        public void Clear()
        {
            eJackpotType    = Jackpot.Type.NONE;
            llJackpotPrize  = 0;
            lstStopPosition.Clear();
            lstSpinResult.Clear();
            return ;
        }

        public IDarMsg NewInstance()
        {
            return new TripleWildResult();
        }

        /// <summary>
        /// Returns "{}" if SaveJSON fails.
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if( false == SaveJSON(json) )
            {
                return "{}";
            }

            return json.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The enum is stored as its integer value and LoadJSON casts that integer straight
            // back.
            Json_root.Add("eJackpotType",(int)eJackpotType);
            // The prize goes out as a decimal string, for example 250000 becomes "250000".
            Json_root.Add("llJackpotPrize", System.Convert.ToString(llJackpotPrize));

            JsonArray lstStopPosition   = new JsonArray();
            for(int i=0;i<this.lstStopPosition.Count;i++)
            {
                lstStopPosition.Add(this.lstStopPosition[i]);
            }
            Json_root.Add("lstStopPosition",lstStopPosition);

            JsonArray lstSpinResult   = new JsonArray();
            for(int i=0;i<this.lstSpinResult.Count;i++)
            {
                JsonCollection lstSpinResult_Json_root = new JsonCollection  ();
                // The first failing entry aborts the save; keys written earlier stay in Json_root.
                if( false == this.lstSpinResult[i].SaveJSON(lstSpinResult_Json_root) ) return false;
                lstSpinResult.Add(lstSpinResult_Json_root);
            }
            Json_root.Add("lstSpinResult",lstSpinResult);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jRoot = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jRoot;
            // Only a null parse result is rejected before delegating.
            if( null == jRoot )
            {
                return false;
            }

            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            int tmp_eJackpotType = 0 ;
            // eJackpotType is required: without it the load fails before anything else is read.
            if( false == Json_root.TryGetValue("eJackpotType", out tmp_eJackpotType) )
            {
                return false;
            }
            eJackpotType = (Jackpot.Type)tmp_eJackpotType;
            // llJackpotPrize is also required; a failure here leaves eJackpotType already
            // overwritten.
            if( false == Json_root.TryGetValue("llJackpotPrize", out llJackpotPrize) )
            {
                return false;
            }
            // Stop positions are optional and appended to whatever the list already holds.
            if( null != Json_root["lstStopPosition"] )
            {
                JsonArray lstStopPosition_array = Json_root.getArray("lstStopPosition");
                if( null != lstStopPosition_array )
                {
                    for(int i=0;i<lstStopPosition_array.Count ;i++)
                    {
                        this.lstStopPosition.Add(lstStopPosition_array[i].as_uint());
                    }
                }
            }
            // Each entry is parsed into a new _SpinResult; the first failure returns false with
            // earlier entries already appended.
            JsonArray lstSpinResult_array = Json_root.getArray("lstSpinResult");
            if( null != lstSpinResult_array )
            {
                int lstSpinResult_count      = lstSpinResult_array.Count ;
                for(int i=0;i<lstSpinResult_count ;i++)
                {
                    _SpinResult tmpSpinResult = new _SpinResult    ();
                    if( false == tmpSpinResult.LoadJSON( (JsonCollection)lstSpinResult_array[i] ) ) return false;
                    this.lstSpinResult.Add(tmpSpinResult);
                }
            }
            return true;
        }
    }
}
