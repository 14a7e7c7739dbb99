/*
 * Carries a delivered notice of a completed access-token exchange: seqKey, token, a uid, the new
 * accessToken and its tokenType, with no nested objects. SaveJSON writes all five keys and has no
 * failing path; uid is written as a decimal string. LoadJSON(string) parses the text and passes it
 * to LoadJSON(JsonCollection), which requires every key in order and returns false at the first
 * one it cannot read. Init and Clear set the same defaults.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class AccessTokenExchangeComplete_Dlv : IDarMsg 
	{

		/// <summary>
		/// Sequence key. A client decides the value. An server stored the value. An server respond the value. A client matches request and response.
		/// </summary>
		public uint seqKey;

		/// <summary>
		/// Access token.
		/// </summary>
		public string token;
		public long uid;
		public string accessToken;
		public int tokenType;


    public AccessTokenExchangeComplete_Dlv()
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

		public static uint msgid_ = 3898023927;
		public static string msgname_ = "GDS::AccessTokenExchangeComplete_Dlv";

		public void Init()
	  {
			this.seqKey = 0;
			token = string.Empty;
			uid = 0;
			accessToken = string.Empty;
			tokenType = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			accessToken = string.Empty;
			tokenType = 0;
		}

		public IDarMsg NewInstance()
	    {
			AccessTokenExchangeComplete_Dlv obj = new AccessTokenExchangeComplete_Dlv();
			return obj;
	    }

	    public override string ToString()
	    {
	    	JsonCollection r = new JsonCollection();
	    	if (false == SaveJSON(r))
	    	{
	    		return "{}";
	    	}
	    	else
	    	{
	    		return r.ToString();
	    	}
	    }

	    public bool SaveJSON(JsonCollection Json_root)
	    {
	    	Json_root.Add("seqKey", this.seqKey);
	    	Json_root.Add("token", this.token);
	    	// uid is a long and goes out as text, e.g. 9001 becomes "9001"; tokenType stays a
	    	// number.
	    	Json_root.Add("uid", this.uid.ToString());
	    	Json_root.Add("accessToken", this.accessToken);
	    	Json_root.Add("tokenType", this.tokenType);

	    	return true;
	    }

	    public bool LoadJSON(string strJsonFormat)
	    {
	    	JsonObject Json_root = JsonObject.Parse(strJsonFormat);
	    	JsonCollection data = (JsonCollection)Json_root;
	    	if (null == Json_root)
	    	{
	    		return false;
	    	}
	    	return LoadJSON(data);
	    }

	    public bool LoadJSON(JsonCollection Json_root)
	    {
	    	if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
	    	if (false == Json_root.TryGetValue("token", out this.token)) return false;
	    	// A missing uid stops loading after seqKey and token are already overwritten.
	    	if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
	    	if (false == Json_root.TryGetValue("accessToken", out this.accessToken)) return false;
	    	if (false == Json_root.TryGetValue("tokenType", out this.tokenType)) return false;

	    	return true;
	    }	};
}
