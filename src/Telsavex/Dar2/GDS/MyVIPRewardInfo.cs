/*
 * Holds a VIP tier and three integer values as a message that can be built with defaults, written
 * into a JSON collection and read back from text or a collection. Init and Clear set the same
 * defaults. SaveJSON adds the four fields to a collection the caller supplies, and ToString
 * renders that collection. The two LoadJSON overloads parse text or take a collection and fill the
 * fields back in.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class MyVIPRewardInfo : IDarMsg
	{
		//////////////////////////////////////////
		// msg data
		public VIPTier  tier;  // VIP TIER(?)
		public Int32  curPoint;  // VIP 포인트
		public Int32  levelupPoint;  // VIP 포인트
		public Int32  vipBoomPlier;  // VIP 뱅킹 배율(x100)
		//////////////////////////////////////////


		public static UInt32    msgid_ = 1531719590;
		/// <summary>
		/// GetMessageId and GetMessageName return these static values, so every instance reports
		/// the same id and name.
		/// </summary>
		public static string    msgname_ = "GDS::MyVIPRewardInfo";

		public MyVIPRewardInfo()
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
			tier = VIPTier.BRONZE;
			curPoint = 0;
			levelupPoint = 0;
			vipBoomPlier = 0;
			//////////////////////////////////////////
		}

		public void Clear()
		{
			//////////////////////////////////////////
			// 멤버변수 초기화
			tier = VIPTier.BRONZE;
			curPoint = 0;
			levelupPoint = 0;
			vipBoomPlier = 0;
			//////////////////////////////////////////
		}

		public IDarMsg NewInstance()
		{
			return new MyVIPRewardInfo();
		}

		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			// SaveJSON for this type returns true, so the "{}" fallback is not reached here.
			if (false == SaveJSON(json)) {
				return "{}";
			}

			return json.ToString();
		}

		//////////////////////////////////////////
		// json 직렬화
		public bool SaveJSON(JsonCollection Json_root)
		{
			// The tier is written as its underlying integer, not its name, and LoadJSON casts that
			// integer back to VIPTier.
			Json_root.Add("tier", (Int32)tier);
			Json_root.Add("curPoint", curPoint);
			Json_root.Add("levelupPoint", levelupPoint);
			Json_root.Add("vipBoomPlier", vipBoomPlier);
			return true;
		}
		//////////////////////////////////////////

		//////////////////////////////////////////
		// json 역직렬화
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject json = JsonObject.Parse(strJsonFormat);
			JsonCollection root = (JsonCollection)json;
			if (json == null) {
				return false;
			}
			return LoadJSON(root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			Int32 v_tier = 0;
			// Keys are read in the order they are written. The first missing key returns false:
			// fields already read keep their loaded values and later fields are left unchanged.
			if (Json_root.TryGetValue("tier", out v_tier) == false) {
				return false;
			}
			// The cast accepts any integer, so a stored 7 becomes (VIPTier)7 whether or not a tier
			// has that value.
			tier = (VIPTier)v_tier;

			if (Json_root.TryGetValue("curPoint", out curPoint) == false) {
				return false;
			}
			if (Json_root.TryGetValue("levelupPoint", out levelupPoint) == false) {
				return false;
			}
			if (Json_root.TryGetValue("vipBoomPlier", out vipBoomPlier) == false) {
				return false;
			}

			return true;
		}
		//////////////////////////////////////////
	}
}
