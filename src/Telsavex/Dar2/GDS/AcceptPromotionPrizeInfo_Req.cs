/*
 * Carries a promotion-prize request as public fields and converts it to and from a JSON object
 * tree. SaveJSON writes seqKey, token, a nested userKey object, promotionKey and extraInfo in that
 * order, and ToString wraps it, returning "{}" when it fails. LoadJSON(string) parses text and
 * hands the collection to LoadJSON(JsonCollection), which overwrites fields in place and returns
 * false at the first required key it cannot read. Init sets the scalar defaults, while Clear also
 * resets the nested userKey.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class AcceptPromotionPrizeInfo_Req : IDarMsg
	{

		/// <summary>
		/// Sequence key. A client decides the value. An server stored the value. An server respond the value. A client matches request and response.
		/// </summary>
		public uint seqKey;

		/// <summary>
		/// Access token.
		/// </summary>
		public string token;

		/// <summary>
		/// User key.
		/// </summary>
		public UserKey userKey = new UserKey();

		/// <summary>
		/// プロモーションキーです
		/// </summary>
		public string promotionKey;

		/// <summary>
		/// 追加情報
		/// </summary>
		public string extraInfo;


		public AcceptPromotionPrizeInfo_Req()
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

		public static uint msgid_ = 1197383544;
		public static string msgname_ = "GDS::AcceptPromotionPrizeInfo_Req";

		public void Init()
	  {
			this.seqKey = 0;
			token = string.Empty;
			promotionKey = string.Empty;
			extraInfo = string.Empty;
		}

		/// <summary>
		/// Unlike Init, this also resets userKey, so it is the call that returns a reused instance
		/// to its full default state.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
			promotionKey = string.Empty;
			extraInfo = string.Empty;
		}

		public IDarMsg NewInstance()
		{
			AcceptPromotionPrizeInfo_Req obj = new AcceptPromotionPrizeInfo_Req();
			return obj;
		}

		public override string ToString()
		{
			JsonCollection r = new JsonCollection();
			if (false == SaveJSON(r))
			{
				return "{}";
			}
			else
			{
				return r.ToString();
			}
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", this.seqKey);
			Json_root.Add("token", this.token);

			JsonCollection Json_userKey = new JsonCollection();
			// A failure inside the nested key aborts the whole save, and ToString then returns
			// "{}".
			if (false == userKey.SaveJSON(Json_userKey))
			{
				return false;
			}
			Json_root.Add("userKey", Json_userKey);
			Json_root.Add("promotionKey", this.promotionKey);
			Json_root.Add("extraInfo", this.extraInfo);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection data = (JsonCollection)Json_root;
			if (null == Json_root)
			{
				return false;
			}
			return LoadJSON(data);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Fields read before a missing key stay overwritten, so a false result can leave a
			// half-loaded object.
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
			if (false == Json_root.TryGetValue("token", out this.token)) return false;
			// userKey is optional here: a null entry keeps the current userKey and loading goes on
			// to promotionKey.
			if (Json_root["userKey"] != null)
			{
				if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"])) return false;
			}
			if (false == Json_root.TryGetValue("promotionKey", out this.promotionKey)) return false;
			if (false == Json_root.TryGetValue("extraInfo", out this.extraInfo)) return false;

			return true;
		}
	};
}
