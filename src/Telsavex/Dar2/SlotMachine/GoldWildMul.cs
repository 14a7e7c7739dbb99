/*
 * Describes one cell by its column and row together with a multiplier, and converts it to and from
 * JSON. GoldenBuffaloResult keeps a list of these. All three keys are required on load, so one
 * missing key fails the whole record.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class GoldWildMul : IDarMsg
    {
        public Byte nCol;
        public Byte nRow;
        public UInt16 nWildMultiplier;

        public static UInt32 msgid_ = 3150690456;
        public static string msgname_ = "SlotMachine::GoldWildMul";

        public GoldWildMul()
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
        /// Init and Clear both set all three fields to zero.
        /// </summary>
        public void Init()
        {
            nCol = (byte)0;
            nRow = (byte)0;
            nWildMultiplier = (ushort)0;
        }

        public void Clear()
        {
            nCol = (byte)0;
            nRow = (byte)0;
            nWildMultiplier = (ushort)0;
        }

        public IDarMsg NewInstance()
        {
            return new GoldWildMul();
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

            // Column and row are written as decimal text, so column 4 becomes "4". The multiplier
            // is widened to an Int32 number, and since the largest ushort value, 65535, fits,
            // nothing is lost.
            Json_root.Add("nCol", nCol.ToString());

            Json_root.Add("nRow", nRow.ToString());

            Json_root.Add("nWildMultiplier", (Int32)nWildMultiplier);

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
        /// Returns false at the first missing key. Fields read before that key keep their new
        /// values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (!Json_root.TryGetValue("nCol", out nCol))
                return false;

            if (!Json_root.TryGetValue("nRow", out nRow))
                return false;

            if (!Json_root.TryGetValue("nWildMultiplier", out nWildMultiplier))
                return false;

            return true;
        }
    }

}
