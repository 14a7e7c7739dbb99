/*
 * Wraps a list of ContestGameUserInfo entries as one IDarMsg whose JSON form holds a single
 * "joinedInfo" array. Each element is saved into its own JSON object through
 * ContestGameUserInfo.SaveJSON. On load, a fresh ContestGameUserInfo is created for each array
 * entry and appended. Init does nothing beyond the field initializer, and Clear empties the list.
 */
using Telsavex.Dar2;
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class JoinedContestGameUserInfo : IDarMsg
    {
        public static uint msgid_ = 433614208;
        public static string msgname_ = "Odin::SlotTournament::JoinedContestGameUserInfo";

		/// <summary>
		/// No method here replaces this list; LoadJSON appends to it.
		/// </summary>
		public List<ContestGameUserInfo> joinedInfo = new List<ContestGameUserInfo>();

        public JoinedContestGameUserInfo()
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
		joinedInfo.Clear();
    }


        public IDarMsg NewInstance()
        {
            return new JoinedContestGameUserInfo();
        }


        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
			if( !SaveJSON(Json_root) ) return "{}";
            return Json_root.ToString();
        }


        public bool SaveJSON(JsonCollection Json_root)
        {
			JsonArray joinedInfo_Json =  new JsonArray();
			for( Int32 i = 0; i < joinedInfo.Count; i++ )
			{
				JsonCollection joinedInfo_Json_Element = new JsonCollection();
				// The first element whose save returns false ends the method with false, and
				// "joinedInfo" is never added.
				if( !joinedInfo[i].SaveJSON( joinedInfo_Json_Element ) ) return false;
				joinedInfo_Json.Add( joinedInfo_Json_Element);
 
			}
			Json_root.Add( "joinedInfo", joinedInfo_Json );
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
			// A missing "joinedInfo" key is treated as success with the list untouched. Loading
			// into a list that already has entries appends, so call Clear first to replace them:
			// three held plus two loaded gives five.
			JsonArray joinedInfo_Json = Json_root.getArray( "joinedInfo" );
			if( joinedInfo_Json != null )
			{
				Int32 joinedInfo_Json_Count = joinedInfo_Json.Count;
				for( Int32 i = 0; i < joinedInfo_Json_Count; i++ )
				{
					ContestGameUserInfo ContestGameUserInfo_Element = new ContestGameUserInfo();
					// A failing element returns false at once; entries appended before it remain
					// in joinedInfo.
					if( !ContestGameUserInfo_Element.LoadJSON( (JsonCollection)joinedInfo_Json[i] ) ) return false;
					joinedInfo.Add( ContestGameUserInfo_Element );
				}
			}
			return true;
		}

    }

}
