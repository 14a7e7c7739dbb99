/*
 * Request to use an item: a sequence number and token, the user key, the item number, a use count,
 * two general long values and a general string. SaveJSON writes the unsigned seqKey as an Int64
 * number but every long as decimal text. LoadJSON reads the fields back under the same keys in the
 * same order. All scalar fields are required on load; only the nested userKey may be absent.
 */
namespace Telsavex.Dar2.GDS 
{

	using System;
	using Json = System.Net.Json;

	public class UseItem_Req : IDarMsg
	{   
        
        public uint seqKey;
        public string token;
        
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        /// <summary>
        /// The long fields are serialized as strings, so a JSON consumer sees "5" rather than 5 for
        /// an itemUniqueNo of 5.
        /// </summary>
        public long itemUniqueNo;
        public long useCnt;
        public long val1;
        public long val2;
        public string stringVal;
	    public static uint msgid_ = 1688165075;
	    public static string msgname_ = "GDS::UseItem_Req";
	    
	    public UseItem_Req()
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

	    /// <summary>
	    /// Init leaves userKey to its field initializer; Clear additionally resets it, so Clear is
	    /// the method that returns a used instance to defaults.
	    /// </summary>
	    public void Init()
	    {
	        seqKey = 0;
	        token = string.Empty;
	        itemUniqueNo = 0;
	        useCnt = 0;
	        val1 = 0;
	        val2 = 0;
	        stringVal = string.Empty;
	    }

	    public void Clear()
	    {
	        seqKey = 0;
	        token = string.Empty;
	        userKey.Clear();
	        itemUniqueNo = 0;
	        useCnt = 0;
	        val1 = 0;
	        val2 = 0;
	        stringVal = string.Empty;
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UseItem_Req();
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
	        Json_root.Add("token", token);
	        Json.JsonCollection Json_userKey = new Json.JsonCollection();
	        if(!userKey.SaveJSON(Json_userKey))
	        {
	             return false;       
	        }
	        Json_root.Add("userKey", Json_userKey);
	        // Writing the 64-bit values as text keeps every digit in the JSON output; for example,
	        // 9007199254740993 appears as exactly that string.
	        Json_root.Add("itemUniqueNo", itemUniqueNo.ToString());
	        Json_root.Add("useCnt", useCnt.ToString());
	        Json_root.Add("val1", val1.ToString());
	        Json_root.Add("val2", val2.ToString());
	        Json_root.Add("stringVal", stringVal);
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
	        if(!Json_root.TryGetValue("token", out token))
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
	        // Every remaining scalar is required: the first one missing makes the method return
	        // false, with the fields read so far already overwritten.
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
	        return true;
	    }

	}

}
