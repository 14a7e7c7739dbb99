/*
 * Holds a list of slot spin records as a JSON message, and each entry's own fields are handled by
 * SlotSpinInfo. SaveJSON writes the list as an array under "slots", and LoadJSON rebuilds it one
 * element at a time, returning false at the first element that fails.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::SlotUserSpinInfo
	/// 
	//////////////////////////////////////////////////////////
	/// 슬롯 유저저장했다가, 다시 던질 용도
	//////////////////////////////////////////////////////////
	public class SlotUserSpinInfo: IDarMsg
	{
		// 슬롯들
		public System.Collections.Generic.List<SlotSpinInfo> slots = new System.Collections.Generic.List<SlotSpinInfo>();

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public SlotUserSpinInfo()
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
			slots.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new SlotUserSpinInfo();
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
			// An empty list still produces an empty array, so a successful save always writes the
			// "slots" key.
			JsonArray slots_ = new JsonArray();
			for (int i=0 ; i<slots.Count ; i++)
			{
				JsonCollection slotsItem_ = new JsonCollection();
				// A failing element returns false before the array is attached, so the root gets
				// no "slots" key at all.
				if (false == slots[i].SaveJSON (slotsItem_))
					return false;

				slots_.Add (slotsItem_);
			}

			Json_root.Add ("slots", slots_);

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
			// A missing "slots" key loads nothing and succeeds. Loaded entries are appended, not
			// substituted, so a reused instance should be cleared first: loading a two-item array
			// into a list that already has one item gives three.
			JsonArray slots_arr = Json_root.getArray("slots");

			if (null != slots_arr)
			{
				int nCnt = slots_arr.Count;
				for (int i=0 ; i<nCnt ; i++)
				{
					SlotSpinInfo tempslots = new SlotSpinInfo();
					if (false == tempslots.LoadJSON((JsonCollection)slots_arr[i]))
						return false;
					slots.Add (tempslots);
				}
			}

			return true;
		}
		
		public static uint msgid_ = 1623830922;
		public static string msgname_ = "GDS::SlotUserSpinInfo";
		
	} // class SlotUserSpinInfo

}
