/*
 * Holds a GetAllPromotionInfo_Req message: seqKey, token, uid and a list of _EventKeyParamPair
 * entries, with JSON save and load. SaveJSON writes the scalars, then serialises each list entry
 * through that entry's own SaveJSON into an "events" array. LoadJSON reads the scalars, then
 * builds one _EventKeyParamPair per array element. Clear, not Init, is the member that empties the
 * list, so clear an instance before reusing it for another load.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetAllPromotionInfo_Req : IDarMsg
    {
		public static uint msgid_ = 3468523224;
		public static string msgname_ = "GDS::GetAllPromotionInfo_Req";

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
		public long uid;
		/// <summary>
		/// Created by its initializer, so a new instance starts with an empty list. Init leaves it
		/// untouched.
		/// </summary>
		public System.Collections.Generic.List<_EventKeyParamPair> events = new System.Collections.Generic.List<_EventKeyParamPair>();

        public GetAllPromotionInfo_Req()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
			token = string.Empty;
			uid = 0;
        }

        public void Clear()
        {
           seqKey = 0;
			token = string.Empty;
			uid = 0;
			events.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetAllPromotionInfo_Req();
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
			Json_root.Add("uid",  uid.ToString());
			JsonArray events_Json = new JsonArray();
			for (int i = 0; i < events.Count; ++i)
			{
				JsonCollection events_parent = new JsonCollection();
				// If one entry fails to save, the whole message returns false, and ToString then
				// yields "{}".
				if (!events[i].SaveJSON(events_parent))
					return false;
				events_Json.Add(events_parent);
			}
			Json_root.Add("events", events_Json);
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
			if (!Json_root.TryGetValue("uid", out uid))
                return false;
			// A missing "events" array is not an error: when getArray returns null the list is
			// left as it is and the load still succeeds.
			JsonArray events_Array = Json_root.getArray("events");
			if (events_Array != null)
			{
				int iSize1 = events_Array.Count;
				for (int i = 0; i < iSize1; ++i)
				{
					_EventKeyParamPair HpTestRes1 = new _EventKeyParamPair();
					if (!HpTestRes1.LoadJSON((JsonCollection)events_Array[i]))
						return false;
					// Entries are appended. Two loads of a three-entry array without Clear in
					// between leave six entries.
					events.Add(HpTestRes1);
				}
			}
            return true;
        }
    }
}
