using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 배치서버에서 발송할 노티 리스트
	/// </summary>
	public class UserNotiList : IDarMsg
	{
		/// <summary>
		/// 노티 패킷
		/// </summary>
		public List<string> jsonPackets = new List<string>();

		public UserNotiList()
		{
			Init();
		}


		///ID를 가져온다.
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		/// <summary>
		/// 객체를 초기화한다.
		/// </summary>
		public void Init()
		{
			// Init clears the list, so calling it again resets the contents just as Clear does.
			jsonPackets.Clear();
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			jsonPackets.Clear();
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new UserNotiList();
		}




		//String화 한다.
		public override String ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
				
			return Json_root.ToString();
		}
		
		//메시지를 Json_root에 저장한다.
		public bool SaveJSON(JsonCollection Json_root)
		{

			{
				JsonArray Json_jsonPackets = new JsonArray();

				for (int i = 0; i < jsonPackets.Count; ++i)
				{
					// Each packet is added as a JSON string value, so nested JSON text stays
					// escaped inside the array.
					Json_jsonPackets.Add(jsonPackets[i]);
				}

				Json_root.Add("jsonPackets", Json_jsonPackets);
			}

			return true;
		}



		//Json사 문자열을 로드한다.
		public bool LoadJSON(String strJsonFormat)
		{
			JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)jsonObj;
			
			if (jsonObj == null)
				return false;
			
			return LoadJSON(Json_root);
		}
			
		//메시지를 Json_root에서 로드한다.
		public bool LoadJSON(JsonCollection Json_root)
		{
			// An absent "jsonPackets" key is accepted and leaves the list unchanged.
			if (Json_root["jsonPackets"] != null)
			{

				JsonArray Json_jsonPackets_array = Json_root.getArray("jsonPackets");
				if (Json_jsonPackets_array != null)
				{
					int size = Json_jsonPackets_array.Count;

					for (int i = 0; i < size; ++i)
					{
						// Items are appended without clearing first, so a repeated load without
						// Clear keeps the old packets.
						jsonPackets.Add(Json_jsonPackets_array[i].as_String());
					}
				}
			}
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 2462779047;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::UserNotiList";
	}
}
