/*
 * Holds stop positions, a nested _SpinResult and a list of _ZeusFreespinInfo cells, and converts
 * them to and from JSON through the IDarMsg members. Saving writes the three keys in order and
 * stops at the first nested failure; loading treats every key as optional but returns false when a
 * nested object fails to load. Lists are appended to, so Clear an instance before loading into it
 * again.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class WrathOfZeusResult : IDarMsg
    {
        public List<uint>       lstStopPosition     = new List<uint>();
        public _SpinResult      clSpinResult        = new _SpinResult();
        public List<_ZeusFreespinInfo> lstFreespinCellInfo = new List<_ZeusFreespinInfo>();

        /// <summary>
        /// Static id and name returned by GetMessageId and GetMessageName, the same for every
        /// instance.
        /// </summary>
        public static uint      msgid_              = 2305808283;
        public static string    msgname_            = "SlotMachine::WrathOfZeusResult";

        public WrathOfZeusResult()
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
        /// Clears only stop positions; Clear also resets clSpinResult and lstFreespinCellInfo.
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
            lstFreespinCellInfo.Clear();

            return ;
        }

        public IDarMsg NewInstance()
        {
            return new WrathOfZeusResult();
        }

        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if( false == SaveJSON(json) )
            {
                // Any save failure yields "{}" instead of partial JSON.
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
            // On failure, lstStopPosition is already in Json_root but the cell array is not.
            if( false == this.clSpinResult.SaveJSON(clSpinResult_Json_root) ) return false;
            Json_root.Add("clSpinResult",clSpinResult_Json_root);

            JsonArray lstFreespinCellInfo   = new JsonArray();
            for(int i=0;i<this.lstFreespinCellInfo.Count;i++)
            {
                JsonCollection lstFreespinCellInfo_Json_root = new JsonCollection  ();
                // The first failing cell ends the save before the array is attached.
                if( false == this.lstFreespinCellInfo[i].SaveJSON(lstFreespinCellInfo_Json_root) ) return false;
                lstFreespinCellInfo.Add(lstFreespinCellInfo_Json_root);
            }
            Json_root.Add("lstFreespinCellInfo",lstFreespinCellInfo);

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
            // Both the key lookup and getArray must give non-null for any stop positions to be
            // read.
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
            // A present but unreadable clSpinResult fails the load; an absent one keeps its
            // contents.
            if( null != Json_root["clSpinResult"] && 
                false == this.clSpinResult.LoadJSON( (JsonCollection)Json_root["clSpinResult"] ) )
            {
                return false;
            }
            JsonArray lstFreespinCellInfo_array = Json_root.getArray("lstFreespinCellInfo");
            if( null != lstFreespinCellInfo_array )
            {
                int lstFreespinCellInfo_count      = lstFreespinCellInfo_array.Count ;
                for(int i=0;i<lstFreespinCellInfo_count ;i++)
                {
                    // Each cell is loaded into a new object and appended; on failure earlier cells
                    // stay in the list.
                    _ZeusFreespinInfo tmpFreespinInfo = new _ZeusFreespinInfo    ();
                    if( false == tmpFreespinInfo.LoadJSON( (JsonCollection)lstFreespinCellInfo_array[i] ) ) return false;
                    this.lstFreespinCellInfo.Add(tmpFreespinInfo);
                }
            }
            return true;
        }
    }
}
