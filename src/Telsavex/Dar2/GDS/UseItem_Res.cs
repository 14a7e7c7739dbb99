/*
 * Response to an item-use request: it echoes the sequence number, user key, item number, use count
 * and the two long values and one string from the request, adds an error code, and nests a
 * UseItemResult as useResult. SaveJSON emits the unsigned numbers as Int64 values, the longs as
 * decimal strings and the two nested objects as child JSON collections, and it aborts with false
 * if either child fails. LoadJSON walks the same keys in the same order; userKey and useResult may
 * be absent, and every other field is required.
 */
namespace Telsavex.Dar2.GDS 
{

	using System;
	using Json = System.Net.Json;

	public class UseItem_Res : IDarMsg
	{   
        
        public uint seqKey;
        /// <summary>
        /// Unsigned, and widened to Int64 when written.
        /// </summary>
        public uint errorcode;
        
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public long itemUniqueNo;
        public long useCnt;
        public long val1;
        public long val2;
        public string stringVal;
        
        /// <summary>
        /// Nested result built by its initializer; Clear resets it together with userKey, and Init
        /// touches neither.
        /// </summary>
        public UseItemResult useResult = new UseItemResult();
	    public static uint msgid_ = 886253760;
	    public static string msgname_ = "GDS::UseItem_Res";
	    
	    public UseItem_Res()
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
	        seqKey = 0;
	        errorcode = 0;
	        itemUniqueNo = 0;
	        useCnt = 0;
	        val1 = 0;
	        val2 = 0;
	        stringVal = string.Empty;
	    }

	    public void Clear()
	    {
	        seqKey = 0;
	        errorcode = 0;
	        userKey.Clear();
	        itemUniqueNo = 0;
	        useCnt = 0;
	        val1 = 0;
	        val2 = 0;
	        stringVal = string.Empty;
	        useResult.Clear();
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UseItem_Res();
	    }


	    public override string ToString() 
	    {
	        Json.JsonCollection Json_root = new Json.JsonCollection();
	        if (!this.SaveJSON(Json_root)) {
	            return "{}";
	        }

	        return Json_root.ToString();
	    }
	        
	    public bool SaveJSON(Json.JsonCollection Json_root)
	    {
	        Json_root.Add("seqKey", (Int64)seqKey);
	        Json_root.Add("errorcode", (Int64)errorcode);
	        Json.JsonCollection Json_userKey = new Json.JsonCollection();
	        if(!userKey.SaveJSON(Json_userKey))
	        {
	             return false;       
	        }
	        Json_root.Add("userKey", Json_userKey);
	        // Same text encoding as the request, so a request and its response carry these values
	        // in one format; for example, a useCnt of 3 is written as "3".
	        Json_root.Add("itemUniqueNo", itemUniqueNo.ToString());
	        Json_root.Add("useCnt", useCnt.ToString());
	        Json_root.Add("val1", val1.ToString());
	        Json_root.Add("val2", val2.ToString());
	        Json_root.Add("stringVal", stringVal);
	        // useResult is saved last, so a failure here returns false after all the other fields
	        // have already been added to Json_root.
	        Json.JsonCollection Json_useResult = new Json.JsonCollection();
	        if(!useResult.SaveJSON(Json_useResult))
	        {
	             return false;       
	        }
	        Json_root.Add("useResult", Json_useResult);
	        return true;
	    }

	    public bool LoadJSON(string strJsonFormat)
	    {
	        Json.JsonObject Json_root = Json.JsonObject.Parse(strJsonFormat);
	        Json.JsonCollection Json_Item = (Json.JsonCollection)Json_root;
	        if (Json_root == null) {
	            return false;
	        }
	        return this.LoadJSON(Json_Item);
	    }

	    public bool LoadJSON(Json.JsonCollection Json_root)
	    {
	        if(!Json_root.TryGetValue("seqKey", out seqKey))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("errorcode", out errorcode))
	        {
	            return false;
	        }
	        if(Json_root["userKey"]!=null)
	        {
	            if(!userKey.LoadJSON((Json.JsonCollection)Json_root["userKey"]))
	            {
	                return false;
	            }
	        }
	        if(!Json_root.TryGetValue("itemUniqueNo", out itemUniqueNo))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("useCnt", out useCnt))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("val1", out val1))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("val2", out val2))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("stringVal", out stringVal))
	        {
	            return false;
	        }
	        // When useResult is missing, the previous result object is kept, so reusing an
	        // instance without Clear can leave a stale result.
	        if(Json_root["useResult"]!=null)
	        {
	            if(!useResult.LoadJSON((Json.JsonCollection)Json_root["useResult"]))
	            {
	                return false;
	            }
	        }
	        return true;
	    }

	}

}
