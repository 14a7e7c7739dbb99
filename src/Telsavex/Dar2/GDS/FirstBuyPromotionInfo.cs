/*
 * Wraps one long, expireDate, under the JSON key "expireDate". Init and Clear both reset it to 0.
 * SaveJSON always returns true, so ToString always contains the key. LoadJSON(string) parses the
 * text and passes the root to LoadJSON(JsonCollection).
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class FirstBuyPromotionInfo : IDarMsg
{
	public long expireDate;

	public static uint msgid_ = 4214271018;
	public static string msgname_ = "GDS::FirstBuyPromotionInfo";

	public FirstBuyPromotionInfo()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
		expireDate = 0;
	}
	
	public void Clear()
	{
		expireDate = 0;
	}
	
	
	
	public IDarMsg NewInstance() { return new FirstBuyPromotionInfo(); }

	public override string ToString()
	{
		JsonCollection jsRoot = new JsonCollection();
		if (SaveJSON(jsRoot) == false)
			return "{}";
		return jsRoot.ToString();
	}

	public  bool SaveJSON(JsonCollection Json_root)
	{
		// The long is written as its ToString text, so 42 goes out as the string "42" rather than
		// as a JSON number.
		Json_root.Add( "expireDate", expireDate.ToString() );
		return true;
	}

	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		// A null root from Parse returns false and expireDate stays as it was.
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		// The key is required: without it the load returns false.
		if ( Json_root.TryGetValue("expireDate", out expireDate) == false )
			return false;
		return true;
	}

}
}
