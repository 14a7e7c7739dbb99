/*
 * Holds an int type and a subGameId string, written as a JSON number and a JSON string under
 * matching keys. Init and Clear put both fields back to 0 and empty. Because SaveJSON never
 * returns false, ToString always gives both keys. Loading from text parses first and then reads
 * the collection, stopping at the first missing key.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class FacebookRequestMysteryboxData : IDarMsg
{
	public int type;
	public string subGameId;

	public static uint msgid_ = 548439576;
	public static string msgname_ = "GDS::FacebookRequestMysteryboxData";

	public FacebookRequestMysteryboxData()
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
	
	
	
	public IDarMsg NewInstance() { return new FacebookRequestMysteryboxData(); }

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
		
		// Text that yields a null root returns false before either field is touched.
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		// The keys are read in save order. A missing "subGameId" still leaves the newly read type
		// in place.
		if ( Json_root.TryGetValue("type", out type) == false )
			return false;
		if ( Json_root.TryGetValue("subGameId", out subGameId) == false )
			return false;
		return true;
	}

}
}
