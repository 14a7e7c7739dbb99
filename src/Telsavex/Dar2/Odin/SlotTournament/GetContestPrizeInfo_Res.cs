/*
 * Response pairing a sequence key with a PrizeInfoList result. It is serialized as an object whose
 * "result" key holds the nested list's own JSON object. The result object is created together with
 * the message. Init resets only seqKey, while Clear also calls result.Clear.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GetContestPrizeInfo_Res : IDarMsg
    {
        public static uint msgid_ = 845790518;
        public static string msgname_ = "Odin::SlotTournament::GetContestPrizeInfo_Res";

		public UInt32 seqKey;
		/// <summary>
		/// No method here replaces this instance; LoadJSON fills the same object through its own
		/// LoadJSON.
		/// </summary>
		public PrizeInfoList result = new PrizeInfoList();


        public GetContestPrizeInfo_Res()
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
    }

     public void Clear()
    {
        seqKey = 0;
        result.Clear();
    }


        public IDarMsg NewInstance()
        {
            return new GetContestPrizeInfo_Res();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			// Widened to Int64 so a large unsigned key stays non-negative in the JSON.
			Json_root.Add( "seqKey", (Int64)seqKey );
			JsonCollection result_Json = new JsonCollection();
			// If the nested save fails, the method returns false before "result" is added, and
			// ToString then yields "{}".
			if( !result.SaveJSON( result_Json ) ) return false;
			Json_root.Add( "result", result_Json );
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

			if( !Json_root.TryGetValue( "seqKey", out seqKey ) ) return false;
			// The result entry is optional: when it is null, the existing result is left as it was
			// and the load still succeeds, provided seqKey was read.
			if ( Json_root["result"] != null)
			{
				if( !result.LoadJSON( (JsonCollection)Json_root["result"] ) ) return false;
			}

			return true;
		}

    }

}
