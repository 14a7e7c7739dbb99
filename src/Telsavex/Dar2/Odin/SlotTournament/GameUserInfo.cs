/*
 * Carries one user's record in a tournament game as an IDarMsg that converts to and from a flat
 * JSON object. The record holds game and user ids, personal state, rank, score, prize money,
 * credits, a table id, a display name, the fbid and accountSite values, a prize-accepted flag, and
 * start and end times. Init, run by the constructor, and Clear both reset each field to zero, an
 * empty string or false. SaveJSON and LoadJSON use the field names as keys in one fixed order.
 * GameUserInfoList serializes each element through these same methods.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GameUserInfo : IDarMsg
    {
        public static uint msgid_ = 1457100434;
        public static string msgname_ = "Odin::SlotTournament::GameUserInfo";

		public Int64 gameUid;//게임 식별자 uid
		public Int64 uid;//유저 uid
		/// <summary>
		/// Stored as a raw Int32 with no range check, so values outside the listed codes pass
		/// through unchanged.
		/// </summary>
		public Int32 state;//개인 상태 (0: 게임중, 1: 개인 게임 완료, 2: 게임 종료, 3: 결과 발표되고 유저가 보상을 받을 때까지)
		public Int32 rank;//게임 우승시 순위(1:1, 2:2, ..)
		public Int64 score;//점수
		public Int64 prizeMoney;//상금
		public Int64 credits;//크레딧
		public Int64 tableUid;//테이블 uid
		public String name;//닉네임
		public String fbid;
		public Int32 accountSite;
		/// <summary>
		/// Written by SaveJSON as a JSON boolean, unlike the numeric and text fields around it.
		/// </summary>
		public Boolean isAcceptPrize;//상금 수령 완료 여부
		public Int64 startDate;//시작 시간
		public Int64 endDate;//종료 시간


        public GameUserInfo()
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
        gameUid = 0;
        uid = 0;
        state = 0;
        rank = 0;
        score = 0;
        prizeMoney = 0;
        credits = 0;
        tableUid = 0;
        name = String.Empty;
        fbid = String.Empty;
        accountSite = 0;
        isAcceptPrize = false;
        startDate = 0;
        endDate = 0;
    }

     public void Clear()
    {
        gameUid = 0;
        uid = 0;
        state = 0;
        rank = 0;
        score = 0;
        prizeMoney = 0;
        credits = 0;
        tableUid = 0;
        name = String.Empty;
        fbid = String.Empty;
        accountSite = 0;
        isAcceptPrize = false;
        startDate = 0;
        endDate = 0;
    }


        /// <summary>
        /// Returns a new default-state object, not a copy of this record.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GameUserInfo();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			// The Int64 fields (ids, score, prizeMoney, credits, startDate, endDate) are written
			// as decimal text. state, rank and accountSite are written as numbers, and
			// isAcceptPrize as a boolean. LoadJSON expects exactly these keys back.
			Json_root.Add( "gameUid", gameUid.ToString() );
			Json_root.Add( "uid", uid.ToString() );
			Json_root.Add( "state", state );
			Json_root.Add( "rank", rank );
			Json_root.Add( "score", score.ToString() );
			Json_root.Add( "prizeMoney", prizeMoney.ToString() );
			Json_root.Add( "credits", credits.ToString() );
			Json_root.Add( "tableUid", tableUid.ToString() );
			Json_root.Add( "name", name );
			Json_root.Add( "fbid", fbid );
			Json_root.Add( "accountSite", accountSite );
			Json_root.Add( "isAcceptPrize", isAcceptPrize );
			Json_root.Add( "startDate", startDate.ToString() );
			Json_root.Add( "endDate", endDate.ToString() );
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

			// The first missing or unreadable key returns false. For example, a record lacking
			// "endDate" fails only after all thirteen fields before it have been replaced.
			if( !Json_root.TryGetValue( "gameUid", out gameUid ) ) return false;
			if( !Json_root.TryGetValue( "uid", out uid ) ) return false;
			if( !Json_root.TryGetValue( "state", out state ) ) return false;
			if( !Json_root.TryGetValue( "rank", out rank ) ) return false;
			if( !Json_root.TryGetValue( "score", out score ) ) return false;
			if( !Json_root.TryGetValue( "prizeMoney", out prizeMoney ) ) return false;
			if( !Json_root.TryGetValue( "credits", out credits ) ) return false;
			if( !Json_root.TryGetValue( "tableUid", out tableUid ) ) return false;
			if( !Json_root.TryGetValue( "name", out name ) ) return false;
			if( !Json_root.TryGetValue( "fbid", out fbid ) ) return false;
			if( !Json_root.TryGetValue( "accountSite", out accountSite ) ) return false;
			if( !Json_root.TryGetValue( "isAcceptPrize", out isAcceptPrize ) ) return false;
			if( !Json_root.TryGetValue( "startDate", out startDate ) ) return false;
			if( !Json_root.TryGetValue( "endDate", out endDate ) ) return false;
       
			return true;

		}

    }

}
