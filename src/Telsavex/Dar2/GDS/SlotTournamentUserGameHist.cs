/*
 * Defines two JSON messages: one pairs a tournament game's info with a user's info in that game,
 * and the other holds a list of those pairs. Each class exposes a static id and name through
 * GetMessageId and GetMessageName, creates empty copies of itself through NewInstance, and has
 * matching SaveJSON and LoadJSON methods. The list message hands each element to the single
 * message's SaveJSON or LoadJSON. That message in turn hands off to the nested GameInfo and
 * GameUserInfo objects, so data passes from root to list to item to nested object. A failure at
 * any level returns false up the chain, and nothing already written or read is rolled back.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::SlotTournamentUserGameHist
	/// 
	//////////////////////////////////////////////////////////
	/// 토너먼트 유저 게임 스핀 정보
	//////////////////////////////////////////////////////////
	public class SlotTournamentUserGameHist: IDarMsg
	{
		// 게임 정보
		public Telsavex.Dar2.Odin.SlotTournament.GameInfo gameInfo = new Telsavex.Dar2.Odin.SlotTournament.GameInfo();

		// 유저 정보
		public Telsavex.Dar2.Odin.SlotTournament.GameUserInfo gameUserInfo = new Telsavex.Dar2.Odin.SlotTournament.GameUserInfo();

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public SlotTournamentUserGameHist()
		{
			// Init leaves the nested objects alone because the field initializers already create
			// them, so a new instance has both present.
			Init();
		}

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init()
		{
		}

		public void Clear()
		{
			gameInfo.Clear();
			gameUserInfo.Clear();
		}
		
		/// <summary>
		/// NewInstance lets a caller that holds only an IDarMsg create an empty message of this
		/// same type.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new SlotTournamentUserGameHist();
		}

		public override string ToString()
		{
			JsonCollection tempJsonObject = new JsonCollection ();
			// If serialization fails, the result is "{}" instead of a partial object, so in text a
			// failed save looks the same as an empty message.
			if (false == SaveJSON (tempJsonObject))
				return "{}";

			return tempJsonObject.ToString ();
		}

		//////////////////////////////////////////////////////////
		/// export & import
		//////////////////////////////////////////////////////////
		public bool SaveJSON(JsonCollection Json_root)
		{
			// Each nested object is written into its own collection, and that collection is
			// attached to the root only after the save succeeds. gameInfo goes first, so if
			// gameUserInfo then fails, the root keeps gameInfo and lacks gameUserInfo.
			JsonCollection gameInfo_ = new JsonCollection();
			if (false == gameInfo.SaveJSON (gameInfo_))
				return false;

			Json_root.Add ("gameInfo", gameInfo_);
			JsonCollection gameUserInfo_ = new JsonCollection();
			if (false == gameUserInfo.SaveJSON (gameUserInfo_))
				return false;

			Json_root.Add ("gameUserInfo", gameUserInfo_);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			// A null parse result returns false; any other result is handed to the collection
			// overload.
			JsonObject Json_tmpobj = JsonObject.Parse (strJsonFormat);
			JsonCollection Json_root = (JsonCollection)Json_tmpobj;

			if (null == Json_tmpobj)
				return false;

			return LoadJSON (Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Both nested keys are optional. A missing key keeps that object's current values and
			// does not fail, but a key that is present must load or the whole call returns false.
			if (null != Json_root ["gameInfo"]) {
				if (false == gameInfo.LoadJSON ((JsonCollection)Json_root ["gameInfo"]))
					return false;
			}

			if (null != Json_root ["gameUserInfo"]) {
				if (false == gameUserInfo.LoadJSON ((JsonCollection)Json_root ["gameUserInfo"]))
					return false;
			}

			return true;
		}
		
		/// <summary>
		/// The id and name are static, so every instance reports the same pair.
		/// </summary>
		public static uint msgid_ = 3121571343;
		public static string msgname_ = "GDS::SlotTournamentUserGameHist";
		
	} // class SlotTournamentUserGameHist



	//////////////////////////////////////////////////////////
	/// GDS::SlotTournamentUserGameHistList
	/// 
	//////////////////////////////////////////////////////////
	/// 토너먼트 유저 게임 이력
	//////////////////////////////////////////////////////////
	public class SlotTournamentUserGameHistList: IDarMsg
	{
		// 리스트
		public System.Collections.Generic.List<SlotTournamentUserGameHist> infoList = new System.Collections.Generic.List<SlotTournamentUserGameHist>();

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public SlotTournamentUserGameHistList()
		{
			Init();
		}

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init()
		{
		}

		public void Clear()
		{
			// Clear only empties the list; the removed items themselves are not cleared.
			infoList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new SlotTournamentUserGameHistList();
		}

		public override string ToString()
		{
			JsonCollection tempJsonObject = new JsonCollection ();
			if (false == SaveJSON (tempJsonObject))
				return "{}";

			return tempJsonObject.ToString ();
		}

		//////////////////////////////////////////////////////////
		/// export & import
		//////////////////////////////////////////////////////////
		public bool SaveJSON(JsonCollection Json_root)
		{
			// Items are written in list order into an array under "infoList", and an empty list
			// still writes an empty array. If any item fails, the method returns false and the
			// array is never attached to the root.
			JsonArray infoList_ = new JsonArray();
			for (int i=0 ; i<infoList.Count ; i++)
			{
				JsonCollection infoListItem_ = new JsonCollection();
				if (false == infoList[i].SaveJSON (infoListItem_))
					return false;

				infoList_.Add (infoListItem_);
			}

			Json_root.Add ("infoList", infoList_);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_tmpobj = JsonObject.Parse (strJsonFormat);
			JsonCollection Json_root = (JsonCollection)Json_tmpobj;

			if (null == Json_tmpobj)
				return false;

			return LoadJSON (Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// A missing "infoList" key loads nothing and still succeeds. Loaded items are appended
			// to whatever infoList already holds, so loading the same two-item array twice into
			// one instance without Clear gives four entries. An item that fails stops the loop,
			// and the items before it stay in the list.
			JsonArray infoList_arr = Json_root.getArray("infoList");

			if (null != infoList_arr)
			{
				int nCnt = infoList_arr.Count;
				for (int i=0 ; i<nCnt ; i++)
				{
					// Each element gets a new instance, so no two entries share nested objects.
					SlotTournamentUserGameHist tempinfoList = new SlotTournamentUserGameHist();
					if (false == tempinfoList.LoadJSON((JsonCollection)infoList_arr[i]))
						return false;
					infoList.Add (tempinfoList);
				}
			}

			return true;
		}
		
		public static uint msgid_ = 2898602710;
		public static string msgname_ = "GDS::SlotTournamentUserGameHistList";
		
	} // class SlotTournamentUserGameHistList

}
