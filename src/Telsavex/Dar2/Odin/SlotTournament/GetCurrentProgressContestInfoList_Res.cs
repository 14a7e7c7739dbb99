/*
 * Response carrying a sequence key, an error code and a ContestListResult, serialized as a JSON
 * object with the result nested under "result". Init zeros the two scalars but does not touch
 * result, while Clear also clears it. Reusing one instance therefore needs Clear rather than Init.
 */
using Telsavex.Dar2;
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	  public class GetCurrentProgressContestInfoList_Res : IDarMsg
    {
        public static uint msgid_ = 1303641622;
        public static string msgname_ = "Odin::SlotTournament::GetCurrentProgressContestInfoList_Res";

		public UInt32 seqKey;
		public Int32 errorcode;
		/// <summary>
		/// Created with the message and filled in place by LoadJSON; no method here replaces it.
		/// </summary>
		public ContestListResult result = new ContestListResult();


        public GetCurrentProgressContestInfoList_Res()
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
    }

     public void Clear()
    {
        seqKey = 0;
        errorcode = 0;
        result.Clear();
    }


        public IDarMsg NewInstance()
        {
            return new GetCurrentProgressContestInfoList_Res();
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
			// errorcode is written as a plain number directly after seqKey.
			Json_root.Add( "errorcode", errorcode );
			JsonCollection result_Json = new JsonCollection();
			// A failed nested save returns false before "result" is added to the root.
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

			// seqKey and errorcode are required, and either one missing returns false. The result
			// that follows is optional and is skipped when its entry is null.
			if( !Json_root.TryGetValue( "seqKey", out seqKey ) ) return false;
			if( !Json_root.TryGetValue( "errorcode", out errorcode ) ) return false;
			if ( Json_root["result"] != null)
			{
				if( !result.LoadJSON( (JsonCollection)Json_root["result"] ) ) return false;
			}

			return true;
		}

    }

}
