/*
 * Holds an ordered list of ResultAndStopPos entries and serializes it as a JSON array of objects
 * under "spinResult". Each element writes and reads itself through its own SaveJSON and LoadJSON.
 * A failure in any element aborts the whole call.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
    // + Data Structure
    public class FreespinResultForRespin : IDarMsg
    {
        public static uint msgid_ = 1835448107;
        public static string msgname_ = "SlotMachine::FreespinResultForRespin";
        public List<ResultAndStopPos> spinResult = new List<ResultAndStopPos>();

        public FreespinResultForRespin()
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
        /// Empty, so the constructor leaves the list exactly as the field initializer made it. Only
        /// Clear empties it.
        /// </summary>
        public void Init()
        {
        }

        public void Clear()
        {
            this.spinResult.Clear();
        }//of Clear()

        public IDarMsg NewInstance()
        {
            return new FreespinResultForRespin();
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
            JsonArray Json_spinResult = new JsonArray();
            // Each element gets a fresh collection. If the third of five elements fails, false is
            // returned before the array is attached, so Json_root gets no "spinResult" key.
            for (int i = 0; i < (int)spinResult.Count; ++i)
            {
                JsonCollection Json_spinResult_element = new JsonCollection();
                if (spinResult[i].SaveJSON(Json_spinResult_element) == false)
                    return false;

                Json_spinResult.Add(Json_spinResult_element);
            }
            Json_root.Add("spinResult", Json_spinResult);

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
            // A null array leaves the list unchanged and still returns true.
            JsonArray Json_spinResult = Json_root.getArray("spinResult");
            if (Json_spinResult != null)
            {
                // The count is read once before the loop, and elements are processed in array
                // order.
                for (int i = 0, n = Json_spinResult.Count; i < n; ++i)
                {
                    ResultAndStopPos spinResult_element = new ResultAndStopPos();
                    // Each entry is cast to JsonCollection before loading. On failure, elements
                    // loaded before it stay appended to spinResult.
                    if (spinResult_element.LoadJSON((JsonCollection)Json_spinResult[i]) == false)
                        return false;

                    // Appends to existing entries; clear the instance first to avoid keeping
                    // earlier results.
                    spinResult.Add(spinResult_element);
                }
            }

            return true;
        }//of LoadJSON
    };//of class FreespinResultForRespin

}//of namespace Telsavex.Dar2.SlotMachine
