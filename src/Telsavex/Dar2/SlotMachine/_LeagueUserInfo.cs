/*
 * Holds one user's league entry and converts it to and from JSON: a numeric uid, the strings fbid,
 * name and imgurl, a point total and a rank. The league types use it both for single entries and
 * as a list element type. uid and point go out as decimal strings and rank as a number, and all
 * six keys are required on load.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _LeagueUserInfo : IDarMsg
    {
        public static uint msgid_ = 1631138430;
        public static string msgname_ = "SlotMachine::_LeagueUserInfo";
        public long uid;
        public string fbid;
        public string name;
        public string imgurl;
        public long point;
        public int rank;
        public _LeagueUserInfo()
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

        /// <summary>
        /// The strings start empty rather than null, so a fresh instance serializes "" for each
        /// text key.
        /// </summary>
        public void Init()
        {
            uid = 0;
            fbid = String.Empty;
            name = String.Empty;
            imgurl = String.Empty;
            point = 0;
            rank = 0;
        }

        public void Clear()
        {
            uid = 0;
            fbid = String.Empty;
            name = String.Empty;
            imgurl = String.Empty;
            point = 0;
            rank = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _LeagueUserInfo();
        }

        public override string ToString()
        {
            JsonCollection Json_Root = new JsonCollection();
            if (SaveJSON(Json_Root) == false)
                return "{}";
            return Json_Root.ToString();
        }

        /// <summary>
        /// A uid of 42 and a rank of 1 give "uid": "42" and "rank": 1, so the two numeric kinds
        /// appear in different JSON forms.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("uid", uid.ToString());
            Json_root.Add("fbid", fbid);
            Json_root.Add("name", name);
            Json_root.Add("imgurl", imgurl);
            Json_root.Add("point", point.ToString());
            Json_root.Add("rank", rank);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            var Json_Root = (JsonCollection)JsonObject.Parse(strJsonFormat);
            if (Json_Root == null)
                return false;
            return LoadJSON(Json_Root);
        }

        /// <summary>
        /// Fields are read in declaration order and the method stops at the first missing key. For
        /// example, a missing "name" returns false with uid, fbid and name already overwritten,
        /// while imgurl, point and rank keep their old values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("uid", out uid) == false)
                return false;
            if (Json_root.TryGetValue("fbid", out fbid) == false)
                return false;
            if (Json_root.TryGetValue("name", out name) == false)
                return false;
            if (Json_root.TryGetValue("imgurl", out imgurl) == false)
                return false;
            if (Json_root.TryGetValue("point", out point) == false)
                return false;
            if (Json_root.TryGetValue("rank", out rank) == false)
                return false;
            return true;
        }
    }
}
