/*
 * Wraps a list of GameUserInfo records as one IDarMsg whose JSON form holds a single "infoList"
 * array. Each element is saved into its own JSON object through GameUserInfo.SaveJSON. On load, a
 * fresh GameUserInfo is created for each array entry and appended. Init does nothing beyond the
 * field initializer, and Clear empties the list.
 */
using Telsavex.Dar2;
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GameUserInfoList : IDarMsg
    {
        public static uint msgid_ = 572443853;
        public static string msgname_ = "Odin::SlotTournament::GameUserInfoList";

		/// <summary>
		/// No method here replaces this list; LoadJSON appends to whatever it already holds.
		/// </summary>
		public List<GameUserInfo> infoList = new List<GameUserInfo>();

        public GameUserInfoList()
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
    }

     public void Clear()
    {
		infoList.Clear();
    }


        public IDarMsg NewInstance()
        {
            return new GameUserInfoList();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			JsonArray infoList_Json =  new JsonArray();
			for( Int32 i = 0; i < infoList.Count; i++ )
			{
				JsonCollection infoList_Json_Element = new JsonCollection();
				// If any element's save returns false, the method returns false before "infoList"
				// is added.
				if( !infoList[i].SaveJSON( infoList_Json_Element ) ) return false;
				infoList_Json.Add( infoList_Json_Element);
 
			}
			Json_root.Add( "infoList", infoList_Json );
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
			// When "infoList" is absent the load succeeds with no change. Loading without a prior
			// Clear appends: one record already present plus four loaded leaves five.
			JsonArray infoList_Json = Json_root.getArray( "infoList" );
			if( infoList_Json != null )
			{
				Int32 infoList_Json_Count = infoList_Json.Count;
				for( Int32 i = 0; i < infoList_Json_Count; i++ )
				{
					GameUserInfo GameUserInfo_Element = new GameUserInfo();
					// A failing element stops the load with false, but the elements added before
					// it remain.
					if( !GameUserInfo_Element.LoadJSON( (JsonCollection)infoList_Json[i] ) ) return false;
					infoList.Add( GameUserInfo_Element );
				}
			}
			return true;
		}

    }

}
