/*
 * Holds one GetAdToken_Res message, made of seqKey, errorcode, uid, an AdType and the ADToken
 * string, and converts it to and from JSON. SaveJSON fills a JsonCollection the caller supplies,
 * and ToString wraps that. LoadJSON(string) parses the text and hands the collection to
 * LoadJSON(JsonCollection), which reads the same five keys back.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetAdToken_Res : IDarMsg
    {
		public static uint msgid_ = 2659092691;
		public static string msgname_ = "GDS::GetAdToken_Res";

        public uint GetMessageId()
        {
			return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

		public uint seqKey;
		public uint errorcode;
		public long uid;
		public AdType type;
		public string ADToken;

        public GetAdToken_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
			uid = 0;
			type = AdType.AD_NONE;
			ADToken = string.Empty;
        }

        public void Clear()
        {
           seqKey = 0;
           errorcode = 0;
			uid = 0;
			type = AdType.AD_NONE;
			ADToken = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new GetAdToken_Res();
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
            // seqKey is widened to long before it is added, so a uint such as 3000000000 is
            // written as 3000000000 and does not wrap to a negative int.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
			// uid goes out as decimal text, so 42 becomes "42" and not a JSON number.
			Json_root.Add("uid",  uid.ToString());
			Json_root.Add("type",  (int)type);
			Json_root.Add("ADToken", ADToken);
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
			// Keys are read in a fixed order, and the first missing or unreadable one ends the
			// load with false. Fields read before it keep their new values.
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
			if (!Json_root.TryGetValue("uid", out uid))
                return false;
			int type_buf = 0;
			if (!Json_root.TryGetValue("type", out type_buf))
                return false;
			// Any integer is accepted here. A value outside AdType's named members is stored
			// unchanged, because C# enum casts do no range check.
			type = (AdType)type_buf;
			if (!Json_root.TryGetValue("ADToken", out ADToken))
                return false;
            return true;
        }
    }
}
