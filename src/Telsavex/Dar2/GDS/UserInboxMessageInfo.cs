/*
 * Describes one inbox message between two users: identifiers and names for sender and receiver, a
 * message type, product and money fields, text, an expiry value and payment fields. It has no
 * nested objects, so Init and Clear set the same defaults: zero numbers, empty strings and
 * UMT_MONEY as the type. SaveJSON writes the 64-bit fields as decimal strings, the int fields as
 * numbers and the enum as its int value. LoadJSON reads all sixteen keys back in the same order
 * and fails on the first one that is missing.
 */
namespace Telsavex.Dar2.GDS 
{
	using Json = System.Net.Json;

	public class UserInboxMessageInfo : IDarMsg
	{   
        
        public long messageUid;
        /// <summary>
        /// Sender and receiver are each identified by three values: a text ID, an int site number
        /// and a long UID.
        /// </summary>
        public string senderFBID;
        public int senderAccountSite;
        public long senderUID;
        public string senderName;
        public string receiverFBID;
        public int receiverAccountSite;
        public long receiverUID;
        /// <summary>
        /// Held as the enum but carried over JSON as its underlying int.
        /// </summary>
        public UserMessageType messageType;
        public string productID;
        public long money;
        public string message;
        /// <summary>
        /// A long like the identifiers and money, so it is written as text; for example, 0 goes out
        /// as "0".
        /// </summary>
        public long expireDate;
        public string payCode;
        public string imgurl;
        public string payDesc;
	    public static uint msgid_ = 2086111073;
	    public static string msgname_ = "GDS::UserInboxMessageInfo";
	    
	    public UserInboxMessageInfo()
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
	        messageUid = 0;
	        senderFBID = string.Empty;
	        senderAccountSite = 0;
	        senderUID = 0;
	        senderName = string.Empty;
	        receiverFBID = string.Empty;
	        receiverAccountSite = 0;
	        receiverUID = 0;
	        // Defaulting to UMT_MONEY means that, after a round trip through JSON, an unset type
	        // cannot be told apart from a real UMT_MONEY one.
	        messageType = UserMessageType.UMT_MONEY;
	        productID = string.Empty;
	        money = 0;
	        message = string.Empty;
	        expireDate = 0;
	        payCode = string.Empty;
	        imgurl = string.Empty;
	        payDesc = string.Empty;
	    }

	    public void Clear()
	    {
	        messageUid = 0;
	        senderFBID = string.Empty;
	        senderAccountSite = 0;
	        senderUID = 0;
	        senderName = string.Empty;
	        receiverFBID = string.Empty;
	        receiverAccountSite = 0;
	        receiverUID = 0;
	        messageType = UserMessageType.UMT_MONEY;
	        productID = string.Empty;
	        money = 0;
	        message = string.Empty;
	        expireDate = 0;
	        payCode = string.Empty;
	        imgurl = string.Empty;
	        payDesc = string.Empty;
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UserInboxMessageInfo();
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
	        // Mixed encoding: longs such as messageUid and money become strings, while
	        // senderAccountSite and receiverAccountSite stay JSON numbers.
	        Json_root.Add("messageUid", messageUid.ToString());
	        Json_root.Add("senderFBID", senderFBID);
	        Json_root.Add("senderAccountSite", senderAccountSite);
	        Json_root.Add("senderUID", senderUID.ToString());
	        Json_root.Add("senderName", senderName);
	        Json_root.Add("receiverFBID", receiverFBID);
	        Json_root.Add("receiverAccountSite", receiverAccountSite);
	        Json_root.Add("receiverUID", receiverUID.ToString());
	        Json_root.Add("messageType", (int)messageType);
	        Json_root.Add("productID", productID);
	        Json_root.Add("money", money.ToString());
	        Json_root.Add("message", message);
	        Json_root.Add("expireDate", expireDate.ToString());
	        Json_root.Add("payCode", payCode);
	        Json_root.Add("imgurl", imgurl);
	        Json_root.Add("payDesc", payDesc);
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
	        // Stops at the first missing or unreadable key and returns false, leaving the earlier
	        // fields overwritten and the later ones as they were.
	        if(!Json_root.TryGetValue("messageUid", out messageUid))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("senderFBID", out senderFBID))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("senderAccountSite", out senderAccountSite))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("senderUID", out senderUID))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("senderName", out senderName))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("receiverFBID", out receiverFBID))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("receiverAccountSite", out receiverAccountSite))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("receiverUID", out receiverUID))
	        {
	            return false;
	        }
	        // The enum is loaded through a temporary int because TryGetValue fills an int; the
	        // cast below accepts any int, so a value with no named member still loads without
	        // error.
	        int messageType_Int = 0;
	        if(!Json_root.TryGetValue("messageType", out messageType_Int))
	        {
	            return false;
	        }
	        messageType = (UserMessageType)messageType_Int;
	        if(!Json_root.TryGetValue("productID", out productID))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("money", out money))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("message", out message))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("expireDate", out expireDate))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("payCode", out payCode))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("imgurl", out imgurl))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("payDesc", out payDesc))
	        {
	            return false;
	        }
	        return true;
	    }

	}

}
