/*
 * Holds an int type and a string subGameId and converts them to and from JSON under keys of the
 * same names. The constructor runs Init, so a new instance starts at 0 and an empty string.
 * SaveJSON always returns true, so ToString never falls back to "{}". LoadJSON(string) parses the
 * text and defers to LoadJSON(JsonCollection), which needs both keys.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class FacebookRequestFreeSpinData : IDarMsg
{
	public int type;
	public string subGameId;

	public static uint msgid_ = 2427274670;
	public static string msgname_ = "GDS::FacebookRequestFreeSpinData";

	public FacebookRequestFreeSpinData()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
		type = 0;
		subGameId = string.Empty;
	}
	
	public void Clear()
	{
		type = 0;
		subGameId = string.Empty;
	}
	
	
	
	public IDarMsg NewInstance() { return new FacebookRequestFreeSpinData(); }

	public override string ToString()
	{
		JsonCollection jsRoot = new JsonCollection();
		if (SaveJSON(jsRoot) == false)
			return "{}";
		return jsRoot.ToString();
	}

	public  bool SaveJSON(JsonCollection Json_root)
	{
		Json_root.Add( "type", type );
		Json_root.Add( "subGameId", subGameId );
		return true;
	}

	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		// A null parse result returns false and leaves both fields as they were.
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		// A missing "type" returns false before subGameId is read, so subGameId keeps its earlier
		// value.
		if ( Json_root.TryGetValue("type", out type) == false )
			return false;
		if ( Json_root.TryGetValue("subGameId", out subGameId) == false )
			return false;
		return true;
	}

}
}
