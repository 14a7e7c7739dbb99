/*
 * Describes one slot tournament game as an IDarMsg that converts to and from a flat JSON object.
 * The data covers identity, mode, entry cost, a state code, player counts, timings, and the
 * credits, spin count and wager values. A new object is filled by Init with zeros and empty
 * strings, and Clear writes the same defaults. SaveJSON and LoadJSON use the field names as keys
 * in one fixed order. GameInfoList serializes each of its elements through these same two methods.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GameInfo : IDarMsg
    {
        public static uint msgid_ = 2533379668;
        public static string msgname_ = "Odin::SlotTournament::GameInfo";

		public Int64 gameUid;//게임 식별자 uid
		public String gameId;//게임 식별자  "H6001"
		public String modeName; //게임 모드 이름 (single, huge 등)
		public Int64 entryCost;//참여 비용(참여시 매번 차감됨)
		/// <summary>
		/// Kept as a bare Int32; nothing here checks it against the listed codes, so any value is
		/// saved and loaded as is.
		/// </summary>
		public Int32 state;//현재 상태 (0: 대기중, 1: 미리보기, 2: 게임중, 3: 게임 종료, 4: 결과 발표되고 유저가 보상을 받을 때까지)
		public Int32 curPlayerCnt;//현재 게임 참여 유저 수
		public Int32 maxPlayerCnt;//최대 인원
		/// <summary>
		/// Like every other Int64 field in this class, leaves SaveJSON as decimal text rather than
		/// a JSON number.
		/// </summary>
		public Int64 startDate;//시작 시간
		public Int32 displayTime;//미리보기 시간(초단위)
		public Int32 endTime;//게임이 진행 시간(초 단위)
		public Int64 betPerLine;//PerLine
		public Int32 tournamentNo;//tournament order no.
		public Int64 currentDate;//현재 시간
		public Int32 personalEndTime;//개인 게임 진행 시간
		public Int64 credits;//credit
		public Int32 spinCount;//spinCount
		public Int64 wager;//wager


        public GameInfo()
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


		 /// <summary>
		 /// Init and Clear assign identical values, and the constructor uses Init, so a fresh
		 /// object and a cleared one match field for field.
		 /// </summary>
		 public void Init()
    {
        gameUid = 0;
        gameId = String.Empty;
        modeName = String.Empty;
        entryCost = 0;
        state = 0;
        curPlayerCnt = 0;
        maxPlayerCnt = 0;
        startDate = 0;
        displayTime = 0;
        endTime = 0;
        betPerLine = 0;
        tournamentNo = 0;
        currentDate = 0;
        personalEndTime = 0;
        credits = 0;
        spinCount = 0;
        wager = 0;
    }

     public void Clear()
    {
        gameUid = 0;
        gameId = String.Empty;
        modeName = String.Empty;
        entryCost = 0;
        state = 0;
        curPlayerCnt = 0;
        maxPlayerCnt = 0;
        startDate = 0;
        displayTime = 0;
        endTime = 0;
        betPerLine = 0;
        tournamentNo = 0;
        currentDate = 0;
        personalEndTime = 0;
        credits = 0;
        spinCount = 0;
        wager = 0;
    }


        /// <summary>
        /// Returns a new object in its default state, not a copy of this one's fields.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GameInfo();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			// Each Int64 field (gameUid, entryCost, startDate, betPerLine, currentDate, credits,
			// wager) is written through ToString; for example, a gameUid of 9007199254740993
			// becomes the string "9007199254740993". Int32 fields are added as numbers.
			Json_root.Add( "gameUid", gameUid.ToString() );
			Json_root.Add( "gameId", gameId );
			Json_root.Add( "modeName", modeName );
			Json_root.Add( "entryCost", entryCost.ToString() );
			Json_root.Add( "state", state );
			Json_root.Add( "curPlayerCnt", curPlayerCnt );
			Json_root.Add( "maxPlayerCnt", maxPlayerCnt );
			Json_root.Add( "startDate", startDate.ToString() );
			Json_root.Add( "displayTime", displayTime );
			Json_root.Add( "endTime", endTime );
			Json_root.Add( "betPerLine", betPerLine.ToString() );
			Json_root.Add( "tournamentNo", tournamentNo );
			Json_root.Add( "currentDate", currentDate.ToString() );
			Json_root.Add( "personalEndTime", personalEndTime );
			Json_root.Add( "credits", credits.ToString() );
			Json_root.Add( "spinCount", spinCount );
			Json_root.Add( "wager", wager.ToString() );
			return true;
        }

        public bool LoadJSON(String strJsonFormat)
        {
			// Parses the text, then delegates to the collection overload; the only false returned
			// here comes from a null parse result.
			JsonObject jsonObject = JsonObject.Parse( strJsonFormat );
			JsonCollection Json_root = (JsonCollection)jsonObject;
			if( jsonObject == null ) return false;
			return 	LoadJSON( Json_root );
        }

	    public bool LoadJSON( JsonCollection Json_root )
        {

			// Reading stops at the first key that is missing or unreadable. For example, a payload
			// lacking only "wager" returns false after all the earlier fields have already been
			// replaced.
			if( !Json_root.TryGetValue( "gameUid", out gameUid ) ) return false;
			if( !Json_root.TryGetValue( "gameId", out gameId ) ) return false;
			if( !Json_root.TryGetValue( "modeName", out modeName ) ) return false;
			if( !Json_root.TryGetValue( "entryCost", out entryCost ) ) return false;
			if( !Json_root.TryGetValue( "state", out state ) ) return false;
			if( !Json_root.TryGetValue( "curPlayerCnt", out curPlayerCnt ) ) return false;
			if( !Json_root.TryGetValue( "maxPlayerCnt", out maxPlayerCnt ) ) return false;
			if( !Json_root.TryGetValue( "startDate", out startDate ) ) return false;
			if( !Json_root.TryGetValue( "displayTime", out displayTime ) ) return false;
			if( !Json_root.TryGetValue( "endTime", out endTime ) ) return false;
			if( !Json_root.TryGetValue( "betPerLine", out betPerLine ) ) return false;
			if( !Json_root.TryGetValue( "tournamentNo", out tournamentNo ) ) return false;
			if( !Json_root.TryGetValue( "currentDate", out currentDate ) ) return false;
			if( !Json_root.TryGetValue( "personalEndTime", out personalEndTime ) ) return false;
			if( !Json_root.TryGetValue( "credits", out credits ) ) return false;
			if( !Json_root.TryGetValue( "spinCount", out spinCount ) ) return false;
			if( !Json_root.TryGetValue( "wager", out wager ) ) return false;
       
			return true;

		}

    }

}
