/*
 * Holds a GetCoinMessageList_Req message with seqKey, token and a nested UserKey from
 * Telsavex.Dar2.Odin.UserManager. SaveJSON writes the two scalars, then writes the UserKey as a
 * child object built by the UserKey's own SaveJSON. LoadJSON requires the scalars but treats the
 * UserKey as optional.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetCoinMessageList_Req : IDarMsg
    {
		public static uint msgid_ = 2910100370;
		public static string msgname_ = "GDS::GetCoinMessageList_Req";

        public uint GetMessageId()
        {
			return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

		public uint seqKey;
		public string token;
		/// <summary>
		/// Allocated once with the instance. Init leaves it alone and Clear resets it in place.
		/// </summary>
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

        public GetCoinMessageList_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
			token = string.Empty;
        }

        public void Clear()
        {
           seqKey = 0;
			token = string.Empty;
			userKey.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetCoinMessageList_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

		public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("token", token);
			JsonCollection userKey_parent = new JsonCollection();
			// If the UserKey's SaveJSON returns false, the message save fails too and ToString
			// returns "{}".
			if (!userKey.SaveJSON(userKey_parent))
                return false;
			Json_root.Add("userKey", userKey_parent);
       		return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject JsonResult = JsonObject.Parse(strJsonFormat);
            if(JsonResult == null)
                return false;
            return LoadJSON((JsonCollection)JsonResult);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("token", out token))
                return false;
			// When "userKey" yields null, the nested key keeps its previous contents and the load
			// still returns true. Clear a reused instance first.
			if (Json_root["userKey"] != null)
			{
				if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
					return false;
			}
            return true;
        }
    }
}
