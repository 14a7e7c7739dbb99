/*
 * Defines a small stack descriptor with a column, a row and a count, plus a result message that
 * combines reel stop positions, a nested spin result and that descriptor. Both classes convert to
 * and from JSON collections. The result delegates its two nested objects to their own SaveJSON and
 * LoadJSON in a fixed order: positions, spin result, stack info. Init in the result only empties
 * the positions, while Clear also resets both nested objects, so clear a reused instance before
 * loading.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    // + Data Structure
    public class FrankenStackInfo : IDarMsg
    {
        public static uint msgid_ = 955031349;
        public static string msgname_ = "SlotMachine::FrankenStackInfo";
        /// <summary>
        /// Column and row are bytes, so each is limited to 0 through 255.
        /// </summary>
        public byte nCol;
        public byte nRow;
        /// <summary>
        /// A ushort count, from 0 to 65535.
        /// </summary>
        public ushort stackCount;

        public FrankenStackInfo()
        {
            Init();
        }

        // + IDarMsg Interface
        public uint GetMessageId()
        {
            return msgid_;
        }//of GetMessageId

        public string GetMessageName()
        {
            return msgname_;
        }//of GetMessageName

        /// <summary>
        /// Init and Clear apply the same three zero resets.
        /// </summary>
        public void Init()
        {
            this.nCol = 0;
            this.nRow = 0;
            this.stackCount = 0;
        }

        public void Clear()
        {
            this.nCol = 0;
            this.nRow = 0;
            this.stackCount = 0;
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new FrankenStackInfo();
        }//of NewInstance

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }//of ToString	

        public bool SaveJSON(JsonCollection Json_root)
        {
            // Column and row are written as text through ToString, so column 3 becomes "3".
            // stackCount is widened to int and written as a number.
            Json_root.Add("nCol", this.nCol.ToString());

            Json_root.Add("nRow", this.nRow.ToString());

            // Nothing here can fail, so this SaveJSON always returns true.
            Json_root.Add("stackCount", (int)this.stackCount);

            return true;
        }//of SaveJSON

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject j = JsonObject.Parse(strJsonFormat);
            JsonCollection c = (JsonCollection)j;
            if (j == null)
                return false;

            return LoadJSON(c);
        }//of LoadJSON()

        /// <summary>
        /// All three keys are required and are read in the order column, row, count. A missing one
        /// returns false with the earlier fields already assigned.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("nCol", out this.nCol) == false)
                return false;

            if (Json_root.TryGetValue("nRow", out this.nRow) == false)
                return false;

            if (Json_root.TryGetValue("stackCount", out this.stackCount) == false)
                return false;

            return true;
        }//of LoadJSON

    }

    // + Data Structure
    public class FrankenSteinResult : IDarMsg
    {
        public static uint msgid_ = 3935625844;
        public static string msgname_ = "SlotMachine::FrankenSteinResult";
        public List<uint> lstStopPosition = new List<uint>();
        public _SpinResult clSpinResult = new _SpinResult();
        /// <summary>
        /// Created together with the result and reset by Clear but not by Init.
        /// </summary>
        public FrankenStackInfo stackInfo = new FrankenStackInfo();

        public FrankenSteinResult()
        {
            Init();
        }

        // + IDarMsg Interface
        public uint GetMessageId()
        {
            return msgid_;
        }//of GetMessageId

        public string GetMessageName()
        {
            return msgname_;
        }//of GetMessageName

        /// <summary>
        /// Resets only the positions; the two nested objects keep their state until Clear runs.
        /// </summary>
        public void Init()
        {
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            Init();

            clSpinResult.Clear();
            stackInfo.Clear();
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new FrankenSteinResult();
        }//of NewInstance

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }//of ToString	

        /// <summary>
        /// The stack info save shown above always returns true, so only the spin result can make
        /// this method fail. By then Json_root already contains lstStopPosition, and ToString
        /// replaces the whole output with "{}".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray Json_lstStopPosition = new JsonArray();
            for (int i = 0; i < lstStopPosition.Count; ++i)
            {
                // Widened to long before adding, as in the other results.
                Json_lstStopPosition.Add((long)lstStopPosition[i]);
            }
            Json_root.Add("lstStopPosition", Json_lstStopPosition);

            JsonCollection Json_clSpinResult = new JsonCollection();
            if (clSpinResult.SaveJSON(Json_clSpinResult) == false)
                return false;
            Json_root.Add("clSpinResult", Json_clSpinResult);

            JsonCollection Json_stackInfo = new JsonCollection();
            if (stackInfo.SaveJSON(Json_stackInfo) == false)
                return false;
            Json_root.Add("stackInfo", Json_stackInfo);

            return true;
        }//of SaveJSON

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject j = JsonObject.Parse(strJsonFormat);
            JsonCollection c = (JsonCollection)j;
            if (j == null)
                return false;

            return LoadJSON(c);
        }//of LoadJSON()

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Stop positions are optional and are appended to the existing list.
            if (Json_root["lstStopPosition"] != null)
            {
                JsonArray Json_lstStopPosition = Json_root.getArray("lstStopPosition");
                if (Json_lstStopPosition != null)
                {
                    for (int i = 0; i < (int)Json_lstStopPosition.Count; ++i)
                    {
                        lstStopPosition.Add(Json_lstStopPosition[i].as_uint());
                    }
                }
            }

            if (Json_root["clSpinResult"] != null)
            {
                // A nested spin result that is present but fails to load stops the call before
                // stackInfo is read.
                if (clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]) == false)
                    return false;
            }

            // Stack info fails when any of its three keys is missing; the positions and spin
            // result loaded earlier stay in place.
            if (Json_root["stackInfo"] != null)
            {
                if (stackInfo.LoadJSON((JsonCollection)Json_root["stackInfo"]) == false)
                    return false;
            }

            return true;
        }//of LoadJSON
    };//of class FrankenSteinResult

}//of namespace Telsavex.Dar2.SlotMachine
