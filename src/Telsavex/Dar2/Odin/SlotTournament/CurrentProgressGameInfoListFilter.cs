/*
 * Holds optional filter settings for a request: a mode-name filter and an entry-cost filter, each
 * paired with a flag, plus a display-limit flag that has no value field in this message. The type
 * only stores, resets and serializes these settings and applies none of them. Init and Clear set
 * every flag to false, the cost to zero and the name to an empty string. SaveJSON writes the five
 * fields and LoadJSON requires all five.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament {
    public class CurrentProgressGameInfoListFilter : IDarMsg {

        // Constructor
        public CurrentProgressGameInfoListFilter() { Init(); }

        /// <summary>
        /// Each use flag is serialized and loaded independently of its value. A value is still
        /// written and still required on load even when its flag is false.
        /// </summary>
        public bool useModeNameFilter;
        public string modeNameFilter;
        public bool useEntryCostFilter;
        public long entryCostFilter;
        public bool useDisplayLimitFilter;

        // Message related Function
        public static uint msgid_ = 348340198;
        public static string msgname_ = "Odin::SlotTournament::CurrentProgressGameInfoListFilter";

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init() {
            useModeNameFilter = false;
            modeNameFilter = System.String.Empty ;
            useEntryCostFilter = false;
            entryCostFilter = 0;
            useDisplayLimitFilter = false;
        }

        public void Clear() {
            useModeNameFilter = false;
            modeNameFilter = System.String.Empty ;
            useEntryCostFilter = false;
            entryCostFilter = 0;
            useDisplayLimitFilter = false;
        }

        public IDarMsg NewInstance() {
            return new CurrentProgressGameInfoListFilter();
        }

        public override string ToString() {
            JsonCollection Json_root = new JsonCollection();

            if (SaveJSON (Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Flags go out as JSON booleans and entryCostFilter as a decimal string, for example 500
        /// as "500". modeNameFilter is written as stored.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add("useModeNameFilter", this.useModeNameFilter);
			Json_root.Add("modeNameFilter", this.modeNameFilter);
			Json_root.Add("useEntryCostFilter", this.useEntryCostFilter);
			Json_root.Add("entryCostFilter", this.entryCostFilter.ToString());
			Json_root.Add("useDisplayLimitFilter", this.useDisplayLimitFilter);

            return true;
        }

        public bool LoadJSON(string strJsonFormat) {
            JsonObject jo = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = jo as JsonCollection;
            if (jo == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// All five keys are required and checked in order. The method returns false at the first
        /// unreadable key, after earlier fields have already been overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            if (Json_root.TryGetValue("useModeNameFilter", out this.useModeNameFilter) == false)
                return false;
            if (Json_root.TryGetValue("modeNameFilter", out this.modeNameFilter) == false)
                return false;
            if (Json_root.TryGetValue("useEntryCostFilter", out this.useEntryCostFilter) == false)
                return false;
            if (Json_root.TryGetValue("entryCostFilter", out this.entryCostFilter) == false)
                return false;
            if (Json_root.TryGetValue("useDisplayLimitFilter", out this.useDisplayLimitFilter) == false)
                return false;

            return true;
        }
    }
}
