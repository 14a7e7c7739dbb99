/*
 * Request message carrying a sequence key and a count, serialized through the IDarMsg methods as a
 * two-key JSON object. Init, called by the constructor, and Clear both zero the two fields.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GetContestPrizeInfo_Req : IDarMsg
    {
        public static uint msgid_ = 3619827158;
        public static string msgname_ = "Odin::SlotTournament::GetContestPrizeInfo_Req";

		/// <summary>
		/// Unsigned 32-bit; SaveJSON widens it to Int64 before writing.
		/// </summary>
		public UInt32 seqKey;
		public Int32 curPlayerCnt;//결과값을 요청한 갯수


        public GetContestPrizeInfo_Req()
        {
            Init();
        }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }

        public String GetMessageName()
        {
            return msgname_;
        }


		 public void Init()
    {
        seqKey = 0;
        curPlayerCnt = 0;
    }

     public void Clear()
    {
        seqKey = 0;
        curPlayerCnt = 0;
    }


        /// <summary>
        /// Gives a new zeroed request, not a copy of this one.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetContestPrizeInfo_Req();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			// The cast to Int64 keeps the whole UInt32 range non-negative. For example, 4000000000
			// is written as 4000000000 rather than the negative value a cast to Int32 would give.
			Json_root.Add( "seqKey", (Int64)seqKey );
			Json_root.Add( "curPlayerCnt", curPlayerCnt );
			return true;
        }

        public bool LoadJSON(String strJsonFormat)
        {
			JsonObject jsonObject = JsonObject.Parse( strJsonFormat );
			JsonCollection Json_root = (JsonCollection)jsonObject;
			if( jsonObject == null ) return false;
			return 	LoadJSON( Json_root );
        }

	    public bool LoadJSON( JsonCollection Json_root )
        {

			// seqKey is read first; if it is missing, the method returns false and curPlayerCnt
			// keeps its previous value.
			if( !Json_root.TryGetValue( "seqKey", out seqKey ) ) return false;
			if( !Json_root.TryGetValue( "curPlayerCnt", out curPlayerCnt ) ) return false;
       
			return true;

		}

    }

}
