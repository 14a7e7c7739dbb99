/*
 * Carries the reply to a free-charge popup request: sequence number, error code, user id, a popup
 * kind and three money figures, which Init and Clear reset to zero or NONE. SaveJSON writes each
 * field under a key of the same name, and the collection LoadJSON reads them back in the same
 * order. ToString and the string LoadJSON are text wrappers around these two methods.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 무료충전 응답
	// @Quest (@seqKey , @system.UserKey , ...)
	/// </summary>
	public class GetFreeChargePopup_Res : IDarMsg 
	{
    	public static uint msgid_ = 1054559991; // "GDS::GetFreeChargePopup_Res".GetUint
		public static string msgname_ = "GDS::GetFreeChargePopup_Res";


    	public uint seqKey; // 시퀀스 번호
    	public uint errorcode; // DAR2 에러코드

    	public long uid;
    	public Telsavex.Dar2.SlotMachine.DealGroupKind popupKind; // 그룹 종류
    	public long addMoney; // 추가된 머니
    	public long playerFinalMoney; // 플레이어 보유 머니
    	public long coinExpect; // 예상 코인

		public GetFreeChargePopup_Res()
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
			this.seqKey = 0;
			this.errorcode = 0;

			this.uid = 0;
			this.popupKind = SlotMachine.DealGroupKind.NONE;
			this.addMoney = 0;
			this.playerFinalMoney = 0;
			this.coinExpect = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.errorcode = 0;

			this.uid = 0;
			this.popupKind = SlotMachine.DealGroupKind.NONE;
			this.addMoney = 0;
			this.playerFinalMoney = 0;
			this.coinExpect = 0;
		}
		public IDarMsg NewInstance()
		{
			return new GetFreeChargePopup_Res();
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
			// The uint values widen to long so the full unsigned range survives, while the long
			// money fields go out as decimal text; addMoney 1500 is written as "1500".
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);

			Json_root.Add("uid", this.uid.ToString());
			// The enum travels as its int value, not as its name.
			Json_root.Add("popupKind", (int)this.popupKind);
			Json_root.Add("addMoney", this.addMoney.ToString());
			Json_root.Add("playerFinalMoney", this.playerFinalMoney.ToString());
			Json_root.Add("coinExpect", this.coinExpect.ToString());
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
			// Every key is required: the first missing or unreadable one returns false, and the
			// fields after it keep whatever they held before the call.
			if(!Json_root.TryGetValue("seqKey", out this.seqKey)) {
				return false;
			}

			if(!Json_root.TryGetValue("errorcode", out this.errorcode)) {
				return false;
			}

			if(!Json_root.TryGetValue("uid", out this.uid)) {
				return false;
			}

			int popupKindIntValue;
			if(!Json_root.TryGetValue("popupKind", out popupKindIntValue)) {
				return false;
			}
			// The int read from popupKind is cast straight to the enum, so a number with no named
			// member is stored as it is and not rejected.
			this.popupKind = (SlotMachine.DealGroupKind)popupKindIntValue;

			if(!Json_root.TryGetValue("addMoney", out this.addMoney)) {
				return false;
			}

			if(!Json_root.TryGetValue("playerFinalMoney", out this.playerFinalMoney)) {
				return false;
			}

			if(!Json_root.TryGetValue("coinExpect", out this.coinExpect)) {
				return false;
			}

			return true;
		}
	};
} // end of namespace
