/*
 * Holds a name and an id as two strings and turns them to and from a JSON object with the keys
 * "name" and "id". The constructor calls Init, so both strings start empty. SaveJSON writes into a
 * collection the caller supplies. LoadJSON(string) parses the text and hands the root to
 * LoadJSON(JsonCollection), which needs both keys.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class FBFriend : IDarMsg
{
	public string name;
	public string id;

	public static uint msgid_ = 533842775;
	public static string msgname_ = "GDS::FBFriend";

	public FBFriend()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
		name = string.Empty;
		id = string.Empty;
	}
	
	public void Clear()
	{
		name = string.Empty;
		id = string.Empty;
	}
	
	
	
	public IDarMsg NewInstance() { return new FBFriend(); }

	public override string ToString()
	{
		JsonCollection jsRoot = new JsonCollection();
		if (SaveJSON(jsRoot) == false)
			return "{}";
		return jsRoot.ToString();
	}

	public  bool SaveJSON(JsonCollection Json_root)
	{
		Json_root.Add( "name", name );
		Json_root.Add( "id", id );
		return true;
	}

	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		// A null root returns false before any field changes.
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		// Each missing key ends the load with false. Because "name" is read first, a missing "id"
		// still leaves the new name in place.
		if ( Json_root.TryGetValue("name", out name) == false )
			return false;
		if ( Json_root.TryGetValue("id", out id) == false )
			return false;
		return true;
	}

}
}
