/*
 * Groups a base spin, a list of boom catch mode spins (each a VegasCatchSpinInfo) and a mega
 * jackpot prize, and converts them to and from JSON through the IDarMsg members. Nested spins save
 * and load themselves, and any nested failure makes the whole call return false. Only the prize
 * key is required on load, and it is read last.
 */
using System.Collections.Generic;

using System.Net.Json;

using UnityEngine;

namespace Telsavex.Dar2.SlotMachine
{
    public class VegasCatchResult : IDarMsg
    {
        public VegasCatchSpinInfo        baseSpinResult           = new VegasCatchSpinInfo   ();		// 기본스핀 결과 정보.
        public List<VegasCatchSpinInfo>  boomCatchModeSpinResult  = new List<VegasCatchSpinInfo>  ();		// 붐캐치 모드 결과 정보.
        public long                 megaJackpotWinningPrize  = 0;		// 당첨된 메가 잭팟 상금

        /// <summary>
        /// Static id and name returned through GetMessageId and GetMessageName.
        /// </summary>
        public static uint          msgid_              = 4110741673;
        public static string        msgname_            = "SlotMachine::VegasCatchResult";

        public VegasCatchResult()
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
        /// Zeroes only the prize; Clear also resets both spin fields.
        /// </summary>
        public void Init()
        {
            megaJackpotWinningPrize             = 0;

            return ;
        }

        public void Clear()
        {
            baseSpinResult.Clear();
            boomCatchModeSpinResult.Clear();
            megaJackpotWinningPrize             = 0;

            return ;
        }

        public IDarMsg NewInstance()
        {
            return new VegasCatchResult();
        }

        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            // Returns "{}" if any part fails to save.
            if( false == SaveJSON(json) )
            {
                return "{}";
            }

            return json.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonCollection baseSpinResult_Json_root = new JsonCollection  ();
            // If the base spin fails, nothing has been written yet.
            if( false == this.baseSpinResult.SaveJSON(baseSpinResult_Json_root) ) return false;
            Json_root.Add("baseSpinResult",baseSpinResult_Json_root);
            JsonArray boomCatchModeSpinResult   = new JsonArray();
            for(int i=0;i<this.boomCatchModeSpinResult.Count;i++)
            {
                JsonCollection boomCatchModeSpinResult_Json_root = new JsonCollection  ();
                // The first failing mode spin aborts the save with baseSpinResult already in
                // Json_root.
                if( false == this.boomCatchModeSpinResult[i].SaveJSON(boomCatchModeSpinResult_Json_root) ) return false;
                boomCatchModeSpinResult.Add(boomCatchModeSpinResult_Json_root);
            }
            Json_root.Add("boomCatchModeSpinResult",boomCatchModeSpinResult);

            // Written as a decimal string, so a prize of 5000000 is stored as "5000000".
            Json_root.Add("megaJackpotWinningPrize", System.Convert.ToString(megaJackpotWinningPrize));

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
            // baseSpinResult is optional; if present but unreadable the load fails.
            if( null != Json_root["baseSpinResult"] && 
                false == this.baseSpinResult.LoadJSON( (JsonCollection)Json_root["baseSpinResult"] ) )
            {
                return false;
            }
            JsonArray boomCatchModeSpinResult_array = Json_root.getArray("boomCatchModeSpinResult");
            if( null != boomCatchModeSpinResult_array )
            {
                int boomCatchModeSpinResult_count      = boomCatchModeSpinResult_array.Count ;
                for(int i=0;i<boomCatchModeSpinResult_count ;i++)
                {
                    // Each mode spin is loaded into a fresh object and appended after any already
                    // held.
                    VegasCatchSpinInfo tmpVegasCatchSpinInfo = new VegasCatchSpinInfo   ();
                    if( false == tmpVegasCatchSpinInfo.LoadJSON( (JsonCollection)boomCatchModeSpinResult_array[i] ) ) return false;
                    this.boomCatchModeSpinResult.Add(tmpVegasCatchSpinInfo);
                }
            }
            // The prize is required; because it is read last, a missing key returns false after
            // both spin fields have been filled.
            if( false == Json_root.TryGetValue("megaJackpotWinningPrize", out megaJackpotWinningPrize) )
            {
                return false;
            }
            return true;
        }
    }
}
