/*
 * Bundles two nested messages, a GameUserInfoExs and a SlotGameInfo, as sub-objects under
 * "gameUserInfos" and "slotGameInfo". With no scalar fields, Init is empty and Clear just calls
 * each nested Clear. SaveJSON and LoadJSON hand each sub-object to the nested type's own method
 * and return false at the first failure.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class GameRecordInfo : IDarMsg
{
	public GameUserInfoExs gameUserInfos = new GameUserInfoExs();
	public SlotGameInfo slotGameInfo = new SlotGameInfo();

	public static uint msgid_ = 219368217;
	public static string msgname_ = "GDS::GameRecordInfo";

	public GameRecordInfo()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
	}
	
	public void Clear()
	{
		gameUserInfos.Clear();
		slotGameInfo.Clear();
	}
	
	
	
	public IDarMsg NewInstance() { return new GameRecordInfo(); }

	public override string ToString()
	{
		JsonCollection jsRoot = new JsonCollection();
		if (SaveJSON(jsRoot) == false)
			return "{}";
		return jsRoot.ToString();
	}

	public  bool SaveJSON(JsonCollection Json_root)
	{
		// A failure saving gameUserInfos returns false before slotGameInfo is written, and
		// ToString then gives "{}".
		JsonCollection StructgameUserInfos = new JsonCollection();
		if ( gameUserInfos.SaveJSON(StructgameUserInfos) == false )
			return false;
		Json_root.Add( "gameUserInfos", StructgameUserInfos);
		JsonCollection StructslotGameInfo = new JsonCollection();
		if ( slotGameInfo.SaveJSON(StructslotGameInfo) == false )
			return false;
		Json_root.Add( "slotGameInfo", StructslotGameInfo);
		return true;
	}

	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		// A null root returns false before either nested message is touched.
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	public  bool LoadJSON(JsonCollection Json_root)
	{
		// Both sub-objects are optional. When the indexer gives null for one, that nested message
		// keeps its state and loading continues.
		if (Json_root["gameUserInfos"] != null)
		{
			if ( gameUserInfos.LoadJSON((JsonCollection)Json_root["gameUserInfos"]) == false )
				return false;
		}
		if (Json_root["slotGameInfo"] != null)
		{
			// A failure here comes after gameUserInfos may already have been loaded, so that part
			// stays changed.
			if ( slotGameInfo.LoadJSON((JsonCollection)Json_root["slotGameInfo"]) == false )
				return false;
		}
		return true;
	}

}
}
