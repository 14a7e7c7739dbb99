/*
 * Packs a base spin result with a list of FreespinResultForRespin entries and converts both to and
 * from JSON through the IDarMsg members. Every nested object saves and loads itself into its own
 * JsonCollection, and any nested failure makes the whole call return false. ToString and the
 * string LoadJSON are thin wrappers over the collection versions.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class SurferNormalSpinResult : IDarMsg
    {
        public ResultAndStopPos spinResult          = new ResultAndStopPos();		// 기본스핀 결과
        public List<FreespinResultForRespin> lstFreespinResult   = new List<FreespinResultForRespin>();		// 리스핀을 위해 프리스핀 결과를 array로 전달한다.

        public static uint  msgid_          = 3295669087;
        public static string msgname_       = "SlotMachine::SurferNormalSpinResult";

        public SurferNormalSpinResult()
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
        /// Empty because both fields are fully built by their initializers; Clear is the way to
        /// reset them.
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
            return new SurferNormalSpinResult();
        }

        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if( false == SaveJSON(json) )
            {
                // Any nested save failure turns the whole text into "{}".
                return "{}";
            }

            return json.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonCollection json = new JsonCollection();
            // On failure nothing has been added to Json_root yet.
            if( false == this.spinResult.SaveJSON(json) ) return false;
            Json_root.Add("spinResult",json);

            JsonArray freeSpinArray = new JsonArray();
            for(int i=0;i<lstFreespinResult.Count;i++)
            {
                JsonCollection temp = new JsonCollection();
                // Stops at the first entry that fails, so the array is then never added to
                // Json_root.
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
            // Only a null parse result is caught here.
            if( null == jRoot )
            {
                return false;
            }

            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // A missing spinResult key keeps the current value and is not an error.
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
                    // This local shadows the spinResult field, so the field is untouched inside
                    // the loop. Each entry is appended, so loading into a non-empty list grows it.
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
