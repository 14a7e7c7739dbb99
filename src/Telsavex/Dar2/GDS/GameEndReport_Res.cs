/*
 * Holds a sequence key and an error code, both uint, and maps them to JSON numbers under "seqKey"
 * and "errorcode". Init and Clear both zero them. SaveJSON always returns true, so ToString always
 * gives the two keys. LoadJSON needs both keys and returns false at the first one missing.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class GameEndReport_Res : IDarMsg
{
	public uint seqKey;
	public uint errorcode;

	public static uint msgid_ = 2838715282;
	public static string msgname_ = "GDS::GameEndReport_Res";

	public GameEndReport_Res()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
		seqKey = 0;
		errorcode = 0;
	}
	
	public void Clear()
	{
		seqKey = 0;
		errorcode = 0;
	}
	
	
	
	public IDarMsg NewInstance() { return new GameEndReport_Res(); }

	public override string ToString()
	{
		JsonCollection jsRoot = new JsonCollection();
		if (SaveJSON(jsRoot) == false)
			return "{}";
		return jsRoot.ToString();
	}

	public  bool SaveJSON(JsonCollection Json_root)
	{
		Json_root.Add( "seqKey", seqKey );
		Json_root.Add( "errorcode", errorcode );
		return true;
	}

	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		// A null root returns false with both fields unchanged.
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		// seqKey is read first, so a missing "errorcode" still leaves the new seqKey set.
		if ( Json_root.TryGetValue("seqKey", out seqKey) == false )
			return false;
		if ( Json_root.TryGetValue("errorcode", out errorcode) == false )
			return false;
		return true;
	}

}
}
