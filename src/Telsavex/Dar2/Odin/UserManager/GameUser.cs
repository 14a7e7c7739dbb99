/*
 * Combines three nested messages, userKey, basicGameInfo and gameUserAssetInfo, into one message
 * and stores each as a sub-object under its own name. Save and load visit the parts in that fixed
 * order and stop at the first nested failure. On load, a sub-object that is absent is skipped, so
 * its member keeps its previous content.
 */
using System.Net.Json;
namespace Telsavex.Dar2.Odin.UserManager
{
	public class GameUser : IDarMsg
	{
		#region	VAR---------------------------------
		// 메시지 이름해쉬값 (Caution: 읽기 전용)
		public static uint msgid_ = 29590498;
		// 메시지 이름값
		public static string msgname_ = "Odin::UserManager::GameUser";
		
		public UserKey userKey = new UserKey();
		public BasicGameInfo basicGameInfo = new BasicGameInfo();
		public GameUserAssetInfo gameUserAssetInfo = new GameUserAssetInfo();
		#region	SVR_VAR_USE_ONLY--------------------
		#endregion
		
		#endregion
		#region	FUNC---------------------------------
		// 생성자.
		public GameUser()
		{
			// Init resets nothing here, so a new instance's state comes only from the field
			// initialisers that construct the three parts.
			Init();
		}
		
		// 메시지 ID를 알려준다.
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		// 멤버 변수 초기화
		public void Init()
		{
			#region	SVR_FUNC_USE_ONLY-------------------
			#endregion
		}
		
		// 멤버 변수 초기화
		public void Clear()
		{
			// Unlike Init, Clear delegates to each part's own Clear, which is the way to reset all
			// nested data.
			userKey.Clear();
			basicGameInfo.Clear();
			gameUserAssetInfo.Clear();
			#region	SVR_FUNC_USE_ONLY-------------------
			#endregion
		}
		
		// 새로운 객체를 생성한다.
		public IDarMsg NewInstance()
		{
			return (IDarMsg)new GameUser();
		}
		
		// Debug 출력을 위한 함수 (JSON 스타일)
		public override string ToString()
		{
			JsonCollection docJson = new JsonCollection();
			
			if (false == SaveJSON(docJson))
				return "{}";
			
			return docJson.ToString();
		}
		
		// 문서나 JSON 노드에 Message를 저장한다
		public bool SaveJSON(JsonCollection Json_root)
		{
			// Each part is written to its own new collection and attached only after its SaveJSON
			// succeeds. If one fails, the earlier parts remain in Json_root and the failing part
			// is absent.
			JsonCollection sub1 = new JsonCollection();
			if (false == this.userKey.SaveJSON(sub1))
			{
				return false;
			}
			Json_root.Add("userKey", sub1);
			JsonCollection sub2 = new JsonCollection();
			if (false == this.basicGameInfo.SaveJSON(sub2))
			{
				return false;
			}
			Json_root.Add("basicGameInfo", sub2);
			JsonCollection sub3 = new JsonCollection();
			if (false == this.gameUserAssetInfo.SaveJSON(sub3))
			{
				return false;
			}
			Json_root.Add("gameUserAssetInfo", sub3);
			
			return true;
		}
		
		// JSON 객체에서 Message 로딩
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)jsonObject;
			if (jsonObject == null)
			{
				return false;
			}
			return LoadJSON(Json_root);
		}
		// JSON 객체에서 Message 로딩
		public bool LoadJSON(JsonCollection Json_root)
		{
			// A missing key leaves the matching member untouched rather than cleared. Call Clear
			// before loading so old and new data do not mix.
			if (Json_root["userKey"] != null)
			{
				if (!this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
				{
					return false;
				}
			}
			if (Json_root["basicGameInfo"] != null)
			{
				if (!this.basicGameInfo.LoadJSON((JsonCollection)Json_root["basicGameInfo"]))
				{
					return false;
				}
			}
			if (Json_root["gameUserAssetInfo"] != null)
			{
				if (!this.gameUserAssetInfo.LoadJSON((JsonCollection)Json_root["gameUserAssetInfo"]))
				{
					return false;
				}
			}
			return true;
		}
		#endregion
	} // end of class GameUser
} // end of namespace Telsavex.Dar2.Odin.UserManager
