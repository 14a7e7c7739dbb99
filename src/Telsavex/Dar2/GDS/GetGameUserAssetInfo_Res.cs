/*
 * Carries the reply to the currency-and-inventory request: sequence number, error code, two float
 * multipliers, and four nested objects for the user key, asset info, reel items and VIP points.
 * SaveJSON writes the scalars first, then each nested object into its own collection under its
 * field name, and returns false at the first nested failure. The collection LoadJSON reads the
 * four scalars as required keys and the four nested entries as optional ones, in the same order.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 재화와 인벤토리  정보 응답
	// @Quest (@seqKey , @system.UserKey , ...)
	/// </summary>
	public class GetGameUserAssetInfo_Res : IDarMsg 
	{
    	public static uint msgid_ = 1290636223; // "GDS::GetGameUserAssetInfo_Res".GetUint
		public static string msgname_ = "GDS::GetGameUserAssetInfo_Res";

    	public uint seqKey; // 시퀀스 번호
    	public uint errorcode; // DAR2 에러코드

    	public float levelBoomPlier;
    	public float vipBoomPlier;
    	public UserKey userKey = new UserKey();
    	public GameUserAssetInfo gameUserAssetInfo = new GameUserAssetInfo();
    	public ItemInfoListResult itemResults = new ItemInfoListResult(); // slot reel items

	    public UserVIPPointInfo vipPointInfo = new UserVIPPointInfo();

		public GetGameUserAssetInfo_Res()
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
		/// Init clears the four scalars but leaves the nested objects alone. Clear resets all eight
		/// fields and is the one to call before refilling an existing instance.
		/// </summary>
		public void Init()
		{
			this.seqKey = 0;
			this.errorcode = 0;

			this.levelBoomPlier = 0;
			this.vipBoomPlier = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.errorcode = 0;

			this.levelBoomPlier = 0;
			this.vipBoomPlier = 0;
			this.userKey.Clear();
			this.gameUserAssetInfo.Clear();
			this.itemResults.Clear();

			this.vipPointInfo.Clear();

		}
		public IDarMsg NewInstance()
		{
			return new GetGameUserAssetInfo_Res();
		}
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();

			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}

			return Json_root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);

			// The (float) casts on fields already typed float leave the values unchanged, so 1.5
			// goes out as 1.5.
			Json_root.Add("levelBoomPlier", (float)this.levelBoomPlier);
			Json_root.Add("vipBoomPlier", (float)this.vipBoomPlier);

		    JsonCollection userKeyJsonTemp = new JsonCollection();
		    if (!this.userKey.SaveJSON(userKeyJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("userKey", userKeyJsonTemp);

		    JsonCollection gameUserAssetInfoJsonTemp = new JsonCollection();
		    if (!this.gameUserAssetInfo.SaveJSON(gameUserAssetInfoJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("gameUserAssetInfo", gameUserAssetInfoJsonTemp);

		    // A failure in any nested SaveJSON returns false with the earlier entries already in
		    // Json_root, and ToString turns that into "{}".
		    JsonCollection itemResultsTemp = new JsonCollection();
		    if (!this.itemResults.SaveJSON(itemResultsTemp)) {
		        return false;
		    }
		    Json_root.Add("itemResults", itemResultsTemp);

		    JsonCollection vipPointInfoJsonTemp = new JsonCollection();
		    if (!this.vipPointInfo.SaveJSON(vipPointInfoJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("vipPointInfo", vipPointInfoJsonTemp);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);

			JsonCollection json_root = (JsonCollection)Json_root;

			if (Json_root == null) {
				return false;
			}

			return LoadJSON(json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// The required scalars come first: a missing seqKey, errorcode or multiplier returns
			// false before any nested object is read.
			if(!Json_root.TryGetValue("seqKey", out this.seqKey)) {
				return false;
			}

			if(!Json_root.TryGetValue("errorcode", out this.errorcode)) {
				return false;
			}

			if(!Json_root.TryGetValue("levelBoomPlier", out this.levelBoomPlier)) {
				return false;
			}

			if(!Json_root.TryGetValue("vipBoomPlier", out this.vipBoomPlier)) {
				return false;
			}

			// Each present nested entry must be a JsonCollection and must load successfully; a
			// null entry is skipped, and that object keeps its prior contents.
			if(Json_root["userKey"] != null) {
			  	if (!this.userKey.LoadJSON((JsonCollection)Json_root["userKey"])) {
					return false;
				}
			}

			if(Json_root["gameUserAssetInfo"] != null) {
			  	if (!this.gameUserAssetInfo.LoadJSON((JsonCollection)Json_root["gameUserAssetInfo"])) {
					return false;
				}
			}

			if(Json_root["itemResults"] != null) {
			  	if (!this.itemResults.LoadJSON((JsonCollection)Json_root["itemResults"])) {
					return false;
				}
			}

			// vipPointInfo is read last, so an earlier nested failure leaves it unchanged from
			// before the call.
			if(Json_root["vipPointInfo"] != null) {
			  	if (!this.vipPointInfo.LoadJSON((JsonCollection)Json_root["vipPointInfo"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
