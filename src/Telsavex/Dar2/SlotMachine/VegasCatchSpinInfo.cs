/*
 * Describes one spin: stop positions, a nested _SpinResult and a list of _VegasCatchMultiplierInfo
 * cells, converted to and from JSON through the IDarMsg members. VegasCatchResult nests it for
 * both its base spin and its boom catch mode spins. All three keys are optional on load, but a
 * nested object that fails to save or load makes the call return false.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class VegasCatchSpinInfo : IDarMsg
    {
        public List<uint>       lstStopPosition         = new List<uint>();
        public _SpinResult      clSpinResult            = new _SpinResult();
        public List<_VegasCatchMultiplierInfo> lstMultiplierCellInfo = new List<_VegasCatchMultiplierInfo>();

        public static uint      msgid_                  = 1087049131;
        public static string    msgname_                = "SlotMachine::VegasCatchSpinInfo";

        public VegasCatchSpinInfo()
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
        /// Resets only the stop positions; clSpinResult and lstMultiplierCellInfo are reset by
        /// Clear.
        /// </summary>
        public void Init()
        {
            lstStopPosition.Clear();

            return ;
        }

        public void Clear()
        {
            lstStopPosition.Clear();
            clSpinResult.Clear();
            lstMultiplierCellInfo.Clear();

            return ;
        }

        public IDarMsg NewInstance()
        {
            return new VegasCatchSpinInfo();
        }

        public override string ToString()
        {
            // A failed save gives "{}".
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
            // A failure here returns false with lstStopPosition already in Json_root.
            if( false == this.clSpinResult.SaveJSON(clSpinResult_Json_root) ) return false;
            Json_root.Add("clSpinResult",clSpinResult_Json_root);

            JsonArray lstMultiplierCellInfo   = new JsonArray();
            for(int i=0;i<this.lstMultiplierCellInfo.Count;i++)
            {
                JsonCollection lstMultiplierCellInfo_Json_root = new JsonCollection  ();
                // The first failing cell aborts the save before the array is attached.
                if( false == this.lstMultiplierCellInfo[i].SaveJSON(lstMultiplierCellInfo_Json_root) ) return false;
                lstMultiplierCellInfo.Add(lstMultiplierCellInfo_Json_root);
            }
            Json_root.Add("lstMultiplierCellInfo",lstMultiplierCellInfo);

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
            // Both the key lookup and getArray must give non-null; otherwise the stop positions
            // are left untouched.
            if( null != Json_root["lstStopPosition"] )
            {
                JsonArray lstStopPosition_array = Json_root.getArray("lstStopPosition");
                if( null != lstStopPosition_array )
                {
                    for(int i=0;i<lstStopPosition_array.Count ;i++)
                    {
                        // Values are appended, so a reused instance that was not cleared keeps its
                        // old stops at the front.
                        this.lstStopPosition.Add(lstStopPosition_array[i].as_uint());
                    }
                }
            }
            // clSpinResult is loaded only when its key exists; a failure ends the load with stop
            // positions already filled.
            if( null != Json_root["clSpinResult"] && 
                false == this.clSpinResult.LoadJSON( (JsonCollection)Json_root["clSpinResult"] ) )
            {
                return false;
            }
            JsonArray lstMultiplierCellInfo_array = Json_root.getArray("lstMultiplierCellInfo");
            if( null != lstMultiplierCellInfo_array )
            {
                int lstMultiplierCellInfo_count      = lstMultiplierCellInfo_array.Count ;
                for(int i=0;i<lstMultiplierCellInfo_count ;i++)
                {
                    // Each cell gets its own fresh object, appended after any already held; the
                    // first failure returns false.
                    _VegasCatchMultiplierInfo tmpMultiplierInfo = new _VegasCatchMultiplierInfo    ();
                    if( false == tmpMultiplierInfo.LoadJSON( (JsonCollection)lstMultiplierCellInfo_array[i] ) ) return false;
                    this.lstMultiplierCellInfo.Add(tmpMultiplierInfo);
                }
            }
            return true;
        }
    }
}
