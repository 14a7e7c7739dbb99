/*
 * Carries a sequence key, a token, a uid, an access token and an int tokenType, each under a JSON
 * key of the same name. The constructor runs Init, and Clear resets the same fields to the same
 * values. SaveJSON writes uid through ToString, so it appears in JSON as a string, while seqKey
 * and tokenType stay numbers.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class GenerateAccessToken_Req : IDarMsg
{
	public uint seqKey;
	public string token;
	public long uid;
	public string accessToken;
	public int tokenType;

	public static uint msgid_ = 685414344;
	public static string msgname_ = "GDS::GenerateAccessToken_Req";

	public GenerateAccessToken_Req()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
		seqKey = 0;
		token = string.Empty;
		uid = 0;
		accessToken = string.Empty;
		tokenType = 0;
	}
	
	public void Clear()
	{
		seqKey = 0;
		token = string.Empty;
		uid = 0;
		accessToken = string.Empty;
		tokenType = 0;
	}
	
	
	
	public IDarMsg NewInstance() { return new GenerateAccessToken_Req(); }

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
		Json_root.Add( "token", token );
		// For example, a uid of 1234 is added as "1234". LoadJSON passes the long field to
		// TryGetValue under the same key.
		Json_root.Add( "uid", uid.ToString() );
		Json_root.Add( "accessToken", accessToken );
		Json_root.Add( "tokenType", tokenType );
		return true;
	}

	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		// A null parse result returns false and leaves every field as it was.
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		// All five keys are required and read in save order. The first missing one returns false,
		// leaving the fields before it updated and the later ones unchanged.
		if ( Json_root.TryGetValue("seqKey", out seqKey) == false )
			return false;
		if ( Json_root.TryGetValue("token", out token) == false )
			return false;
		if ( Json_root.TryGetValue("uid", out uid) == false )
			return false;
		if ( Json_root.TryGetValue("accessToken", out accessToken) == false )
			return false;
		if ( Json_root.TryGetValue("tokenType", out tokenType) == false )
			return false;
		return true;
	}

}
}
