/*
 * Carries a list of ResultAndStopPos spin results and converts it to and from JSON through the
 * IDarMsg members, storing it as an array under the single key "spinResult". Save and load
 * delegate each element to its own SaveJSON or LoadJSON and return false at the first element that
 * fails.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class TundraWolfSpinResult : IDarMsg
    {
        public List<ResultAndStopPos>  spinResult = new List<ResultAndStopPos>      ();

        public static uint  msgid_          = 2355969943;
        public static string msgname_       = "SlotMachine::TundraWolfSpinResult";

        public TundraWolfSpinResult()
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
        /// Empty because the list is built by its initializer; Clear empties it.
        /// </summary>
        public void Init()
        {

            return ;
        }

        public void Clear()
        {
            spinResult.Clear();

            return ;
        }

        public IDarMsg NewInstance()
        {
            return new TundraWolfSpinResult();
        }

        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            // Falls back to "{}" when SaveJSON fails.
            if( false == SaveJSON(json) )
            {
                return "{}";
            }

            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray spinResult   = new JsonArray();
            for(int i=0;i<this.spinResult.Count;i++)
            {
                JsonCollection spinResult_Json_root = new JsonCollection  ();
                // Aborts on the first failing element, before the array is attached to Json_root.
                if( false == this.spinResult[i].SaveJSON(spinResult_Json_root) ) return false;
                spinResult.Add(spinResult_Json_root);
            }
            Json_root.Add("spinResult",spinResult);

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
            // A missing array is not an error; the list is simply left unchanged.
            JsonArray spinResult_array = Json_root.getArray("spinResult");
            if( null != spinResult_array )
            {
                int spinResult_count      = spinResult_array.Count ;
                for(int i=0;i<spinResult_count ;i++)
                {
                    // Elements are appended, so loading two results into a list holding one leaves
                    // three.
                    ResultAndStopPos tmpSpinResult = new ResultAndStopPos    ();
                    if( false == tmpSpinResult.LoadJSON( (JsonCollection)spinResult_array[i] ) ) return false;
                    this.spinResult.Add(tmpSpinResult);
                }
            }
            return true;
        }
    }
}
