/*
 * Holds a sequence key, an error code and a nested AccessTokenInfo, saved as two numbers and a
 * sub-object under "seqKey", "errorcode" and "tokenInfo". The field initializer creates the nested
 * object, so Init zeroes only the two uints, while Clear also calls tokenInfo.Clear. Saving and
 * loading of the sub-object are delegated to AccessTokenInfo's own SaveJSON and LoadJSON.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class GenerateAccessToken_Res : IDarMsg
{
	public uint seqKey;
	public uint errorcode;
	public AccessTokenInfo tokenInfo = new AccessTokenInfo();

	public static uint msgid_ = 1343229646;
	public static string msgname_ = "GDS::GenerateAccessToken_Res";

	public GenerateAccessToken_Res()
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
		tokenInfo.Clear();
	}
	
	
	
	public IDarMsg NewInstance() { return new GenerateAccessToken_Res(); }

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
		JsonCollection StructtokenInfo = new JsonCollection();
		// If tokenInfo fails to save, "tokenInfo" is never added and ToString gives "{}".
		if ( tokenInfo.SaveJSON(StructtokenInfo) == false )
			return false;
		Json_root.Add( "tokenInfo", StructtokenInfo);
		return true;
	}

	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		if ( Json_root.TryGetValue("seqKey", out seqKey) == false )
			return false;
		if ( Json_root.TryGetValue("errorcode", out errorcode) == false )
			return false;
		// tokenInfo is optional: when the indexer gives null, loading still returns true and the
		// nested object is left unchanged.
		if (Json_root["tokenInfo"] != null)
		{
			if ( tokenInfo.LoadJSON((JsonCollection)Json_root["tokenInfo"]) == false )
				return false;
		}
		return true;
	}

}
}
