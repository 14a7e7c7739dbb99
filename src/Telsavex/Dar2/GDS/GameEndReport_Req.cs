/*
 * Carries a sequence key, a token, a tuid, game and subgame ids, a nested GameUserEndReport and
 * two long amounts, each under a JSON key of the same name. The nested report is saved as a
 * sub-object by its own SaveJSON and loaded by its own LoadJSON. Clear resets the report through
 * its Clear, while Init leaves it as the field initializer created it. The long fields tuid,
 * userBetMoney and vipPoint are written as strings.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class GameEndReport_Req : IDarMsg
{
	public uint seqKey;
	public string token;
	public long tuid;
	public string gameId;
	public string subGameId;
	/// <summary>
	/// Created once with the instance and reused: loading writes into this object instead of
	/// replacing it.
	/// </summary>
	public GameUserEndReport gameUserReport = new GameUserEndReport();
	public long userBetMoney;
	public long vipPoint;

	public static uint msgid_ = 2672812869;
	public static string msgname_ = "GDS::GameEndReport_Req";

	public GameEndReport_Req()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
		seqKey = 0;
		token = string.Empty;
		tuid = 0;
		gameId = string.Empty;
		subGameId = string.Empty;
		userBetMoney = 0;
		vipPoint = 0;
	}
	
	/// <summary>
	/// Unlike Init, this also clears the nested report, so call Clear to reset a reused instance
	/// fully.
	/// </summary>
	public void Clear()
	{
		seqKey = 0;
		token = string.Empty;
		tuid = 0;
		gameId = string.Empty;
		subGameId = string.Empty;
		gameUserReport.Clear();
		userBetMoney = 0;
		vipPoint = 0;
	}
	
	
	
	public IDarMsg NewInstance() { return new GameEndReport_Req(); }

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
		// A tuid of 1234 is added as the string "1234", not as a number.
		Json_root.Add( "tuid", tuid.ToString() );
		Json_root.Add( "gameId", gameId );
		Json_root.Add( "subGameId", subGameId );
		// If the nested report fails to save, the method returns false before "gameUserReport",
		// "userBetMoney" and "vipPoint" are added, and ToString gives "{}".
		JsonCollection StructgameUserReport = new JsonCollection();
		if ( gameUserReport.SaveJSON(StructgameUserReport) == false )
			return false;
		Json_root.Add( "gameUserReport", StructgameUserReport);
		Json_root.Add( "userBetMoney", userBetMoney.ToString() );
		Json_root.Add( "vipPoint", vipPoint.ToString() );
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
		// Scalar keys are required and read in order. The first missing one returns false and
		// leaves the fields after it untouched.
		if ( Json_root.TryGetValue("seqKey", out seqKey) == false )
			return false;
		if ( Json_root.TryGetValue("token", out token) == false )
			return false;
		if ( Json_root.TryGetValue("tuid", out tuid) == false )
			return false;
		if ( Json_root.TryGetValue("gameId", out gameId) == false )
			return false;
		if ( Json_root.TryGetValue("subGameId", out subGameId) == false )
			return false;
		// The nested report is optional. When the indexer gives null, the report keeps its present
		// state and loading moves on to userBetMoney.
		if (Json_root["gameUserReport"] != null)
		{
			// A report that fails to load returns false before userBetMoney and vipPoint are read.
			if ( gameUserReport.LoadJSON((JsonCollection)Json_root["gameUserReport"]) == false )
				return false;
		}
		if ( Json_root.TryGetValue("userBetMoney", out userBetMoney) == false )
			return false;
		if ( Json_root.TryGetValue("vipPoint", out vipPoint) == false )
			return false;
		return true;
	}

}
}
