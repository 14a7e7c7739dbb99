/*
 * Carries a list of FBFriend entries under the JSON key "fbFriends" as an array of objects.
 * SaveJSON builds each item with FBFriend.SaveJSON and adds the array only after every item has
 * been saved. LoadJSON walks the array and appends a fresh FBFriend for each element. Init has
 * nothing to reset because the field initializer creates the list; Clear empties it.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class FBFriends : IDarMsg
{
	public List<FBFriend> fbFriends = new List<FBFriend>();

	public static uint msgid_ = 2160675776;
	public static string msgname_ = "GDS::FBFriends";

	public FBFriends()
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
		fbFriends.Clear();
	}
	
	
	
	public IDarMsg NewInstance() { return new FBFriends(); }

	public override string ToString()
	{
		JsonCollection jsRoot = new JsonCollection();
		if (SaveJSON(jsRoot) == false)
			return "{}";
		return jsRoot.ToString();
	}

	public  bool SaveJSON(JsonCollection Json_root)
	{
		JsonArray StructfbFriends = new JsonArray();
		for (int i = 0; i < fbFriends.Count; i++)
		{
			JsonCollection arrayItemMsg = new JsonCollection();
			// On the first item that fails, the method returns false before "fbFriends" is added,
			// and ToString then gives "{}".
			if (fbFriends[i].SaveJSON(arrayItemMsg) == false)
				return false;
			StructfbFriends.Add(arrayItemMsg);			
		}
		Json_root.Add( "fbFriends", StructfbFriends);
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
		// A null array is not an error: the list keeps its contents and the load returns true.
		// Items are appended, so call Clear first to replace rather than add. Loading an array of
		// two into a list holding three leaves five.
		JsonArray arrayfbFriendsMsg = Json_root.getArray("fbFriends");
		if (arrayfbFriendsMsg != null)
		{
			int count = arrayfbFriendsMsg.Count;
			for (int i = 0; i < count; i++)
			{
				FBFriend tempMsg = new FBFriend();
				// A failing element returns false, and the entries appended before it stay in the
				// list.
				if (!tempMsg.LoadJSON((JsonCollection)arrayfbFriendsMsg[i]))
					return false;
					
				fbFriends.Add(tempMsg);
			}
		}
		return true;
	}

}
}
