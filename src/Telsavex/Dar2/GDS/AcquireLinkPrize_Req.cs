/*
 * Carries a request that pairs the caller's userId with a partner puserId and the partner's
 * linktoken, alongside seqKey and token, and converts it to and from JSON. Both ids are UserId
 * objects saved as separate nested collections. A failure in either makes SaveJSON return false,
 * and ToString then gives "{}". LoadJSON requires seqKey, token and linktoken and treats userId
 * and puserId as optional, leaving a null one at its current value. Init resets only the strings
 * and seqKey, while Clear also clears both ids.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class AcquireLinkPrize_Req : IDarMsg
	{

		/// <summary>
		/// Sequence key. A client decides the value. An server stored the value. An server respond the value. A client matches request and response.
		/// </summary>
		public uint seqKey;

		/// <summary>
		/// アクセストークン
		/// </summary>
		public string token;

		/// <summary>
		/// UserKeyとSystemID、platformTypeを内包しているuserId情報
		/// </summary>
		public UserId userId = new UserId();

		/// <summary>
		/// パートナー側のUserKeyとSystemID、platformTypeを内包しているpuserId情報
		/// </summary>
		public UserId puserId = new UserId();

		/// <summary>
		/// パートナーのアクセストークン
		/// </summary>
		public string linktoken;


		public AcquireLinkPrize_Req()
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

		public static uint msgid_ = 2216492007;
		public static string msgname_ = "GDS::AcquireLinkPrize_Req";

		public void Init()
	  {
			this.seqKey = 0;
			token = string.Empty;
			linktoken = string.Empty;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			userId.Clear();
			puserId.Clear();
			linktoken = string.Empty;
		}

		public IDarMsg NewInstance()
		{
			AcquireLinkPrize_Req obj = new AcquireLinkPrize_Req();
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

			JsonCollection Json_userId = new JsonCollection();
			if (false == userId.SaveJSON(Json_userId))
			{
				return false;
			}
			Json_root.Add("userId", Json_userId);

			// puserId is saved after userId, so a failure here returns false with userId already
			// added to Json_root.
			JsonCollection Json_puserId = new JsonCollection();
			if (false == puserId.SaveJSON(Json_puserId))
			{
				return false;
			}
			Json_root.Add("puserId", Json_puserId);
			Json_root.Add("linktoken", this.linktoken);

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
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
			if (false == Json_root.TryGetValue("token", out this.token)) return false;
			if (Json_root["userId"] != null)
			{
				if (false == userId.LoadJSON((JsonCollection)Json_root["userId"])) return false;
			}
			if (Json_root["puserId"] != null)
			{
				if (false == puserId.LoadJSON((JsonCollection)Json_root["puserId"])) return false;
			}
			// Read after both ids, so a missing linktoken fails the load after the ids were
			// already filled.
			if (false == Json_root.TryGetValue("linktoken", out this.linktoken)) return false;

			return true;
		}
	};
}
