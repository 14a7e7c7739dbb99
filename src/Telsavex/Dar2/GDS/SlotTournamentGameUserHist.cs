/*
 * Pairs a userId object with a gameUserInfo object and serializes each as its own nested
 * JsonCollection under a key of the same name. Both members are created by field initializers and
 * belong to this instance; Init is empty, and Clear calls each member's Clear. Saving and loading
 * defer entirely to the members' SaveJSON and LoadJSON.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.GDS
{
    public class SlotTournamentGameUserHist: IDarMsg
    {
        public static uint msgid_ =	(uint)3944850632;
        public static string msgname_ = "GDS::SlotTournamentGameUserHist";
        
        public SlotTournamentGameUserHist()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
        }
        
        public void Clear()
        {
            userId.Clear();
            gameUserInfo.Clear();
        }
        
        public IDarMsg NewInstance()
        { return new SlotTournamentGameUserHist(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonCollection userIdJson = new JsonCollection();
            // If userId fails to save, the method returns false before gameUserInfo is tried; if
            // gameUserInfo fails, "userId" has already been added to Json_root.
            if (!userId.SaveJSON(userIdJson))
                return false;
            Json_root.Add("userId",userIdJson);
            JsonCollection gameUserInfoJson = new JsonCollection();
            if (!gameUserInfo.SaveJSON(gameUserInfoJson))
                return false;
            Json_root.Add("gameUserInfo",gameUserInfoJson);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Each nested entry is optional: a null entry leaves that member as it was, and the
            // load can still return true with neither present.
            if (Json_root["userId"] != null)
                if (!userId.LoadJSON((JsonCollection)Json_root["userId"]))
                    return false;
            if (Json_root["gameUserInfo"] != null)
                if (!gameUserInfo.LoadJSON((JsonCollection)Json_root["gameUserInfo"]))
                    return false;
            return true;
        }
        public UserId				userId               = new UserId                 ();
        public GameUserInfo				gameUserInfo         = new GameUserInfo           ();
    }
}
