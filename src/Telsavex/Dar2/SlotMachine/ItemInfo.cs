/*
 * Holds four item identifier constants behind a message type that carries no data of its own.
 * SaveJSON adds nothing and returns true, LoadJSON(JsonCollection) ignores its input and returns
 * true, and Init and Clear do nothing. The constants are therefore never written to or read from
 * JSON.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class ItemInfo : IDarMsg
    {
        /// <summary>
        /// These are compile-time constants, so they can be used without creating an instance.
        /// </summary>
        public const string WINNINGPOINT_BOOSTER_ID= "i_wp_booster";
        public const string COINS_ID                = "i_coin";
        public const string SLOT_FREESPIN_TICKET_ID	= "i_slot_free_spin_ticket";
        public const string SLOT_SPIN_COIN_ID		= "i_slot_spin_coin";

        public static UInt32 msgid_ = 383945271;
        public static string msgname_ = "SlotMachine::ItemInfo";

        public ItemInfo()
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

        public void Init()
        {
        }

        public void Clear()
        {
        }

        public IDarMsg NewInstance()
        {
            return new ItemInfo();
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

            return true;
        }

        /// <summary>
        /// Still fails when the text's top level is not a JSON object, even though the parsed
        /// content is then ignored.
        /// </summary>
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
        public bool LoadJSON(JsonCollection Json_root)
        {
            return true;
        }
    }

}
