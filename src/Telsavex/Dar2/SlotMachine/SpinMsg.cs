/*
 * Defines eight message classes that implement IDarMsg and move spin results to and from JSON
 * trees built with System.Net.Json. Each class pairs a seqKey and errorcode with nested result
 * objects. Six classes hold one normalSpinResult, a list of free-spin results and a userinfo.
 * MegaXWheel adds a freespinMultiplier, and Medusa has a list of spin results plus a bonusInfo.
 * SaveJSON writes fields in declaration order and stops at the first nested failure. LoadJSON
 * reads in the same order, treats the scalar fields as required and the nested objects as
 * optional, and appends list entries to whatever the instance already holds.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    /// <summary>
    /// Carries seqKey, errorcode, one normalSpinResult, a list of freeSpinResult entries and
    /// userinfo. The JSON keys are the field names spelled exactly, so renaming a field without
    /// changing its key string stops LoadJSON from reading JSON written under the old key.
    /// </summary>
    public class StartSpin_Ans_GoldenCrown : IDarMsg
    {

        /// <summary>
        /// Returned by GetMessageId. Every class in this file has a different msgid_ value, and
        /// being static it is shared by all instances of the class.
        /// </summary>
        public static uint msgid_ = 2590329946u;
        /// <summary>
        /// Returned by GetMessageName; the text before "::" matches the last segment of this
        /// namespace.
        /// </summary>
        public static string msgname_ = "SlotMachine::StartSpin_Ans_GoldenCrown";
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Nested objects are created by field initializers, so they are not null after
        /// construction, and Clear and SaveJSON call into them without null checks.
        /// </summary>
        public GoldenCrownResult normalSpinResult = new GoldenCrownResult();
        /// <summary>
        /// List order is kept both ways: element i is written as array element i and read back into
        /// position i after any existing entries.
        /// </summary>
        public List<GoldenCrownResult> freeSpinResult = new List<GoldenCrownResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_GoldenCrown()
        {
            // Field initializers run before the constructor body, so Init only has to set the
            // scalar fields.
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Resets only seqKey and errorcode; normalSpinResult, freeSpinResult and userinfo keep
        /// their contents, so use Clear when the whole message must be reset.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        /// <summary>
        /// Full reset that empties the existing nested objects and list in place instead of
        /// allocating new ones. Call it before LoadJSON on a reused instance, because LoadJSON
        /// appends to freeSpinResult.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freeSpinResult.Clear();
            userinfo.Clear();
        }

        /// <summary>
        /// Lets code that holds only an IDarMsg create a blank message of the same concrete type,
        /// already passed through Init.
        /// </summary>
        public IDarMsg NewInstance() { return new StartSpin_Ans_GoldenCrown(); }

        /// <summary>
        /// When SaveJSON reports false, the half-filled tree is dropped and "{}" is returned, so
        /// the text never shows a partly written message.
        /// </summary>
        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // Casting to long keeps the whole uint range 0 to 4294967295 unchanged; for example, a
            // seqKey of 4000000000 is stored as 4000000000, not as a negative number.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                // Each nested object writes into its own new collection, which is attached under
                // its key only after its SaveJSON succeeds.
                JsonCollection childNode = new JsonCollection();
                // Returns at once on failure. Json_root already holds seqKey and errorcode, so a
                // caller must treat the root as unusable after a false result.
                if (!normalSpinResult.SaveJSON(childNode))
                    return false;
                Json_root.Add("normalSpinResult", childNode);
            }
            {
                // An empty list still adds an empty array under "freeSpinResult", so every
                // successful output contains the key.
                JsonArray childNode_arr = new JsonArray();
                for (int i = 0; i < freeSpinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!freeSpinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                Json_root.Add("freeSpinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // The parse result is cast before the null test. Casting null to a reference type
            // yields null without throwing, so the test below still catches a failed parse.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // seqKey and errorcode are required: if either cannot be read, LoadJSON returns false
            // before any nested object is touched.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            // normalSpinResult is optional. When its entry reads as null it is skipped, and the
            // current object is kept: defaults on a fresh instance, or earlier data on a reused
            // one.
            if (Json_root["normalSpinResult"] != null && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
                return false;
            {
                // Entries are appended without clearing the list first; loading the same
                // three-entry JSON twice into one instance leaves six entries.
                JsonArray freeSpinResult_arr = Json_root.getArray("freeSpinResult");
                if (freeSpinResult_arr != null)
                {
                    int count = freeSpinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        // Each element is built fresh and added only after its own LoadJSON
                        // succeeds, so a failed element is never appended.
                        GoldenCrownResult freeSpinResult_child = new GoldenCrownResult();
                        // A failure stops the loop. For example, failing on index 2 of 5 leaves
                        // indexes 0 and 1 appended and the rest unread.
                        if (!freeSpinResult_child.LoadJSON((JsonCollection)freeSpinResult_arr[i]))
                            return false;
                        freeSpinResult.Add(freeSpinResult_child);
                    }
                }
            }
            // userinfo is optional, like normalSpinResult. A failure here comes after the list was
            // filled, so a false return can leave the message partly loaded.
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Same fields, keys and load rules as StartSpin_Ans_GoldenCrown, with GoldScatterResult as the
    /// result type; only msgid_, msgname_ and that type differ.
    /// </summary>
    public class StartSpin_Ans_GoldScatter : IDarMsg
    {

        public static uint msgid_ = 671573916u;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_GoldScatter";
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Created by its initializer and emptied in place by Clear, never replaced, so references
        /// taken to it stay valid across Clear.
        /// </summary>
        public GoldScatterResult normalSpinResult = new GoldScatterResult();
        public List<GoldScatterResult> freeSpinResult = new List<GoldScatterResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_GoldScatter()
        {
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Sets only the two scalars; the nested results are left untouched.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        /// <summary>
        /// Required before reusing an instance for LoadJSON, since the free-spin list otherwise
        /// keeps its old entries.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freeSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance() { return new StartSpin_Ans_GoldScatter(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            // A false result from any nested SaveJSON turns into the literal "{}".
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The long casts keep large uint values such as 3000000000 positive in the JSON.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                JsonCollection childNode = new JsonCollection();
                if (!normalSpinResult.SaveJSON(childNode))
                    return false;
                Json_root.Add("normalSpinResult", childNode);
            }
            {
                // The array is attached only after every element has saved, so a failing element
                // leaves no "freeSpinResult" key in the root.
                JsonArray childNode_arr = new JsonArray();
                for (int i = 0; i < freeSpinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!freeSpinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                Json_root.Add("freeSpinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result reaches the null test without error because the cast of null
            // does not throw.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // A missing errorcode fails the load even when seqKey was read, and seqKey keeps the
            // value just loaded.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            if (Json_root["normalSpinResult"] != null && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
                return false;
            {
                // Elements are appended after any existing entries in freeSpinResult.
                JsonArray freeSpinResult_arr = Json_root.getArray("freeSpinResult");
                if (freeSpinResult_arr != null)
                {
                    int count = freeSpinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        GoldScatterResult freeSpinResult_child = new GoldScatterResult();
                        if (!freeSpinResult_child.LoadJSON((JsonCollection)freeSpinResult_arr[i]))
                            return false;
                        freeSpinResult.Add(freeSpinResult_child);
                    }
                }
            }
            // Reached only after the list step, so a false result here leaves the list already
            // extended.
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Same layout and JSON keys as StartSpin_Ans_GoldenCrown, using LetsGoResult for both the
    /// normal spin and the free spins.
    /// </summary>
    public class StartSpin_Ans_LetsGo : IDarMsg
    {

        public static uint msgid_ = 557147802u;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_LetsGo";
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// The same result type serves the single normal spin and each free-spin entry, so both go
        /// through LetsGoResult.SaveJSON and LoadJSON.
        /// </summary>
        public LetsGoResult normalSpinResult = new LetsGoResult();
        public List<LetsGoResult> freeSpinResult = new List<LetsGoResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_LetsGo()
        {
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Leaves normalSpinResult, freeSpinResult and userinfo as they are.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        /// <summary>
        /// Empties the list and the nested objects in place.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freeSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance() { return new StartSpin_Ans_LetsGo(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The (long) casts hold every uint value without a sign change.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                JsonCollection childNode = new JsonCollection();
                // On failure, seqKey and errorcode are already in Json_root while normalSpinResult
                // is missing.
                if (!normalSpinResult.SaveJSON(childNode))
                    return false;
                Json_root.Add("normalSpinResult", childNode);
            }
            {
                JsonArray childNode_arr = new JsonArray();
                // With zero entries the loop does not run and an empty array is still written.
                for (int i = 0; i < freeSpinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!freeSpinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                Json_root.Add("freeSpinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // Parse and null test as in the other classes; only a null result is turned into false
            // here.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Both scalars must be present before any nested data is read.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            // A null entry keeps the existing normalSpinResult instead of clearing it.
            if (Json_root["normalSpinResult"] != null && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
                return false;
            {
                // A null array leaves freeSpinResult unchanged, so previous entries survive on a
                // reused instance.
                JsonArray freeSpinResult_arr = Json_root.getArray("freeSpinResult");
                if (freeSpinResult_arr != null)
                {
                    int count = freeSpinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        LetsGoResult freeSpinResult_child = new LetsGoResult();
                        if (!freeSpinResult_child.LoadJSON((JsonCollection)freeSpinResult_arr[i]))
                            return false;
                        freeSpinResult.Add(freeSpinResult_child);
                    }
                }
            }
            // Fails the load only when the entry exists and its LoadJSON returns false.
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Same layout and JSON keys as StartSpin_Ans_GoldenCrown, with LionKingResult as the result
    /// type.
    /// </summary>
    public class StartSpin_Ans_LionKing : IDarMsg
    {

        public static uint msgid_ = 1032676983u;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_LionKing";
        public uint seqKey;
        public uint errorcode;
        public LionKingResult normalSpinResult = new LionKingResult();
        public List<LionKingResult> freeSpinResult = new List<LionKingResult>();
        /// <summary>
        /// Kept non-null by its initializer; Clear empties it rather than replacing it.
        /// </summary>
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_LionKing()
        {
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Runs from the constructor; sets only seqKey and errorcode to 0.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        /// <summary>
        /// Resets the scalars and empties all three nested members.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freeSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance() { return new StartSpin_Ans_LionKing(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            // On failure the partial Json_root is discarded and "{}" is returned.
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                JsonCollection childNode = new JsonCollection();
                // The nested collection is attached only after this call succeeds.
                if (!normalSpinResult.SaveJSON(childNode))
                    return false;
                Json_root.Add("normalSpinResult", childNode);
            }
            {
                JsonArray childNode_arr = new JsonArray();
                // Elements are written in list order, index 0 first.
                for (int i = 0; i < freeSpinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!freeSpinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                Json_root.Add("freeSpinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // Only a null parse result is turned into false here.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // seqKey and errorcode must be readable or the load stops with false.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            if (Json_root["normalSpinResult"] != null && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
                return false;
            {
                // Appends to freeSpinResult; a reused instance needs Clear first to avoid keeping
                // stale entries.
                JsonArray freeSpinResult_arr = Json_root.getArray("freeSpinResult");
                if (freeSpinResult_arr != null)
                {
                    int count = freeSpinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        LionKingResult freeSpinResult_child = new LionKingResult();
                        // The first element that fails to load ends the whole load with false.
                        if (!freeSpinResult_child.LoadJSON((JsonCollection)freeSpinResult_arr[i]))
                            return false;
                        freeSpinResult.Add(freeSpinResult_child);
                    }
                }
            }
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Same layout as StartSpin_Ans_GoldenCrown, but the free-spin list and its JSON key are
    /// spelled freespinResult with a lowercase s.
    /// </summary>
    public class StartSpin_Ans_LuckyTimesPay : IDarMsg
    {

        public static uint msgid_ = 3305524092u;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_LuckyTimesPay";
        public uint seqKey;
        public uint errorcode;
        public LuckyTimesPayResult normalSpinResult = new LuckyTimesPayResult();
        /// <summary>
        /// Save and load both use the key "freespinResult"; JSON must use this exact spelling for
        /// its entries to reach this list.
        /// </summary>
        public List<LuckyTimesPayResult> freespinResult = new List<LuckyTimesPayResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_LuckyTimesPay()
        {
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Sets only the scalars; the nested objects keep their data.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        /// <summary>
        /// Empties freespinResult, normalSpinResult and userinfo in place.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freespinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance() { return new StartSpin_Ans_LuckyTimesPay(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // A uint value such as 4294967295 survives the long cast unchanged.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                JsonCollection childNode = new JsonCollection();
                if (!normalSpinResult.SaveJSON(childNode))
                    return false;
                Json_root.Add("normalSpinResult", childNode);
            }
            {
                JsonArray childNode_arr = new JsonArray();
                // An empty list still produces an empty "freespinResult" array.
                for (int i = 0; i < freespinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!freespinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                // Written under the lowercase-s key, matching the getArray call in LoadJSON.
                Json_root.Add("freespinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // A null result is caught by the test below; the cast does not throw on null.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Required scalars are read first; if either is missing, nested data is not touched.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            if (Json_root["normalSpinResult"] != null && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
                return false;
            {
                // Looked up under the same lowercase-s key that SaveJSON writes.
                JsonArray freespinResult_arr = Json_root.getArray("freespinResult");
                if (freespinResult_arr != null)
                {
                    int count = freespinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        LuckyTimesPayResult freespinResult_child = new LuckyTimesPayResult();
                        // A failing element returns false after earlier elements were already
                        // appended.
                        if (!freespinResult_child.LoadJSON((JsonCollection)freespinResult_arr[i]))
                            return false;
                        freespinResult.Add(freespinResult_child);
                    }
                }
            }
            // Optional: a null entry keeps the current userinfo.
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Same layout and lowercase-s freespinResult key as StartSpin_Ans_LuckyTimesPay, with
    /// MagicLampSpinResult as the result type.
    /// </summary>
    public class StartSpin_Ans_MagicLamp : IDarMsg
    {

        public static uint msgid_ = 3205868997u;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_MagicLamp";
        public uint seqKey;
        public uint errorcode;
        public MagicLampSpinResult normalSpinResult = new MagicLampSpinResult();
        /// <summary>
        /// Field and JSON key both use the lowercase-s spelling freespinResult.
        /// </summary>
        public List<MagicLampSpinResult> freespinResult = new List<MagicLampSpinResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_MagicLamp()
        {
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Sets only the scalars to 0.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        /// <summary>
        /// Call before LoadJSON on a reused instance so appended entries start from an empty list.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freespinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance() { return new StartSpin_Ans_MagicLamp(); }

        public override string ToString()
        {
            // "{}" stands in for any message whose nested save fails.
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                JsonCollection childNode = new JsonCollection();
                if (!normalSpinResult.SaveJSON(childNode))
                    return false;
                Json_root.Add("normalSpinResult", childNode);
            }
            {
                JsonArray childNode_arr = new JsonArray();
                // Serializes each MagicLampSpinResult in list order.
                for (int i = 0; i < freespinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!freespinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                Json_root.Add("freespinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result becomes false; other results go on to the collection overload.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // A load stops with false if the required scalars are missing.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            if (Json_root["normalSpinResult"] != null && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
                return false;
            {
                // Entries are added after any already in freespinResult.
                JsonArray freespinResult_arr = Json_root.getArray("freespinResult");
                if (freespinResult_arr != null)
                {
                    int count = freespinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        MagicLampSpinResult freespinResult_child = new MagicLampSpinResult();
                        if (!freespinResult_child.LoadJSON((JsonCollection)freespinResult_arr[i]))
                            return false;
                        freespinResult.Add(freespinResult_child);
                    }
                }
            }
            // The last step, so a failure here leaves all earlier fields loaded.
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Differs from the other classes: it has no normalSpinResult, a single list lstSpinResult
    /// holds all spin results, and an extra bonusInfo is written after userinfo.
    /// </summary>
    public class StartSpin_Ans_Medusa : IDarMsg
    {

        public static uint msgid_ = 249185782u;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_Medusa";
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Its order is kept through the JSON array both ways.
        /// </summary>
        public List<MedusaNormalSpinResult> lstSpinResult = new List<MedusaNormalSpinResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        /// <summary>
        /// Created by its initializer, so SaveJSON can call it without a null check.
        /// </summary>
        public MedusaBonusInfo bonusInfo = new MedusaBonusInfo();
        public StartSpin_Ans_Medusa()
        {
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Leaves lstSpinResult, userinfo and bonusInfo untouched.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        /// <summary>
        /// Empties the list and both nested objects in place.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            lstSpinResult.Clear();
            userinfo.Clear();
            bonusInfo.Clear();
        }

        public IDarMsg NewInstance() { return new StartSpin_Ans_Medusa(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The long casts keep large uint values positive.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                JsonArray childNode_arr = new JsonArray();
                // An empty list writes an empty "lstSpinResult" array.
                for (int i = 0; i < lstSpinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!lstSpinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                Json_root.Add("lstSpinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            {
                JsonCollection childNode = new JsonCollection();
                // Saved last; a failure here returns false with lstSpinResult and userinfo already
                // added to the root.
                if (!bonusInfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("bonusInfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // Only a null parse result is rejected here.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // seqKey and errorcode are required before the list is read.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            {
                // There is no normalSpinResult step; loading goes straight from the scalars to
                // this list, which is appended to and not cleared.
                JsonArray lstSpinResult_arr = Json_root.getArray("lstSpinResult");
                if (lstSpinResult_arr != null)
                {
                    int count = lstSpinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        MedusaNormalSpinResult lstSpinResult_child = new MedusaNormalSpinResult();
                        // The first element that fails ends the load, keeping the elements before
                        // it.
                        if (!lstSpinResult_child.LoadJSON((JsonCollection)lstSpinResult_arr[i]))
                            return false;
                        lstSpinResult.Add(lstSpinResult_child);
                    }
                }
            }
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            // bonusInfo is optional: a null entry keeps its current state.
            if (Json_root["bonusInfo"] != null && !bonusInfo.LoadJSON((JsonCollection)Json_root["bonusInfo"]))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Same layout as StartSpin_Ans_GoldenCrown plus a required int freespinMultiplier, placed
    /// between normalSpinResult and freeSpinResult in both save and load.
    /// </summary>
    public class StartSpin_Ans_MegaXWheel : IDarMsg
    {

        public static uint msgid_ = 2272352034u;
        public static string msgname_ = "SlotMachine::StartSpin_Ans_MegaXWheel";
        public uint seqKey;
        public uint errorcode;
        public MegaXWheelResult normalSpinResult = new MegaXWheelResult();
        /// <summary>
        /// Signed int defaulting to 0. Unlike the uint fields, it is written without a long cast.
        /// </summary>
        public int freespinMultiplier;
        public List<MegaXWheelResult> freeSpinResult = new List<MegaXWheelResult>();
        public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();
        public StartSpin_Ans_MegaXWheel()
        {
            Init();
        }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Also resets freespinMultiplier, since it is a scalar that no field initializer sets.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            freespinMultiplier = 0;
        }

        /// <summary>
        /// Resets freespinMultiplier along with the nested members.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            normalSpinResult.Clear();
            freespinMultiplier = 0;
            freeSpinResult.Clear();
            userinfo.Clear();
        }

        public IDarMsg NewInstance() { return new StartSpin_Ans_MegaXWheel(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            // The uint fields are widened to long; freespinMultiplier below is passed as an int.
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            {
                JsonCollection childNode = new JsonCollection();
                if (!normalSpinResult.SaveJSON(childNode))
                    return false;
                Json_root.Add("normalSpinResult", childNode);
            }
            // Written after normalSpinResult and before the free-spin array, matching the order
            // LoadJSON reads them.
            Json_root.Add("freespinMultiplier", freespinMultiplier);
            {
                JsonArray childNode_arr = new JsonArray();
                // Zero free spins still produce an empty "freeSpinResult" array.
                for (int i = 0; i < freeSpinResult.Count; ++i)
                {
                    JsonCollection arr = new JsonCollection();
                    if (!freeSpinResult[i].SaveJSON(arr))
                        return false;
                    childNode_arr.Add(arr);
                }
                Json_root.Add("freeSpinResult", childNode_arr);
            }
            {
                JsonCollection childNode = new JsonCollection();
                if (!userinfo.SaveJSON(childNode))
                    return false;
                Json_root.Add("userinfo", childNode);
            }
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result is caught after the cast, which does not throw on null.
            JsonObject _jsroot = JsonObject.Parse(strJsonFormat);
            var Json_root = (JsonCollection)_jsroot;
            if (_jsroot == null)
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Required scalars come first, as in the other classes.
            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            if (Json_root["normalSpinResult"] != null && !normalSpinResult.LoadJSON((JsonCollection)Json_root["normalSpinResult"]))
                return false;
            // Required, unlike the nested objects; it is checked after normalSpinResult, so a
            // missing multiplier returns false with normalSpinResult already loaded.
            if (!Json_root.TryGetValue("freespinMultiplier", out freespinMultiplier))
                return false;
            {
                // Entries are appended to freeSpinResult, so a reused instance needs Clear first.
                JsonArray freeSpinResult_arr = Json_root.getArray("freeSpinResult");
                if (freeSpinResult_arr != null)
                {
                    int count = freeSpinResult_arr.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        MegaXWheelResult freeSpinResult_child = new MegaXWheelResult();
                        // A failing element stops the load with earlier elements already in the
                        // list.
                        if (!freeSpinResult_child.LoadJSON((JsonCollection)freeSpinResult_arr[i]))
                            return false;
                        freeSpinResult.Add(freeSpinResult_child);
                    }
                }
            }
            // Optional: a null entry keeps the current userinfo.
            if (Json_root["userinfo"] != null && !userinfo.LoadJSON((JsonCollection)Json_root["userinfo"]))
                return false;
            return true;
        }
    }

}
