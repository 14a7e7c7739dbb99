/*
 * Holds a GetCareProgramMoney_Res message: seqKey, errorcode, uid and two money amounts, addMoney
 * and playerFinalMoney. Save writes the three 64-bit values as decimal text and the two uints as
 * numbers. Load reads the five keys back in order and fails on the first one missing.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetCareProgramMoney_Res : IDarMsg
    {
		public static uint msgid_ = 1956902341;
		public static string msgname_ = "GDS::GetCareProgramMoney_Res";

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
		/// <summary>
		/// Nothing here checks that playerFinalMoney relates to addMoney; both are stored as given.
		/// </summary>
		public long addMoney;
		public long playerFinalMoney;

        public GetCareProgramMoney_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
			uid = 0;
			addMoney = 0;
			playerFinalMoney = 0;
        }

        public void Clear()
        {
           seqKey = 0;
           errorcode = 0;
			uid = 0;
			addMoney = 0;
			playerFinalMoney = 0;
        }

        public IDarMsg NewInstance()
        {
            return new GetCareProgramMoney_Res();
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
            Json_root.Add("errorcode", (long)errorcode);
			Json_root.Add("uid",  uid.ToString());
			// A negative amount keeps its sign in the text, so -500 is written as "-500".
			Json_root.Add("addMoney",  addMoney.ToString());
			Json_root.Add("playerFinalMoney",  playerFinalMoney.ToString());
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
			if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
			if (!Json_root.TryGetValue("uid", out uid))
                return false;
			// Written as text by SaveJSON but read here through the long overload of TryGetValue.
			// How that overload handles a string value is up to the JSON library.
			if (!Json_root.TryGetValue("addMoney", out addMoney))
                return false;
			if (!Json_root.TryGetValue("playerFinalMoney", out playerFinalMoney))
                return false;
            return true;
        }
    }
}
