/*
 * Carries two strings, a sub-game id and a prefab file name, as a message with JSON conversion in
 * both directions. Init and Clear both set the strings to empty. SaveJSON adds them to a
 * collection the caller supplies, and ToString renders it. LoadJSON reads the strings back and
 * fails as soon as a key is missing.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class NewSlotInfo : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public string  subGameID;  // 슬롯게임 ID
		public string  prefabFileName;  // PC 슬롯 프리팹 이름
		//////////////////////////////////////////


		public static UInt32    msgid_ = 3296597827;
		/// <summary>
		/// Static, so every instance reports the same name through GetMessageName.
		/// </summary>
		public static string    msgname_ = "GDS::NewSlotInfo";

		public NewSlotInfo()
		{
			Init();
		}

		public UInt32 GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			subGameID = string.Empty;
			// Strings start empty rather than null, so SaveJSON writes an empty string for an
			// unset field.
			prefabFileName = string.Empty;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			subGameID = string.Empty;
			prefabFileName = string.Empty;
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new NewSlotInfo();
		}

		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if (false == SaveJSON(json)) {
				return "{}";
			}

			return json.ToString();
		}

		//////////////////////////////////////////
		// json 직렬화
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("subGameID", subGameID);
			Json_root.Add("prefabFileName", prefabFileName);
			return true;
		}
		//////////////////////////////////////////

		//////////////////////////////////////////
		// json 역직렬화
		public bool LoadJSON(string strJsonFormat)
		{
			// Only parses the text; the overload below does all the field reads and decides
			// success.
			JsonObject json = JsonObject.Parse(strJsonFormat);
			JsonCollection root = (JsonCollection)json;
			if (json == null) {
				return false;
			}
			return LoadJSON(root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// subGameID is read before prefabFileName. If only prefabFileName is missing,
			// subGameID already holds the loaded value when false is returned.
			if (Json_root.TryGetValue("subGameID", out subGameID) == false) {
				return false;
			}
			if (Json_root.TryGetValue("prefabFileName", out prefabFileName) == false) {
				return false;
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
