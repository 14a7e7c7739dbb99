/*
 * Request message holding a sequence key, a user uid and a search level, written to and read from
 * a flat JSON object through the IDarMsg methods. The constructor runs Init and Clear repeats it,
 * both zeroing all three fields.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GetCurrentProgressContestInfoList_Req : IDarMsg
    {
        public static uint msgid_ = 1036164655;
        public static string msgname_ = "Odin::SlotTournament::GetCurrentProgressContestInfoList_Req";

		public UInt32 seqKey;
		public Int64 uid;//유저 uid
		public Int32 level;//서치 레벨


        public GetCurrentProgressContestInfoList_Req()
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
        uid = 0;
        level = 0;
    }

     public void Clear()
    {
        seqKey = 0;
        uid = 0;
        level = 0;
    }


        public IDarMsg NewInstance()
        {
            return new GetCurrentProgressContestInfoList_Req();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			// seqKey is widened to Int64 to stay non-negative. uid, already Int64, is sent as
			// decimal text, and level is sent as a plain number.
			Json_root.Add( "seqKey", (Int64)seqKey );
			Json_root.Add( "uid", uid.ToString() );
			Json_root.Add( "level", level );
			return true;
        }

        public bool LoadJSON(String strJsonFormat)
        {
			// Parses the text and delegates to the collection overload; the only false returned
			// here comes from a null parse result.
			JsonObject jsonObject = JsonObject.Parse( strJsonFormat );
			JsonCollection Json_root = (JsonCollection)jsonObject;
			if( jsonObject == null ) return false;
			return 	LoadJSON( Json_root );
        }

	    public bool LoadJSON( JsonCollection Json_root )
        {

			// Keys are read in the order seqKey, uid, level. The first missing one returns false,
			// leaving earlier fields overwritten and later ones unchanged.
			if( !Json_root.TryGetValue( "seqKey", out seqKey ) ) return false;
			if( !Json_root.TryGetValue( "uid", out uid ) ) return false;
			if( !Json_root.TryGetValue( "level", out level ) ) return false;
       
			return true;

		}

    }

}
