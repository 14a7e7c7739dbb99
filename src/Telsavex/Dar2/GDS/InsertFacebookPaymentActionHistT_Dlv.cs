/*
 * Carries a payment action history record and converts it to and from a flat JSON object. The
 * record holds a request id, an order id, a fbid string, a message, an action type and an integer
 * accountSite. SaveJSON has no path that returns false, so ToString never falls back to "{}".
 * LoadJSON(string) parses text and passes the collection to LoadJSON(JsonCollection), which
 * requires all six keys.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	public class InsertFacebookPaymentActionHistT_Dlv : IDarMsg
	{
		public static uint msgid_ = 2708411860;
		public static string msgname_ = "GDS::InsertFacebookPaymentActionHistT_Dlv";
		public string request_id = new string(string.Empty.ToCharArray());
		public string order_id = new string(string.Empty.ToCharArray());
		public string fbid = new string(string.Empty.ToCharArray());
		public string message = new string(string.Empty.ToCharArray());
		public string action_type = new string(string.Empty.ToCharArray());
		public int accountSite = new int();

		#region "IDarMsg imeplements"

		public InsertFacebookPaymentActionHistT_Dlv() { Init(); }

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Sets the same values as Clear, since the class holds no lists or nested objects.
		/// </summary>
		public void Init() 
		{
			request_id = new string(string.Empty.ToCharArray());
			order_id = new string(string.Empty.ToCharArray());
			fbid = new string(string.Empty.ToCharArray());
			message = new string(string.Empty.ToCharArray());
			action_type = new string(string.Empty.ToCharArray());
			accountSite = new int();
		}

		public void Clear() 
		{
			request_id = new string(string.Empty.ToCharArray());
			order_id = new string(string.Empty.ToCharArray());
			fbid = new string(string.Empty.ToCharArray());
			message = new string(string.Empty.ToCharArray());
			action_type = new string(string.Empty.ToCharArray());
			accountSite = new int();
		}

		public IDarMsg NewInstance()
		{
			return new InsertFacebookPaymentActionHistT_Dlv();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();

			if (!SaveJSON(Json_root))
				return "{}";

			return Json_root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("request_id", request_id);
			Json_root.Add("order_id", order_id);
			Json_root.Add("fbid", fbid);
			Json_root.Add("message", message);
			Json_root.Add("action_type", action_type);
			// accountSite is the only numeric field. The five strings are written as they are,
			// including empty ones.
			Json_root.Add("accountSite", (int)accountSite);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_object = JsonCollection.Parse(strJsonFormat);
			JsonCollection Json_root = Json_object as JsonCollection;

			if (Json_object == null)
				return false;

			return LoadJSON(Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Keys are read in the order they are written, and a missing key returns false at that
			// point. Because each field is an out argument, the fields read before it keep their
			// newly read values.
			if (!Json_root.TryGetValue("request_id", out request_id))
				return false;

			if (!Json_root.TryGetValue("order_id", out order_id))
				return false;

			if (!Json_root.TryGetValue("fbid", out fbid))
				return false;

			if (!Json_root.TryGetValue("message", out message))
				return false;

			if (!Json_root.TryGetValue("action_type", out action_type))
				return false;

			if (!Json_root.TryGetValue("accountSite", out accountSite))
				return false;

			return true;
		}

		#endregion
	}
}
