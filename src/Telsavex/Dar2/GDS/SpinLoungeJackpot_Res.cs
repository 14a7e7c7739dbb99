/*
 * Carries the result of a lounge jackpot spin as a JSON message. It holds the echoed request
 * fields, an error code, the user's current deposits, three wedge results and the money won.
 * Scalar fields are written and read directly, while w1, w2 and w3 each use WedgeResult's own
 * SaveJSON and LoadJSON under their own keys. Scalar keys are required on load. Wedge keys are
 * optional, so a response without a wedge keeps that wedge's current contents.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::SpinLoungeJackpot_Res
	/// 
	//////////////////////////////////////////////////////////
	/// 라운지 잭팟 스핀 결과
	//////////////////////////////////////////////////////////
	public class SpinLoungeJackpot_Res: IDarMsg
	{
		// 시퀀스번호
		public uint seqKey;

		// 에러코드
		public uint errorcode;

		// 대상유저
		public long uid;

		// 종류
		public  LoungeJackpotType type;

		// 현재 다이아 금액
		public long nowDiaDeposit;

		// 현재 별 금액
		public long nowStarDeposit;

		// 1번째 원판 결과
		public WedgeResult w1 = new WedgeResult();

		// 2번째 원판 결과
		public WedgeResult w2 = new WedgeResult();

		// 3번째 원판 결과
		public WedgeResult w3 = new WedgeResult();

		// 획득한 잭팟금액
		public long jackpotMoney;

		// 3개연결된 심볼수
		public int winSymbolCount;

		// 총획득금액
		public long totalWinMoney;

		// 최종 유저 보유금액
		public long userFinalMoney;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public SpinLoungeJackpot_Res()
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
			// Init relies on the field initializers for w1 to w3 and does not touch them. Clear
			// clears them as well, so only Clear resets the wedges of an instance that has been
			// used.
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
			nowDiaDeposit = 0;
			nowStarDeposit = 0;
			jackpotMoney = 0;
			winSymbolCount = 0;
			totalWinMoney = 0;
			userFinalMoney = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
			nowDiaDeposit = 0;
			nowStarDeposit = 0;
			w1.Clear();
			w2.Clear();
			w3.Clear();
			jackpotMoney = 0;
			winSymbolCount = 0;
			totalWinMoney = 0;
			userFinalMoney = 0;
		}
		
		public IDarMsg NewInstance()
		{
			// NewInstance creates a response whose three wedges are newly constructed.
			return new SpinLoungeJackpot_Res();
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
			// uid and all long amounts are written as decimal text. seqKey, errorcode and
			// winSymbolCount are written as numbers, and type as its integer value.
			Json_root.Add ("seqKey", seqKey);
			Json_root.Add ("errorcode", errorcode);
			Json_root.Add ("uid", uid.ToString ());
			Json_root.Add ("type", (int)type);
			Json_root.Add ("nowDiaDeposit", nowDiaDeposit.ToString ());
			Json_root.Add ("nowStarDeposit", nowStarDeposit.ToString ());
			// Each wedge is saved into its own collection and attached only if that save succeeds.
			// If w2 fails, the method returns false with w1 already on the root and none of the
			// later money fields written.
			JsonCollection w1_ = new JsonCollection();
			if (false == w1.SaveJSON (w1_))
				return false;

			Json_root.Add ("w1", w1_);
			JsonCollection w2_ = new JsonCollection();
			if (false == w2.SaveJSON (w2_))
				return false;

			Json_root.Add ("w2", w2_);
			JsonCollection w3_ = new JsonCollection();
			if (false == w3.SaveJSON (w3_))
				return false;

			Json_root.Add ("w3", w3_);
			Json_root.Add ("jackpotMoney", jackpotMoney.ToString ());
			Json_root.Add ("winSymbolCount", winSymbolCount);
			Json_root.Add ("totalWinMoney", totalWinMoney.ToString ());
			Json_root.Add ("userFinalMoney", userFinalMoney.ToString ());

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
			// Keys are read in the same order they are saved. The first missing scalar returns
			// false, and the fields before it have already been replaced.
			if (false == Json_root.TryGetValue ("seqKey", out seqKey))
				return false;
			if (false == Json_root.TryGetValue ("errorcode", out errorcode))
				return false;
			if (false == Json_root.TryGetValue ("uid", out uid))
				return false;
			int tmptype = 0;
			if (false == Json_root.TryGetValue ("type", out tmptype))
				return false;
			// The int is cast without a range check, so a value outside the defined members still
			// becomes a LoungeJackpotType.
			type = (LoungeJackpotType)tmptype;
			if (false == Json_root.TryGetValue ("nowDiaDeposit", out nowDiaDeposit))
				return false;
			if (false == Json_root.TryGetValue ("nowStarDeposit", out nowStarDeposit))
				return false;
			// A missing wedge key is skipped instead of failing. A wedge that is present must
			// load, otherwise the call returns false before any money field is read.
			if (null != Json_root ["w1"]) {
				if (false == w1.LoadJSON ((JsonCollection)Json_root ["w1"]))
					return false;
			}

			if (null != Json_root ["w2"]) {
				if (false == w2.LoadJSON ((JsonCollection)Json_root ["w2"]))
					return false;
			}

			if (null != Json_root ["w3"]) {
				if (false == w3.LoadJSON ((JsonCollection)Json_root ["w3"]))
					return false;
			}

			if (false == Json_root.TryGetValue ("jackpotMoney", out jackpotMoney))
				return false;
			if (false == Json_root.TryGetValue ("winSymbolCount", out winSymbolCount))
				return false;
			if (false == Json_root.TryGetValue ("totalWinMoney", out totalWinMoney))
				return false;
			if (false == Json_root.TryGetValue ("userFinalMoney", out userFinalMoney))
				return false;
			return true;
		}
		
		public static uint msgid_ = 597007042;
		public static string msgname_ = "GDS::SpinLoungeJackpot_Res";
		
	} // class SpinLoungeJackpot_Res

}
