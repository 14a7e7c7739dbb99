/*
 * Defines request and response message classes that implement IDarMsg and copy their fields to and
 * from a JsonCollection tree. On construction, field initializers create the nested objects and
 * lists, and the constructor's call to Init resets the scalar and string fields. Callers then set
 * fields, SaveJSON writes them under fixed keys, and ToString renders that tree as text.
 * LoadJSON(String) parses text and passes the collection to LoadJSON(JsonCollection), which treats
 * scalar and string keys as required and nested objects and lists as optional, and stops at the
 * first failure. Responses embed other message objects, such as GetUserConfigEntryResult, and hand
 * their nested keys to those objects' own SaveJSON and LoadJSON.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;

using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.Odin.SlotTournament;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// Response holding a sequence key, an error code, the user key and an AcceptableMoneyInfo
    /// result. Both nested objects are created once per instance and reused, so Clear resets them
    /// in place rather than replacing them.
    /// </summary>
    public class GetTouranmentUserAcceptableMoneyInfo_Res : IDarMsg
    {
        /// <summary>
        /// Field initializers run before this body, so userKey and result already exist when Init
        /// runs. Init itself touches only seqKey and errorcode.
        /// </summary>
        public GetTouranmentUserAcceptableMoneyInfo_Res()
        {
            Init();
        }

        /// <summary>
        /// GetMessageId returns this static, so every instance shares it. It is not readonly, so
        /// assigning it changes the id that all instances report.
        /// </summary>
        public static UInt32 msgid_ = 1175750429u;
        public static String msgname_ = "GDS::GetTouranmentUserAcceptableMoneyInfo_Res";
        
        public UInt32 seqKey;
        public UInt32 errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public Telsavex.Dar2.Odin.SlotTournament.AcceptableMoneyInfo result = new Telsavex.Dar2.Odin.SlotTournament.AcceptableMoneyInfo();
        
        /// <summary>
        /// Both accessors return the static members, so every instance of a class reports the same
        /// id and name.
        /// </summary>
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        /// <summary>
        /// Leaves userKey and result untouched. On a reused instance call Clear instead, which also
        /// resets the nested objects.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }
        
        /// <summary>
        /// Resets the nested objects through their own Clear, keeping the same object references
        /// instead of allocating new ones.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            result.Clear();
        }
        
        /// <summary>
        /// Returns a new default instance of the same concrete type. This lets code that holds only
        /// an IDarMsg produce a fresh message of that type.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new GetTouranmentUserAcceptableMoneyInfo_Res();
        }
        
        /// <summary>
        /// Builds the JSON tree through SaveJSON. Falls back to the text "{}" when any nested save
        /// reports false, so a partly written tree is never rendered.
        /// </summary>
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            // The unsigned fields are widened to Int64 before being added. A UInt32 always fits,
            // so 4294967295 stays 4294967295 instead of wrapping to -1 as it would in an Int32.
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            // Each nested object writes into its own fresh collection, which is added to the root
            // only after its save succeeds. On failure the root keeps the entries already added
            // and the method returns false.
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            JsonCollection json_result = new JsonCollection();
            if(!result.SaveJSON(json_result))
            {
                return false;
            }
            Json_root.Add("result", json_result);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            // Parse runs first. When it yields null the method returns false; otherwise the
            // collection goes to the JsonCollection overload.
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            // seqKey and errorcode are required: when TryGetValue reports false the load returns
            // false. Because they are passed as out arguments, TryGetValue assigns the fields even
            // when it fails.
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // Nested objects are optional. When the entry is null the nested field keeps its
            // current contents, so loading into a reused instance without Clear can leave stale
            // values there.
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if(Json_root["result"] != null)
            {
                if(!result.LoadJSON((JsonCollection)Json_root["result"]))
                {
                    return false;
                }
            }
            
            // Reaching here means every required key was read. A false result earlier leaves the
            // message partly loaded, with the fields before the failing key already overwritten.
            return true;
        }
    }
    
    /// <summary>
    /// Request naming a user and a configKey string, together with a token and an Int64 val1. Its
    /// only nested object is userKey.
    /// </summary>
    public class GetUserConfigEntry_Req : IDarMsg
    {
        public GetUserConfigEntry_Req()
        {
            Init();
        }

        /// <summary>
        /// Each class has its own static id and a name string made of the GDS:: prefix followed by
        /// the class name.
        /// </summary>
        public static UInt32 msgid_ = 2677211009u;
        public static String msgname_ = "GDS::GetUserConfigEntry_Req";
        
        public UInt32 seqKey;
        public String token;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public String configKey;
        public Int64 val1;
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        /// <summary>
        /// Strings are set to String.Empty rather than left null, so SaveJSON on a new instance
        /// writes empty strings for token and configKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = String.Empty;
            configKey = String.Empty;
            val1 = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            token = String.Empty;
            userKey.Clear();
            configKey = String.Empty;
            val1 = 0;
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserConfigEntry_Req();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            // token and configKey are added as they are. Init and Clear set them to String.Empty,
            // so a message built through those never starts with null strings.
            Json_root.Add("token", token);
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            Json_root.Add("configKey", configKey);
            // val1 is written as its decimal text through ToString rather than as a number, so 42
            // becomes "42". The other integer fields in these classes are added as numbers.
            Json_root.Add("val1", val1.ToString());
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        /// <summary>
        /// Keys are read in the order SaveJSON writes them. The first required key that TryGetValue
        /// rejects ends the load with false, so when token is missing, configKey and val1 are never
        /// read.
        /// </summary>
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if(!Json_root.TryGetValue("configKey", out configKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("val1", out val1))
            {
                return false;
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Response pairing the requested configKey with a GetUserConfigEntryResult that holds the
    /// value, plus seqKey, errorcode and userKey.
    /// </summary>
    public class GetUserConfigEntry_Res : IDarMsg
    {
        public GetUserConfigEntry_Res()
        {
            Init();
        }

        public static UInt32 msgid_ = 3091113340u;
        public static String msgname_ = "GDS::GetUserConfigEntry_Res";
        
        public UInt32 seqKey;
        public UInt32 errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public String configKey;
        public GetUserConfigEntryResult result = new GetUserConfigEntryResult();
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        /// <summary>
        /// result and userKey are not touched here; they start in the default state their
        /// constructors give them.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            configKey = String.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            configKey = String.Empty;
            result.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserConfigEntry_Res();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            Json_root.Add("configKey", configKey);
            // The result is serialized through GetUserConfigEntryResult.SaveJSON, which returns
            // true in every case. This method can therefore return false only through the userKey
            // save above.
            JsonCollection json_result = new JsonCollection();
            if(!result.SaveJSON(json_result))
            {
                return false;
            }
            Json_root.Add("result", json_result);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            // configKey is required even though it sits between two optional nested objects. A
            // missing configKey fails the load after userKey has already been loaded.
            if(!Json_root.TryGetValue("configKey", out configKey))
            {
                return false;
            }
            // A null result entry leaves result as it was, so its value keeps its prior contents,
            // which is String.Empty on a fresh instance.
            if(Json_root["result"] != null)
            {
                if(!result.LoadJSON((JsonCollection)Json_root["result"]))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Single-field message holding a string value. It has its own id and name and is also embedded
    /// as the result field of GetUserConfigEntry_Res.
    /// </summary>
    public class GetUserConfigEntryResult : IDarMsg
    {
        public GetUserConfigEntryResult()
        {
            Init();
        }

        public static UInt32 msgid_ = 3081305369u;
        public static String msgname_ = "GDS::GetUserConfigEntryResult";
        
        public String value;
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        /// <summary>
        /// Init and Clear do the same thing here because there is no nested object to reset.
        /// </summary>
        public void Init()
        {
            value = String.Empty;
        }
        
        public void Clear()
        {
            value = String.Empty;
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserConfigEntryResult();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        /// <summary>
        /// Returns true in every case, so ToString never falls back to "{}" for this type.
        /// </summary>
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("value", value);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        /// <summary>
        /// value is the only key and it is required; without it the load returns false.
        /// </summary>
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("value", out value))
            {
                return false;
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Request holding seqKey, token and userKey, with no further payload.
    /// </summary>
    public class GetUserEntrancePath_Req : IDarMsg
    {
        public GetUserEntrancePath_Req()
        {
            Init();
        }

        public static UInt32 msgid_ = 2502299236u;
        public static String msgname_ = "GDS::GetUserEntrancePath_Req";
        
        public UInt32 seqKey;
        public String token;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            token = String.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            token = String.Empty;
            userKey.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserEntrancePath_Req();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        /// <summary>
        /// Writes keys in the order seqKey, token, userKey. Only the userKey save can fail, and by
        /// then seqKey and token are already in the root.
        /// </summary>
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        /// <summary>
        /// token is required but userKey is not, so a document holding only seqKey and token loads
        /// and leaves userKey as it was.
        /// </summary>
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Response returning an entrancePath string for a user, alongside seqKey, errorcode and
    /// userKey.
    /// </summary>
    public class GetUserEntrancePath_Res : IDarMsg
    {
        public GetUserEntrancePath_Res()
        {
            Init();
        }

        public static UInt32 msgid_ = 3635313512u;
        public static String msgname_ = "GDS::GetUserEntrancePath_Res";
        
        public UInt32 seqKey;
        public UInt32 errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        /// <summary>
        /// String.Empty after Init or Clear. LoadJSON requires its key and fails the load when
        /// TryGetValue reports false.
        /// </summary>
        public String entrancePath;
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            entrancePath = String.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            entrancePath = String.Empty;
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserEntrancePath_Res();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            Json_root.Add("entrancePath", entrancePath);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            // entrancePath is read last, so a failure here comes after userKey has been loaded.
            // The caller sees false with all other fields already replaced.
            if(!Json_root.TryGetValue("entrancePath", out entrancePath))
            {
                return false;
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Request holding a list of id strings in fbidList together with seqKey, token and userKey. It
    /// is the only class here with a list field.
    /// </summary>
    public class GetUserIdFromFBIdList_Req : IDarMsg
    {
        public GetUserIdFromFBIdList_Req()
        {
            Init();
        }

        public static UInt32 msgid_ = 387243636u;
        public static String msgname_ = "GDS::GetUserIdFromFBIdList_Req";
        
        public UInt32 seqKey;
        public String token;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        /// <summary>
        /// Created by the field initializer and never replaced, so Init, Clear and LoadJSON all act
        /// on the same list object.
        /// </summary>
        public List<String> fbidList = new List<String>();
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            token = String.Empty;
            // Unlike the other Init methods, this one also empties a container. On a fresh
            // instance the list is already empty, so the call changes nothing then.
            fbidList.Clear();
        }
        
        public void Clear()
        {
            seqKey = 0;
            token = String.Empty;
            userKey.Clear();
            fbidList.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserIdFromFBIdList_Req();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            {
                // The list is written as a JsonArray of strings in list order, so two entries "a"
                // and "b" become ["a","b"]. An empty list still writes the key with an empty
                // array.
                JsonArray json_array = new JsonArray();
                for(Int32 _idx = 0; _idx < fbidList.Count; ++_idx)
                {
                    json_array.Add(fbidList[_idx]);
                }
                Json_root.Add("fbidList", json_array);
            }
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            // The list is optional: a null entry, or a null result from getArray, leaves fbidList
            // unchanged.
            if(Json_root["fbidList"] != null)
            {
                JsonArray json_array = Json_root.getArray("fbidList");
                if (json_array != null)
                {
                    // Elements are appended to whatever fbidList already holds, so loading into a
                    // reused instance without Clear yields the old entries followed by the new
                    // ones. Each element is converted with as_String.
                    for(Int32 _idx = 0; _idx < json_array.Count; ++_idx)
                    {
                        fbidList.Add(json_array[_idx].as_String());
                    }
                }
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Response holding a UserIdList alongside seqKey and errorcode. Unlike the other responses
    /// here, it has no userKey field.
    /// </summary>
    public class GetUserIdFromFBIdList_Res : IDarMsg
    {
        public GetUserIdFromFBIdList_Res()
        {
            Init();
        }

        public static UInt32 msgid_ = 1925009045u;
        public static String msgname_ = "GDS::GetUserIdFromFBIdList_Res";
        
        public UInt32 seqKey;
        public UInt32 errorcode;
        /// <summary>
        /// Reset in place by Clear and filled by its own LoadJSON; Init leaves it as constructed.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.UserIdList userIdList = new Telsavex.Dar2.Odin.UserManager.UserIdList();
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userIdList.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserIdFromFBIdList_Res();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            // userIdList is saved into its own collection under the key "userIdList". A false from
            // its SaveJSON makes this method return false with seqKey and errorcode already in the
            // root.
            JsonCollection json_userIdList = new JsonCollection();
            if(!userIdList.SaveJSON(json_userIdList))
            {
                return false;
            }
            Json_root.Add("userIdList", json_userIdList);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // userIdList is optional; when it is null the load still succeeds with only seqKey and
            // errorcode set.
            if(Json_root["userIdList"] != null)
            {
                if(!userIdList.LoadJSON((JsonCollection)Json_root["userIdList"]))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Request with seqKey, token and userKey only. Its JSON layout matches GetUserEntrancePath_Req
    /// key for key; the two differ only in message id and name.
    /// </summary>
    public class GetUserLanguage_Req : IDarMsg
    {
        public GetUserLanguage_Req()
        {
            Init();
        }

        public static UInt32 msgid_ = 779983691u;
        public static String msgname_ = "GDS::GetUserLanguage_Req";
        
        public UInt32 seqKey;
        public String token;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            token = String.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            token = String.Empty;
            userKey.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserLanguage_Req();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        /// <summary>
        /// Three keys are checked: seqKey and token must be present, and userKey is loaded only
        /// when its entry is non-null.
        /// </summary>
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Response returning a language string for a user, with seqKey, errorcode and userKey.
    /// </summary>
    public class GetUserLanguage_Res : IDarMsg
    {
        public GetUserLanguage_Res()
        {
            Init();
        }

        public static UInt32 msgid_ = 3147237814u;
        public static String msgname_ = "GDS::GetUserLanguage_Res";
        
        public UInt32 seqKey;
        public UInt32 errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public String language;
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            language = String.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            language = String.Empty;
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserLanguage_Res();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        /// <summary>
        /// language is added after userKey, so when the userKey save fails the root holds only
        /// seqKey and errorcode and language is not written.
        /// </summary>
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            JsonCollection json_userKey = new JsonCollection();
            if(!userKey.SaveJSON(json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", json_userKey);
            Json_root.Add("language", language);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            if(Json_root["userKey"] != null)
            {
                if(!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            // language is required; a missing entry returns false after userKey has already been
            // loaded.
            if(!Json_root.TryGetValue("language", out language))
            {
                return false;
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Request identified by a UserMobileDeviceMasterKey stored under the JSON key "key", plus
    /// seqKey and token.
    /// </summary>
    public class GetUserMobileDeviceMaster_Req : IDarMsg
    {
        public GetUserMobileDeviceMaster_Req()
        {
            Init();
        }

        public static UInt32 msgid_ = 3583727119u;
        public static String msgname_ = "GDS::GetUserMobileDeviceMaster_Req";
        
        public UInt32 seqKey;
        public String token;
        /// <summary>
        /// Created per instance and reset in place by Clear. SaveJSON reads this same object and
        /// LoadJSON fills it.
        /// </summary>
        public UserMobileDeviceMasterKey key = new UserMobileDeviceMasterKey();
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            token = String.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            token = String.Empty;
            key.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserMobileDeviceMaster_Req();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            JsonCollection json_key = new JsonCollection();
            if(!key.SaveJSON(json_key))
            {
                return false;
            }
            Json_root.Add("key", json_key);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            // The key entry is optional, so a request without it loads successfully with key in
            // its previous state.
            if(Json_root["key"] != null)
            {
                if(!key.LoadJSON((JsonCollection)Json_root["key"]))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Response holding a UserMobileDeviceMasterKey and a UserMobileDeviceMaster result, with
    /// seqKey and errorcode.
    /// </summary>
    public class GetUserMobileDeviceMaster_Res : IDarMsg
    {
        public GetUserMobileDeviceMaster_Res()
        {
            Init();
        }

        public static UInt32 msgid_ = 3941102117u;
        public static String msgname_ = "GDS::GetUserMobileDeviceMaster_Res";
        
        public UInt32 seqKey;
        public UInt32 errorcode;
        public UserMobileDeviceMasterKey key = new UserMobileDeviceMasterKey();
        public UserMobileDeviceMaster result = new UserMobileDeviceMaster();
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            key.Clear();
            result.Clear();
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserMobileDeviceMaster_Res();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        /// <summary>
        /// Two nested saves run in order, key then result, and a false from either returns false. A
        /// failure in result leaves key already added to the root.
        /// </summary>
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            JsonCollection json_key = new JsonCollection();
            if(!key.SaveJSON(json_key))
            {
                return false;
            }
            Json_root.Add("key", json_key);
            JsonCollection json_result = new JsonCollection();
            if(!result.SaveJSON(json_result))
            {
                return false;
            }
            Json_root.Add("result", json_result);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            // Both nested entries are optional and independent, so either may be absent. A present
            // entry that fails its own LoadJSON ends the load with false.
            if(Json_root["key"] != null)
            {
                if(!key.LoadJSON((JsonCollection)Json_root["key"]))
                {
                    return false;
                }
            }
            if(Json_root["result"] != null)
            {
                if(!result.LoadJSON((JsonCollection)Json_root["result"]))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
    
    /// <summary>
    /// Request keyed by a UDID string and an Int32 MarketType instead of a user key. It has no
    /// nested objects, so Init and Clear reset the same four fields.
    /// </summary>
    public class GetUserMobileDeviceNotiInfo_Req : IDarMsg
    {
        public GetUserMobileDeviceNotiInfo_Req()
        {
            Init();
        }

        public static UInt32 msgid_ = 2969146025u;
        public static String msgname_ = "GDS::GetUserMobileDeviceNotiInfo_Req";
        
        public UInt32 seqKey;
        public String token;
        public String UDID;
        public Int32 MarketType;
        
        public UInt32 GetMessageId() { return msgid_; }
        public String GetMessageName() { return msgname_; }
        
        public void Init()
        {
            seqKey = 0;
            token = String.Empty;
            UDID = String.Empty;
            MarketType = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            token = String.Empty;
            UDID = String.Empty;
            MarketType = 0;
        }
        
        public IDarMsg NewInstance()
        {
            return new GetUserMobileDeviceNotiInfo_Req();
        }
        
        public override String ToString()
        {
            JsonCollection json_root = new JsonCollection();
            
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            
            return json_root.ToString();
        }
        
        public Boolean SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            Json_root.Add("UDID", UDID);
            // MarketType is added as an Int32 directly, without the Int64 widening applied to
            // seqKey.
            Json_root.Add("MarketType", MarketType);
            
            return true;
        }
        
        public Boolean LoadJSON(String strJsonFormat)
        {
            JsonObject jsonobj = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobj;
            if (jsonobj == null)
            {
                return false;
            }
            return LoadJSON(Json_root);
        }
        
        /// <summary>
        /// All four keys are required and none is optional, so any missing key fails the load.
        /// </summary>
        public Boolean LoadJSON(JsonCollection Json_root)
        {
            if(!Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if(!Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            if(!Json_root.TryGetValue("UDID", out UDID))
            {
                return false;
            }
            // MarketType is read through the Int32 overload, matching the type SaveJSON writes.
            if(!Json_root.TryGetValue("MarketType", out MarketType))
            {
                return false;
            }
            
            // A true result here means every field was assigned from the collection.
            return true;
        }
    }
}
