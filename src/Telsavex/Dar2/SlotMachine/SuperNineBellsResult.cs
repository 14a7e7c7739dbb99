/*
 * Carries one spin outcome, reel stop positions plus a nested _SpinResult, and converts it to and
 * from JSON through the IDarMsg members. ToString and the string LoadJSON both route through the
 * collection-based SaveJSON and LoadJSON.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class SuperNineBellsResult : IDarMsg
    {
        public List<uint>   lstStopPosition = new List<uint>();
        public _SpinResult  clSpinResult    = new _SpinResult();

        public static uint  msgid_          = 730055415;
        public static string msgname_       = "SlotMachine::SuperNineBellsResult";

        public SuperNineBellsResult()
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
        /// Resets only the stop positions; Clear also resets clSpinResult.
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

            return ;
        }

        public IDarMsg NewInstance()
        {
            return new SuperNineBellsResult();
        }

        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            // A failed save yields "{}" rather than a partly filled object.
            if( false == SaveJSON(json) )
            {
                return "{}";
            }

            return json.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // This local array shadows the field of the same name, so the loop reaches the field
            // through this.
            JsonArray lstStopPosition   = new JsonArray();
            for(int i=0;i<this.lstStopPosition.Count;i++)
            {
                lstStopPosition.Add(this.lstStopPosition[i]);
            }
            Json_root.Add("lstStopPosition",lstStopPosition);

            JsonCollection clSpinResult_Json_root = new JsonCollection  ();
            // A nested failure returns false with lstStopPosition already added to Json_root.
            if( false == this.clSpinResult.SaveJSON(clSpinResult_Json_root) ) return false;
            Json_root.Add("clSpinResult",clSpinResult_Json_root);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jRoot = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jRoot;
            // Only a null parse result is rejected before handing the root to the collection
            // overload.
            if( null == jRoot )
            {
                return false;
            }

            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // A missing key leaves the list as is; values are appended, so loading [3, 7] into a
            // list holding [1] gives [1, 3, 7].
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
            // clSpinResult is optional: if absent it keeps its contents, and if present but
            // unreadable the whole load fails.
            if( null != Json_root["clSpinResult"] && 
                false == this.clSpinResult.LoadJSON( (JsonCollection)Json_root["clSpinResult"] ) )
            {
                return false;
            }
            return true;
        }
    }
}
