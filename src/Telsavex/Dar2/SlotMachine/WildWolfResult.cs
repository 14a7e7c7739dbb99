/*
 * Holds stop positions, a nested _SpinResult and an integer multiplier, converting them to and
 * from JSON through the IDarMsg members. The multiplier is the only required key on load and is
 * read last. ToString falls back to "{}" when saving fails.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class WildWolfResult : IDarMsg
    {
        /// <summary>
        /// Zero is the reset value used by Init and Clear.
        /// </summary>
        public int              w2_multiplier       = 0;
        public List<uint>       lstStopPosition     = new List<uint>();
        public _SpinResult      clSpinResult        = new _SpinResult();

        public static uint      msgid_              = 1277286351;
        public static string    msgname_            = "SlotMachine::WildWolfResult";

        public WildWolfResult()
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
        /// Resets stop positions and the multiplier but leaves clSpinResult for Clear.
        /// </summary>
        public void Init()
        {
            lstStopPosition.Clear();
            w2_multiplier   = 0;

            return ;
        }

        public void Clear()
        {
            lstStopPosition.Clear();
            clSpinResult.Clear();
            w2_multiplier   = 0;

            return ;
        }

        public IDarMsg NewInstance()
        {
            return new WildWolfResult();
        }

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
            // This local shadows the field, so the loop reaches the field through this.
            JsonArray lstStopPosition   = new JsonArray();
            for(int i=0;i<this.lstStopPosition.Count;i++)
            {
                lstStopPosition.Add(this.lstStopPosition[i]);
            }
            Json_root.Add("lstStopPosition",lstStopPosition);

            JsonCollection clSpinResult_Json_root = new JsonCollection  ();
            // A nested failure returns false before w2_multiplier is written.
            if( false == this.clSpinResult.SaveJSON(clSpinResult_Json_root) ) return false;
            Json_root.Add("clSpinResult",clSpinResult_Json_root);

            Json_root.Add("w2_multiplier",w2_multiplier);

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
            // Stop positions are optional and appended, so loading [2, 5] into a list holding [9]
            // gives [9, 2, 5].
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
            // clSpinResult loads only when present; if it fails, the load ends before the
            // multiplier is read.
            if( null != Json_root["clSpinResult"] && 
                false == this.clSpinResult.LoadJSON( (JsonCollection)Json_root["clSpinResult"] ) )
            {
                return false;
            }
            // A missing multiplier fails the whole load even though stop positions and
            // clSpinResult have already been filled.
            if( false == Json_root.TryGetValue("w2_multiplier", out w2_multiplier) )
            {
                return false;
            }
            return true;
        }
    }
}
