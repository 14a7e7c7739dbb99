/*
 * Describes one access token and converts it to and from JSON: its value, its parent token, two
 * long expiry fields and its state. SaveJSON writes the two long expiry fields as decimal strings
 * and the TokenState enum as its integer value. LoadJSON requires every key, reading tokenState
 * into a temporary int and casting it back to the enum. Init and Clear both set tokenState to
 * TokenState.Type.Valid and zero the expiry fields.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class AccessTokenInfo : IDarMsg 
	{

		/// <summary>
		/// Access token.
		/// </summary>
		public string token;

		/// <summary>
		/// The issuance parent token of access token.
		/// </summary>
		public string parentToken;

		/// <summary>
		/// Reservation of the expire date of Access token.
		/// </summary>
		public long expireReservedDate;

		/// <summary>
		/// Expire date of Access token.
		/// </summary>
		public long expireDate;

		/// <summary>
		/// Token state.
		/// </summary>
		public Telsavex.Dar2.GDS.TokenState.Type tokenState;

		/// <summary>
		/// Access token type.
		/// </summary>
		public int tokenType;


    public AccessTokenInfo()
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

		public static uint msgid_ = 895058198;
		public static string msgname_ = "GDS::AccessTokenInfo";

		public void Init()
	  {
			token = string.Empty;
			parentToken = string.Empty;
			expireReservedDate = 0;
			expireDate = 0;
			// New and cleared instances start in the Valid state rather than the enum's zero value
			// by default.
			tokenState = Telsavex.Dar2.GDS.TokenState.Type.Valid;
			tokenType = 0;
		}

		public void Clear()
		{
			token = string.Empty;
			parentToken = string.Empty;
			expireReservedDate = 0;
			expireDate = 0;
			tokenState = Telsavex.Dar2.GDS.TokenState.Type.Valid;
			tokenType = 0;
		}

		public IDarMsg NewInstance()
	    {
			AccessTokenInfo obj = new AccessTokenInfo();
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
	    	Json_root.Add("token", this.token);
	    	Json_root.Add("parentToken", this.parentToken);
	    	Json_root.Add("expireReservedDate", this.expireReservedDate.ToString());
	    	Json_root.Add("expireDate", this.expireDate.ToString());
	    	// The enum is stored as its underlying int so that it matches the int read back in
	    	// LoadJSON.
	    	Json_root.Add("tokenState", (int)this.tokenState);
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
	    	if (false == Json_root.TryGetValue("token", out this.token)) return false;
	    	if (false == Json_root.TryGetValue("parentToken", out this.parentToken)) return false;
	    	// A missing expiry key returns false with token and parentToken already overwritten.
	    	if (false == Json_root.TryGetValue("expireReservedDate", out this.expireReservedDate)) return false;
	    	if (false == Json_root.TryGetValue("expireDate", out this.expireDate)) return false;
	    	{
	    		// A temporary is needed because TryGetValue fills an int, not the enum. The cast
	    		// accepts any int, so a value with no named TokenState member is kept as is.
	    		int __tokenState = 0;
	    		if (false == Json_root.TryGetValue("tokenState", out __tokenState)) return false;
	    		this.tokenState = (Telsavex.Dar2.GDS.TokenState.Type)__tokenState;
	    	}
	    	if (false == Json_root.TryGetValue("tokenType", out this.tokenType)) return false;

	    	return true;
	    }	};
}
