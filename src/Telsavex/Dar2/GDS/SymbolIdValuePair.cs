/*
 * Pairs a symbol key with an integer value as a small JSON message. Both fields are written as
 * numbers under "symbol" and "value", both are required on load, and Init and Clear set them to
 * zero.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::SymbolIdValuePair
	/// 
	//////////////////////////////////////////////////////////
	/// 심볼 심볼값 페어
	//////////////////////////////////////////////////////////
	public class SymbolIdValuePair: IDarMsg
	{
		// 심볼키.
		public int symbol;

		// 값
		public int value;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public SymbolIdValuePair()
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
			symbol = 0;
			value = 0;
		}

		public void Clear()
		{
			symbol = 0;
			value = 0;
		}
		
		public IDarMsg NewInstance()
		{
			// NewInstance returns a pair with both fields set to zero.
			return new SymbolIdValuePair();
		}

		public override string ToString()
		{
			JsonCollection tempJsonObject = new JsonCollection ();
			if (false == SaveJSON (tempJsonObject))
				return "{}";

			return tempJsonObject.ToString ();
		}

		//////////////////////////////////////////////////////////
		/// export & import
		//////////////////////////////////////////////////////////
		public bool SaveJSON(JsonCollection Json_root)
		{
			// This save has no path that returns false, so ToString never falls back to "{}" for
			// this type.
			Json_root.Add ("symbol", symbol);
			Json_root.Add ("value", value);


			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_tmpobj = JsonObject.Parse (strJsonFormat);
			JsonCollection Json_root = (JsonCollection)Json_tmpobj;

			if (null == Json_tmpobj)
				return false;

			return LoadJSON (Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// If "symbol" loads but "value" is missing, the call returns false with symbol already
			// updated and value unchanged.
			if (false == Json_root.TryGetValue ("symbol", out symbol))
				return false;
			if (false == Json_root.TryGetValue ("value", out value))
				return false;
			return true;
		}
		
		public static uint msgid_ = 4193766394;
		public static string msgname_ = "GDS::SymbolIdValuePair";
		
	} // class SymbolIdValuePair

}
