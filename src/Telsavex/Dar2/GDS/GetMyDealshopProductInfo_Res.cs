/*
 * Response to the dealshop product request, holding a sequence key, an error code, a user id and a
 * nested product record, serialized to and from JSON. SaveJSON writes the scalars first, then
 * saves the nested record into its own collection and attaches it under "dealShopProductInfo".
 * LoadJSON follows the same order and stops at the first missing scalar.
 */
using System;
using System.Net.Json;
namespace Telsavex.Dar2.GDS {
	public class GetMyDealshopProductInfo_Res : IDarMsg {
		public static
			uint msgid_ = 2498958174;
		public static
			string msgname_ = "GDS::GetMyDealshopProductInfo_Res";
		public
			uint seqKey;
		public
			uint errorcode;
		public
			Int64	uid;
		public
			Telsavex.Dar2.SlotMachine.ProductMasterInfo	dealShopProductInfo = new Telsavex.Dar2.SlotMachine.ProductMasterInfo();
		public GetMyDealshopProductInfo_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init leaves dealShopProductInfo alone because the field initializer has just built it;
		/// Clear also empties it, so a reused instance starts blank.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
		}
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			dealShopProductInfo.Clear();
		}
		public IDarMsg NewInstance() { return new GetMyDealshopProductInfo_Res(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"errorcode",	(long)errorcode);
			Json_root.Add((string)"uid",	uid.ToString());
			{
				JsonCollection obj = new JsonCollection();
				// If the nested save fails, SaveJSON returns false with the three scalar keys
				// already added to Json_root, and ToString then yields "{}".
				if (!dealShopProductInfo.SaveJSON(obj))
					return false;
				Json_root.Add((string)"dealShopProductInfo", obj);
			}
			return true;
		}
		public bool LoadJSON(string strJsonFormat) {
			JsonObject obj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)(object)obj;
			if (null == obj)
				return false;
			return LoadJSON(Json_root);
		}
		public bool LoadJSON(JsonCollection Json_root) {
			do {
				if (!Json_root.TryGetValue((string)"seqKey", out seqKey))
					break ;
				if (!Json_root.TryGetValue((string)"errorcode", out errorcode))
					break ;
				if (!Json_root.TryGetValue((string)"uid", out uid))
					break ;
				// A null nested entry is skipped and the record keeps its current contents; only a
				// nested load that fails makes the method return false.
				if (	null != Json_root[(string)"dealShopProductInfo"]
					&&	!dealShopProductInfo.LoadJSON((JsonCollection)(object)Json_root[(string)"dealShopProductInfo"]))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
