/*
 * Request for a user's contest records within a window set by a start position and a count, tagged
 * with a sequence key. The IDarMsg methods convert it to and from a flat JSON object. Init, called
 * by the constructor, and Clear both zero all four fields.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GetUserContestInfoList_Req : IDarMsg
    {
        public static uint msgid_ = 2452050997;
        public static string msgname_ = "Odin::SlotTournament::GetUserContestInfoList_Req";

		public UInt32 seqKey;
		public Int64 uid;//유저 uid
		/// <summary>
		/// Neither startIndex nor getCnt is checked here, so zero or negative values are saved and
		/// loaded unchanged.
		/// </summary>
		public Int32 startIndex;//불러오기 시작 위치
		public Int32 getCnt;//조회 갯수


        public GetUserContestInfoList_Req()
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
        startIndex = 0;
        getCnt = 0;
    }

     public void Clear()
    {
        seqKey = 0;
        uid = 0;
        startIndex = 0;
        getCnt = 0;
    }


        public IDarMsg NewInstance()
        {
            return new GetUserContestInfoList_Req();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			// seqKey is widened to Int64 and uid is written as decimal text; startIndex and getCnt
			// go in as numbers.
			Json_root.Add( "seqKey", (Int64)seqKey );
			Json_root.Add( "uid", uid.ToString() );
			Json_root.Add( "startIndex", startIndex );
			Json_root.Add( "getCnt", getCnt );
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

			// Fields load in the order seqKey, uid, startIndex, getCnt, and the first missing key
			// returns false. Any field after that key keeps its previous value.
			if( !Json_root.TryGetValue( "seqKey", out seqKey ) ) return false;
			if( !Json_root.TryGetValue( "uid", out uid ) ) return false;
			if( !Json_root.TryGetValue( "startIndex", out startIndex ) ) return false;
			if( !Json_root.TryGetValue( "getCnt", out getCnt ) ) return false;
       
			return true;

		}

    }

}
