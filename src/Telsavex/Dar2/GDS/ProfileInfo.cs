/*
 * Holds a nested GameUserEx plus one string option and one Boolean, and converts them to and from
 * JSON. Init resets only the string and the Boolean. Clear also clears gameUserEx, which the field
 * initializer creates once and no method replaces. SaveJSON writes gameUserEx first as a nested
 * collection, then the two scalars. LoadJSON reads them in the same order, treating gameUserEx as
 * optional and the scalars as required.
 */
using System;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class ProfileInfo : IDarMsg {
        public static uint msgid_ = 3634770886;
        public static string msgname_ = "GDS::ProfileInfo";
        public String  onlyReceiveFreeGiftsByFriendsOption;
        public Telsavex.Dar2.Odin.UserManager.GameUserEx gameUserEx = new Telsavex.Dar2.Odin.UserManager.GameUserEx();
        public Boolean bSendAbleFreeGift;

        public ProfileInfo() {
            Init();
        }
        
        public UInt32 GetMessageId() {
            return msgid_;
        }

        public string GetMessageName() {
            return msgname_;
        } 

        public void Init()
        {
            onlyReceiveFreeGiftsByFriendsOption = string.Empty;
            bSendAbleFreeGift = false;
        }

        public void Clear()
        {
            onlyReceiveFreeGiftsByFriendsOption = string.Empty;
            bSendAbleFreeGift = false;
            gameUserEx.Clear();
        }

        public IDarMsg NewInstance() {
            return new ProfileInfo();
        }

        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Only the nested gameUserEx save can fail. When it does, nothing else is added and
        /// ToString returns "{}".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            {   
                JsonCollection skey_gameUserEx = new JsonCollection();
                if (!gameUserEx.SaveJSON(skey_gameUserEx)) {
                    return false;
                }
                Json_root.Add("gameUserEx", skey_gameUserEx);
            }
            {   
                Json_root.Add("onlyReceiveFreeGiftsByFriendsOption", onlyReceiveFreeGiftsByFriendsOption);
            }
            {   
                Json_root.Add("bSendAbleFreeGift", bSendAbleFreeGift);
            }
            
            return true;

        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_jcObj = (JsonCollection)Json_root;
            if (Json_root == null) {
                return false;
            }

            return this.LoadJSON(Json_jcObj);
        }

        /// <summary>
        /// When "gameUserEx" is missing or null, the nested object keeps its current values and
        /// loading continues with the scalars. Each scalar must be present.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {   
                if (Json_root["gameUserEx"] != null) {
                   if (!gameUserEx.LoadJSON((JsonCollection)Json_root["gameUserEx"])) {
                       return false;
                   }
                }
            }
            {   
                if (!Json_root.TryGetValue("onlyReceiveFreeGiftsByFriendsOption", out onlyReceiveFreeGiftsByFriendsOption)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("bSendAbleFreeGift", out bSendAbleFreeGift)) {
                    return false;
                }
            }
            
            return true;
        }
    } 
}
