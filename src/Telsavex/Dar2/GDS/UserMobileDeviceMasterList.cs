using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 사용자 모바일 디바이스 테이블 리스트
	/// </summary>
	public class UserMobileDeviceMasterList : IDarMsg
	{
		/// <summary>
		/// 사용자 모바일 디바이스 리스트
		/// </summary>
		public List<Telsavex.Dar2.GDS.UserMobileDeviceMaster> datas = new List<Telsavex.Dar2.GDS.UserMobileDeviceMaster>();

		public UserMobileDeviceMasterList()
		{
			// Init is empty here; the list is created by its field initializer, so a new instance
			// always starts empty.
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
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			// Clear empties the list itself, so any earlier reference to datas sees the change.
			datas.Clear();
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new UserMobileDeviceMasterList();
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
				JsonArray Json_datas = new JsonArray();

				for (int i = 0; i < datas.Count; ++i)
				{
					JsonCollection jsonElement_datas = new JsonCollection();
					// One element that fails to save aborts the whole save, and the partly filled
					// array is never added to the root.
					if (!datas[i].SaveJSON(jsonElement_datas))
						return false;
						
					Json_datas.Add(jsonElement_datas);
				}
				
				Json_root.Add("datas", Json_datas);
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
			{
				// A missing "datas" key is not an error; the list is simply left as it was and
				// load returns true.
				JsonArray Json_datas_array = Json_root.getArray("datas");

				if (Json_datas_array != null)
				{
					int size = Json_datas_array.Count;
					
					for (int i = 0; i < size; ++i)
					{
						// Each element gets a new object, so loaded entries never share state with
						// earlier ones.
						Telsavex.Dar2.GDS.UserMobileDeviceMaster el = new Telsavex.Dar2.GDS.UserMobileDeviceMaster();
						// Loading appends to datas without clearing it, so calling it twice
						// without Clear duplicates entries.
						if (!el.LoadJSON((JsonCollection)Json_datas_array[i]))
							return false;
						
						datas.Add(el);
					}
				}
			}
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 3127404441;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::UserMobileDeviceMasterList";
	}
}
