/*
 * Pairs a base spin result with a list of FreespinResultForRespin entries and converts both to and
 * from JSON through the IDarMsg members. Both keys are optional on load, but a nested part that
 * fails to save or load makes the call return false. ToString and the string LoadJSON both pass
 * through the collection-based versions.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class WantedWildNormalSpinResult : IDarMsg
    {
        public ResultAndStopPos spinResult = new ResultAndStopPos();		// 기본스핀 결과
        public List<FreespinResultForRespin> lstFreespinResult   = new List<FreespinResultForRespin>();		// 리스핀을 위해 프리스핀 결과를 array로 전달한다.

        public static uint  msgid_          = 3957705403;
        public static string msgname_       = "SlotMachine::WantedWildNormalSpinResult";

        public WantedWildNormalSpinResult()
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
        /// Nothing to reset: both fields come from their initializers, and Clear empties them.
        /// </summary>
        public void Init()
        {

            return ;
        }

        public void Clear()
        {
            spinResult.Clear();
            lstFreespinResult.Clear();

            return ;
        }

        public IDarMsg NewInstance()
        {
            return new WantedWildNormalSpinResult();
        }

        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if( false == SaveJSON(json) )
            {
                // Used when SaveJSON reports a nested failure.
                return "{}";
            }

            return json.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonCollection json = new JsonCollection();
            // Returns false before anything is written to Json_root.
            if( false == this.spinResult.SaveJSON(json) ) return false;
            Json_root.Add("spinResult",json);

            JsonArray freeSpinArray = new JsonArray();
            for(int i=0;i<lstFreespinResult.Count;i++)
            {
                JsonCollection temp = new JsonCollection();
                // The first failing entry aborts the save, so lstFreespinResult is never added in
                // that case.
                if(false == lstFreespinResult[i].SaveJSON(temp))
                    return false;
                    
                freeSpinArray.Add(temp);

            }
            Json_root.Add("lstFreespinResult",freeSpinArray);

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
            // An absent spinResult is not an error; the field keeps its current contents.
            if(null != Json_root["spinResult"])
            {
                if(false == this.spinResult.LoadJSON( (JsonCollection)Json_root["spinResult"] ) )
                    return false;
            }

            JsonArray freeSpinArray = Json_root.getArray("lstFreespinResult");
            if(null != freeSpinArray)
            {
                int len = freeSpinArray.Count;
                for(int i=0;i<len;i++)
                {
                    // This local shadows the spinResult field, so the field is not touched here;
                    // entries are appended to any already in lstFreespinResult.
                    FreespinResultForRespin spinResult = new FreespinResultForRespin();
                    if(false == spinResult.LoadJSON((JsonCollection)freeSpinArray[i]))
                        return false;
                    lstFreespinResult.Add(spinResult);
                }
            }

            return true;
        }
    }
}
