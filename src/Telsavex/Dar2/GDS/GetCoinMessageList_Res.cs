/*
 * Holds a GetCoinMessageList_Res message: seqKey, errorcode, three counters and three nested
 * objects, which are a UserKey, a UserInboxMessageInfoList and a _DealInfo from
 * Telsavex.Dar2.SlotMachine. SaveJSON writes them in a fixed order: userKey and myInBox, then
 * todayReceived, inviteReward and totalInvited, then secretDeal. LoadJSON reads them in the same
 * order. The counters are mandatory on load, while each nested object is optional. Init sets only
 * the scalars, since the nested objects come from field initializers; Clear also resets all three
 * in place.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetCoinMessageList_Res : IDarMsg
    {
		public static uint msgid_ = 3632601042;
		public static string msgname_ = "GDS::GetCoinMessageList_Res";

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
		public int todayReceived;
		/// <summary>
		/// Written as decimal text, unlike todayReceived and totalInvited, which are ints written
		/// as numbers.
		/// </summary>
		public long inviteReward;
		public int totalInvited;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public UserInboxMessageInfoList myInBox = new UserInboxMessageInfoList();
		public Telsavex.Dar2.SlotMachine._DealInfo secretDeal = new Telsavex.Dar2.SlotMachine._DealInfo();

        public GetCoinMessageList_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
			todayReceived = 0;
			inviteReward = 0;
			totalInvited = 0;
        }

        public void Clear()
        {
           seqKey = 0;
           errorcode = 0;
			userKey.Clear();
			myInBox.Clear();
			todayReceived = 0;
			inviteReward = 0;
			totalInvited = 0;
			secretDeal.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetCoinMessageList_Res();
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
			JsonCollection userKey_parent = new JsonCollection();
			// A failed nested save returns false at once, so later keys such as todayReceived are
			// never added to Json_root.
			if (!userKey.SaveJSON(userKey_parent))
                return false;
			Json_root.Add("userKey", userKey_parent);
			JsonCollection myInBox_parent = new JsonCollection();
			if (!myInBox.SaveJSON(myInBox_parent))
                return false;
			Json_root.Add("myInBox", myInBox_parent);
			Json_root.Add("todayReceived",  todayReceived);
			Json_root.Add("inviteReward",  inviteReward.ToString());
			Json_root.Add("totalInvited",  totalInvited);
			JsonCollection secretDeal_parent = new JsonCollection();
			if (!secretDeal.SaveJSON(secretDeal_parent))
                return false;
			Json_root.Add("secretDeal", secretDeal_parent);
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
			if (Json_root["userKey"] != null)
			{
				if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
					return false;
			}
			// A null "myInBox" is not an error, but the inbox then keeps the data from any earlier
			// load.
			if (Json_root["myInBox"] != null)
			{
				if (!myInBox.LoadJSON((JsonCollection)Json_root["myInBox"]))
					return false;
			}
			// The nested objects before it are optional, but a missing "todayReceived" fails the
			// whole load even when userKey and myInBox have already been filled.
			if (!Json_root.TryGetValue("todayReceived", out todayReceived))
                return false;
			if (!Json_root.TryGetValue("inviteReward", out inviteReward))
                return false;
			if (!Json_root.TryGetValue("totalInvited", out totalInvited))
                return false;
			// Checked last, so a failure inside secretDeal shows up only after every other field
			// has been loaded.
			if (Json_root["secretDeal"] != null)
			{
				if (!secretDeal.LoadJSON((JsonCollection)Json_root["secretDeal"]))
					return false;
			}
            return true;
        }
    }
}
