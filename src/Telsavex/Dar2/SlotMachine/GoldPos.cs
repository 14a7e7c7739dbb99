/*
 * Holds a list of unsigned position values as a message and converts it to and from JSON under the
 * single key "pos". SaveJSON writes each value as a JSON number, and LoadJSON reads the values
 * back with as_uint, appending them to the list. Neither method has a failure path of its own, so
 * both return true whenever they return.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class GoldPos : IDarMsg
    {
        public List<UInt32> pos = new List<UInt32>();

        public static UInt32 msgid_ = 3295249022;
        public static string msgname_ = "SlotMachine::GoldPos";

        public GoldPos()
        {
            Init();
        }

        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        /// <summary>
        /// Init and Clear do the same thing here: both empty pos.
        /// </summary>
        public void Init()
        {
            pos.Clear();
        }

        public void Clear()
        {
            pos.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GoldPos();
        }

        public override string ToString()
        {
            JsonCollection collectionRoot = new JsonCollection();

            if (!SaveJSON(collectionRoot))
                return "{}";

            return collectionRoot.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {

            JsonArray arrJson_pos = new JsonArray();
            for (int i = 0; i < pos.Count; i++)
            {
                arrJson_pos.Add(pos[i]);
            }
            Json_root.Add("pos", arrJson_pos);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
            JsonCollection json = jsonObj as JsonCollection;
            if (json == null)
            {
                return false;
            }

            return LoadJSON(json);
        }
        /// <summary>
        /// A missing "pos" key or an empty array leaves the list unchanged and still returns true.
        /// Values are appended, so existing entries are kept unless Clear ran first.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root["pos"] != null)
            {
                JsonArray lstposJosn = Json_root.getArray("pos");

                if ((null != lstposJosn) && (lstposJosn.Count > 0))
                {
                    for (int i = 0; i < lstposJosn.Count; i++)
                    {
                        pos.Add(lstposJosn[i].as_uint());
                    }
                }
            }
            return true;
        }
    }

}
