/*
 * Holds one tournament game's configuration (id, mode, entry cost, player cap and three durations
 * in seconds) as an IDarMsg that converts to and from a flat JSON object. The constructor calls
 * Init, so a new object starts with empty strings and zeros, and Clear resets to those same
 * values. SaveJSON writes each field under a key equal to its name, and LoadJSON reads the same
 * keys back in the same order. ToString and LoadJSON(String) therefore work on one shared key set.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GameConfigInfo : IDarMsg
    {
        public static uint msgid_ = 2954356120;
        public static string msgname_ = "Odin::SlotTournament::GameConfigInfo";

		public String gameId;//게임 식별자 "H6001" 
		public String mode; //게임 모드 이름 (single, huge 등)
		/// <summary>
		/// The only 64-bit field here, so it is the only one SaveJSON turns into text.
		/// </summary>
		public Int64 entryCost;//참여 비용
		public Int32 maxPlayerCnt;//참여 제한 인원
		public Int32 startTime;//토너먼트 대기 시간(초 단위)
		public Int32 displayTime;//토너먼트 공개 시간(초 단위)
		public Int32 endTime;//토너먼트 진행 시간(초 단위)


        public GameConfigInfo()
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
        gameId = String.Empty;
        mode = String.Empty;
        entryCost = 0;
        maxPlayerCnt = 0;
        startTime = 0;
        displayTime = 0;
        endTime = 0;
    }

     public void Clear()
    {
        gameId = String.Empty;
        mode = String.Empty;
        entryCost = 0;
        maxPlayerCnt = 0;
        startTime = 0;
        displayTime = 0;
        endTime = 0;
    }


        public IDarMsg NewInstance()
        {
            return new GameConfigInfo();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			// SaveJSON in this class returns true on every path, so the "{}" fallback is not
			// reached with the code as it stands.
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			Json_root.Add( "gameId", gameId );
			Json_root.Add( "mode", mode );
			// entryCost goes in as its decimal string, while the Int32 fields below go in as
			// numbers, so a reader of this JSON sees entryCost quoted.
			Json_root.Add( "entryCost", entryCost.ToString() );
			Json_root.Add( "maxPlayerCnt", maxPlayerCnt );
			Json_root.Add( "startTime", startTime );
			Json_root.Add( "displayTime", displayTime );
			Json_root.Add( "endTime", endTime );
			return true;
        }

        public bool LoadJSON(String strJsonFormat)
        {
			// Parses the text and hands the root object to the overload below; the only false
			// returned here comes from a null parse result.
			JsonObject jsonObject = JsonObject.Parse( strJsonFormat );
			JsonCollection Json_root = (JsonCollection)jsonObject;
			if( jsonObject == null ) return false;
			return 	LoadJSON( Json_root );
        }

	    public bool LoadJSON( JsonCollection Json_root )
        {

			// Keys are read in declaration order, and the first one missing or unreadable returns
			// false at once. Fields read before it keep their new values, so a failed load leaves
			// the object partly overwritten.
			if( !Json_root.TryGetValue( "gameId", out gameId ) ) return false;
			if( !Json_root.TryGetValue( "mode", out mode ) ) return false;
			if( !Json_root.TryGetValue( "entryCost", out entryCost ) ) return false;
			if( !Json_root.TryGetValue( "maxPlayerCnt", out maxPlayerCnt ) ) return false;
			if( !Json_root.TryGetValue( "startTime", out startTime ) ) return false;
			if( !Json_root.TryGetValue( "displayTime", out displayTime ) ) return false;
			if( !Json_root.TryGetValue( "endTime", out endTime ) ) return false;
       
			return true;

		}

    }

}
