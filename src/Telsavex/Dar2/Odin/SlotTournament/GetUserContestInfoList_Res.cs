/*
 * Response to a user contest list request. It echoes seqKey, uid, startIndex and getCnt, and adds
 * an error code, a ContestUserInfoList result, a total win count and a total prize. SaveJSON
 * writes the scalars, nests result under "result", then writes the two totals, and LoadJSON reads
 * in that same order. Init resets every scalar but leaves result alone, while Clear also clears
 * result.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GetUserContestInfoList_Res : IDarMsg
    {
        public static uint msgid_ = 4282536760;
        public static string msgname_ = "Odin::SlotTournament::GetUserContestInfoList_Res";

		public UInt32 seqKey;
		public Int32 errorcode;
		public Int64 uid;//유저 uid
		public Int32 startIndex;//불러오기 시작 위치
		public Int32 getCnt;//조회 갯수
		/// <summary>
		/// Created with the message and loaded in place; no method here replaces it.
		/// </summary>
		public ContestUserInfoList result = new ContestUserInfoList();
		public Int32 totalWinCount;//총 우승 횟수
		/// <summary>
		/// Int64, so SaveJSON writes it as decimal text like uid.
		/// </summary>
		public Int64 totalPrize;//우승해서 획득한 총 상금


        public GetUserContestInfoList_Res()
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
        errorcode = 0;
        uid = 0;
        startIndex = 0;
        getCnt = 0;
        totalWinCount = 0;
        totalPrize = 0;
    }

     public void Clear()
    {
        seqKey = 0;
        errorcode = 0;
        uid = 0;
        startIndex = 0;
        getCnt = 0;
        // Unlike Init, Clear also resets the nested result, so only Clear returns the whole
        // message to an empty state.
        result.Clear();
        totalWinCount = 0;
        totalPrize = 0;
    }


        public IDarMsg NewInstance()
        {
            return new GetUserContestInfoList_Res();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			Json_root.Add( "seqKey", (Int64)seqKey );
			Json_root.Add( "errorcode", errorcode );
			Json_root.Add( "uid", uid.ToString() );
			Json_root.Add( "startIndex", startIndex );
			Json_root.Add( "getCnt", getCnt );
			JsonCollection result_Json = new JsonCollection();
			// A failed nested save returns false before "result" and both totals are added.
			if( !result.SaveJSON( result_Json ) ) return false;
			Json_root.Add( "result", result_Json );
			Json_root.Add( "totalWinCount", totalWinCount );
			Json_root.Add( "totalPrize", totalPrize.ToString() );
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
			if( !Json_root.TryGetValue( "errorcode", out errorcode ) ) return false;
			if( !Json_root.TryGetValue( "uid", out uid ) ) return false;
			if( !Json_root.TryGetValue( "startIndex", out startIndex ) ) return false;
			if( !Json_root.TryGetValue( "getCnt", out getCnt ) ) return false;
			// The result entry may be absent, in which case loading moves on to the totals and
			// result stays unchanged. A failing nested load returns false before the totals are
			// read, so they keep their prior values.
			if ( Json_root["result"] != null)
			{
				if( !result.LoadJSON( (JsonCollection)Json_root["result"] ) ) return false;
			}
			// Both totals are required even though they come after the optional result.
			if( !Json_root.TryGetValue( "totalWinCount", out totalWinCount ) ) return false;
			if( !Json_root.TryGetValue( "totalPrize", out totalPrize ) ) return false;

			return true;
		}

    }

}
