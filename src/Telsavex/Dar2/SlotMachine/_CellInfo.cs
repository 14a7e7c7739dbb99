/*
 * Carries one grid cell position as two byte coordinates, nCol and nRow, and converts it to and
 * from JSON keys of the same names. Both values are written as decimal strings, and LoadJSON needs
 * both keys, returning false if either is missing.
 */
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _CellInfo : IDarMsg
    {
        public static uint msgid_ = 1797948599;
        public static string msgname_ = "SlotMachine::_CellInfo";
        public byte nCol;
        public byte nRow;
        public _CellInfo()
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

        public void Init()
        {
            nCol = 0;
            nRow = 0;
        }

        public void Clear()
        {
            nCol = 0;
            nRow = 0;
        }

        public IDarMsg NewInstance()
        {
            return new _CellInfo();
        }

        public override string ToString()
        {
            JsonCollection Json_Root = new JsonCollection();
            if (SaveJSON(Json_Root) == false)
                return "{}";
            return Json_Root.ToString();
        }

        /// <summary>
        /// Each byte is stored as its decimal text, so column 3 is written as "3" rather than the
        /// number 3; nothing here can fail, so the result is true.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("nCol", nCol.ToString());
            Json_root.Add("nRow", nRow.ToString());
            return true;
        }

        /// <summary>
        /// The explicit cast throws if the parsed top level is not a collection; only a null parse
        /// result returns false.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            var Json_Root = (JsonCollection)JsonObject.Parse(strJsonFormat);
            if (Json_Root == null)
                return false;
            return LoadJSON(Json_Root);
        }

        /// <summary>
        /// nCol is read before nRow, so a missing nRow returns false with nCol already replaced.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nCol", out nCol) == false)
                return false;
            if (Json_root.TryGetValue("nRow", out nRow) == false)
                return false;
            return true;
        }
    }
}
