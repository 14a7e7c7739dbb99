/*
 * Defines slot-machine network messages: two spin requests and one spin answer per game variant,
 * each implementing IDarMsg with a static id and name. Each message writes itself into a
 * JsonCollection through SaveJSON and fills itself back through LoadJSON, and both walk the same
 * keys in the same order. Nested results and user info are handed to their own SaveJSON and
 * LoadJSON, and lists become JsonArrays with one collection per element. The constructor only runs
 * Init, while Clear also empties lists and nested objects, so an instance that is loaded again
 * must be cleared first because LoadJSON appends to its lists.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
   //신규 SpinRequest
	public class StartSpin_Req : IDarMsg
	{
		/// <summary>
		/// The id and name are static, so every instance returns the same pair from GetMessageId
		/// and GetMessageName; neither is written by SaveJSON.
		/// </summary>
		public static uint msgid_ = 182506514;
		public static string msgname_ = "SlotMachine::StartSpin_Req";
		/// <summary>
		/// seqKey is widened to long in SaveJSON, so the full uint range, up to 4294967295, fits in
		/// the number that is written.
		/// </summary>
		public uint seqKey;
		public string token;
		public string subGameId;
		/// <summary>
		/// Bet금액이 수시로 변하는 게임에서 사용
		/// </summary>
		public long llBetPerLine;
		/// <summary>
		/// The list is created once with the object and never replaced; Init leaves it alone, Clear
		/// empties it, and LoadJSON appends to it.
		/// </summary>
		public List<Odin.UserManager._UseItemInfo> lstUsingItem = new List<Odin.UserManager._UseItemInfo>();
		public long uid;
		public uint revision;
		public string strChatMsg;
		public int autoPlayCnt;
		public bool fastMode;
		public bool loungeMode;
		public bool getRankerPrize;
		
		/// <summary>
		/// Only Init runs here; the list comes from its field initializer, so a new instance starts
		/// with an empty list.
		/// </summary>
		public StartSpin_Req()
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
		/// Resets the scalar fields to zero, false or empty strings but does not touch
		/// lstUsingItem, unlike Clear.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			token = string.Empty;
			subGameId = string.Empty;
			llBetPerLine = 0;
			uid = 0;
			revision = 0;
			strChatMsg = string.Empty;
			autoPlayCnt = 0;
			fastMode = false;
			loungeMode = false;
			getRankerPrize = false;
		}

		/// <summary>
		/// Does the same resets as Init and also empties lstUsingItem; call it before reusing an
		/// instance for LoadJSON so that loaded items do not pile onto old ones.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			subGameId = string.Empty;
			llBetPerLine = 0;
			uid = 0;
			lstUsingItem.Clear();
			revision = 0;
			strChatMsg = string.Empty;
			autoPlayCnt = 0;
			fastMode = false;
			loungeMode = false;
			getRankerPrize = false;
		}
		/// <summary>
		/// Returns a new default instance of the same type, not a copy; none of this object's field
		/// values carry over.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new StartSpin_Req();
		}

		/// <summary>
		/// Builds the JSON again on each call; if any element fails to save, the partial collection
		/// is dropped and "{}" is returned.
		/// </summary>
		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root)
		{
			// The keys match the field names and must stay identical to the ones LoadJSON looks
			// up, since the loader fails on any missing scalar key.
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("token", this.token);
			Json_root.Add("subGameId", this.subGameId);
			// The long bet is sent as decimal text, so 2500 becomes "2500", not a number; LoadJSON
			// reads this key through the long overload of TryGetValue, so both sides must keep
			// agreeing on this form.
			Json_root.Add("llBetPerLine", this.llBetPerLine.ToString());
			// uid goes out as text in the same way as llBetPerLine.
			Json_root.Add("uid", this.uid.ToString());
			{
				// An empty list still writes an empty array, so the lstUsingItem key is always
				// present in the output.
				JsonArray jsonArr = new JsonArray();
				for (int i=0; i<this.lstUsingItem.Count; i++)
				{
					JsonCollection subObj = new JsonCollection();
					// A failing element stops the whole save and leaves the keys written so far in
					// Json_root; ToString then throws them away.
					if(false == this.lstUsingItem[i].SaveJSON(subObj))
					{
						return false;
					}
					jsonArr.Add(subObj);
				}
				Json_root.Add("lstUsingItem", jsonArr);
			}
			// revision is widened to long, like seqKey.
			Json_root.Add("revision", (long)this.revision);
			Json_root.Add("strChatMsg", this.strChatMsg);
			Json_root.Add("autoPlayCnt", this.autoPlayCnt);
			Json_root.Add("fastMode", this.fastMode);
			Json_root.Add("loungeMode", this.loungeMode);
			Json_root.Add("getRankerPrize", this.getRankerPrize);
			return true;
		}
		/// <summary>
		/// Parses the text and passes the root to the collection overload; only a null parse result
		/// is turned into false here.
		/// </summary>
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		/// <summary>
		/// Reads keys in the order SaveJSON writes them and returns false at the first scalar key
		/// that TryGetValue cannot read. Fields read before that point keep their new values. Every
		/// scalar key is required, while lstUsingItem may be absent.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("token", out this.token))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("subGameId", out this.subGameId))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("llBetPerLine", out this.llBetPerLine))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("uid", out this.uid))
			{
				return false;
			}
			{
				// A missing array leaves lstUsingItem as it is. A present array has its elements
				// appended after what the list already holds: two items left from an earlier load
				// plus three loaded gives five.
				JsonArray jsonArr = Json_root.getArray("lstUsingItem");
				if (null != jsonArr)
				{
					int Count = jsonArr.Count;
					for (int i = 0; i < Count; i++)
					{
						// Each element is filled into a fresh object and added only once its own
						// LoadJSON succeeds, but elements added before a failing one stay in the
						// list.
						Odin.UserManager._UseItemInfo subObj = new Odin.UserManager._UseItemInfo();
						if(false == subObj.LoadJSON(jsonArr[i] as JsonCollection))
						{
							return false;
						}
						this.lstUsingItem.Add(subObj);
					}
				}
			}
			// From here the remaining scalars are required in the same way as the ones before the
			// array.
			if (false == Json_root.TryGetValue("revision", out this.revision))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("strChatMsg", out this.strChatMsg))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("autoPlayCnt", out this.autoPlayCnt))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("fastMode", out this.fastMode))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("loungeMode", out this.loungeMode))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("getRankerPrize", out this.getRankerPrize))
			{
				return false;
			}
			return true;
		}
	}
	
	//신규 SpinRequestEx
	public class StartSpinEx_Req : IDarMsg
	{
		/// <summary>
		/// Has the same layout and flow as StartSpin_Req with its own id, but adds
		/// nDenominationBetCount and drops uid and the mode flags. Neither message can load the
		/// other's JSON, because each requires keys the other never writes.
		/// </summary>
		public static uint msgid_ = 1741345748;
		public static string msgname_ = "SlotMachine::StartSpinEx_Req";
		public uint seqKey;
		public string token;
		public string subGameId;
		/// <summary>
		/// Bet금액이 수시로 변하는 게임에서 사용
		/// </summary>
		public long llBetPerLine;
		/// <summary>
		/// A uint that is widened to long when written and is a required key on load, placed right
		/// after llBetPerLine.
		/// </summary>
		public uint nDenominationBetCount;
		public List<Odin.UserManager._UseItemInfo> lstUsingItem = new List<Odin.UserManager._UseItemInfo>();
		public uint revision;
		public string strChatMsg;
		public int autoPlayCnt;
		
		public StartSpinEx_Req()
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
		/// As in StartSpin_Req, lstUsingItem is left untouched here and is only emptied by Clear.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			token = string.Empty;
			subGameId = string.Empty;
			llBetPerLine = 0;
			nDenominationBetCount = 0;
			revision = 0;
			strChatMsg = string.Empty;
			autoPlayCnt = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			subGameId = string.Empty;
			llBetPerLine = 0;
			nDenominationBetCount = 0;
			lstUsingItem.Clear();
			revision = 0;
			strChatMsg = string.Empty;
			autoPlayCnt = 0;
		}
		public IDarMsg NewInstance()
		{
			return new StartSpinEx_Req();
		}

		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("token", this.token);
			Json_root.Add("subGameId", this.subGameId);
			// The bet per line again goes out as decimal text, not as a number.
			Json_root.Add("llBetPerLine", this.llBetPerLine.ToString());
			Json_root.Add("nDenominationBetCount", (long)this.nDenominationBetCount);
			{
				JsonArray jsonArr = new JsonArray();
				// Items are written in list order, and an empty list gives an empty array.
				for (int i=0; i<this.lstUsingItem.Count; i++)
				{
					JsonCollection subObj = new JsonCollection();
					if(false == this.lstUsingItem[i].SaveJSON(subObj))
					{
						return false;
					}
					jsonArr.Add(subObj);
				}
				Json_root.Add("lstUsingItem", jsonArr);
			}
			Json_root.Add("revision", (long)this.revision);
			Json_root.Add("strChatMsg", this.strChatMsg);
			Json_root.Add("autoPlayCnt", this.autoPlayCnt);
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		/// <summary>
		/// Stops at the first scalar key it cannot read; the item array is optional and is appended
		/// to the existing list.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("token", out this.token))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("subGameId", out this.subGameId))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("llBetPerLine", out this.llBetPerLine))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("nDenominationBetCount", out this.nDenominationBetCount))
			{
				return false;
			}
			{
				// As in StartSpin_Req, elements are appended after any items already in the list.
				JsonArray jsonArr = Json_root.getArray("lstUsingItem");
				if (null != jsonArr)
				{
					int Count = jsonArr.Count;
					for (int i = 0; i < Count; i++)
					{
						Odin.UserManager._UseItemInfo subObj = new Odin.UserManager._UseItemInfo();
						if(false == subObj.LoadJSON(jsonArr[i] as JsonCollection))
						{
							return false;
						}
						this.lstUsingItem.Add(subObj);
					}
				}
			}
			if (false == Json_root.TryGetValue("revision", out this.revision))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("strChatMsg", out this.strChatMsg))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("autoPlayCnt", out this.autoPlayCnt))
			{
				return false;
			}
			return true;
		}
	}

	public class StartSpin_Ans_TundraWolf : IDarMsg
	{
		/// <summary>
		/// This answer carries seqKey and errorcode, one normal-spin result, a list of free-spin
		/// results and the user info, and each nested value is serialized by its own type.
		/// </summary>
		public static uint msgid_ = 697420620;
		public static string msgname_ = "SlotMachine::StartSpin_Ans_TundraWolf";
		public uint seqKey;
		public uint errorcode;
		/// <summary>
		/// The nested objects are created with the message and reused; Clear calls their own Clear
		/// instead of replacing them.
		/// </summary>
		public TundraWolfSpinResult normalSpinResult = new TundraWolfSpinResult();
		public List<TundraWolfSpinResult> freespinResult = new List<TundraWolfSpinResult>();
		public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

		public StartSpin_Ans_TundraWolf()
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
		/// Init resets only the two numbers; the nested results and the list keep what they hold
		/// until Clear.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			normalSpinResult.Clear();
			freespinResult.Clear();
			userinfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new StartSpin_Ans_TundraWolf();
		}

		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		/// <summary>
		/// The output holds seqKey, errorcode, normalSpinResult as an object, freespinResult as an
		/// array (empty when the list is empty) and userinfo as an object.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);
			{
				JsonCollection subObj = new JsonCollection();
				// If the normal result fails to save, nothing after it is written and false is
				// returned.
				if(false == this.normalSpinResult.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("normalSpinResult", subObj);
			}
			{
				JsonArray jsonArr = new JsonArray();
				for (int i=0; i<this.freespinResult.Count; i++)
				{
					JsonCollection subObj = new JsonCollection();
					if(false == this.freespinResult[i].SaveJSON(subObj))
					{
						return false;
					}
					jsonArr.Add(subObj);
				}
				Json_root.Add("freespinResult", jsonArr);
			}
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.userinfo.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("userinfo", subObj);
			}
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		/// <summary>
		/// Only seqKey and errorcode are required; normalSpinResult, freespinResult and userinfo
		/// are each skipped when absent, so the nested objects then keep their current contents.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
			{
				return false;
			}
			{
				// A null entry skips the nested load and leaves normalSpinResult as it was, which
				// for a fresh instance means its defaults.
				if (null != Json_root["normalSpinResult"])
				{
					if(false == this.normalSpinResult.LoadJSON(Json_root["normalSpinResult"] as JsonCollection))
					{
						return false;
					}
				}
			}
			{
				// The key is spelled freespinResult with a lowercase s, unlike the freeSpinResult
				// key of the other answers; SaveJSON and LoadJSON in this class must keep the same
				// spelling.
				JsonArray jsonArr = Json_root.getArray("freespinResult");
				if (null != jsonArr)
				{
					int Count = jsonArr.Count;
					for (int i = 0; i < Count; i++)
					{
						// Free-spin results are appended, so an instance that is reused must be
						// cleared first, or the previous spin's results stay in front of the new
						// ones.
						TundraWolfSpinResult subObj = new TundraWolfSpinResult();
						if(false == subObj.LoadJSON(jsonArr[i] as JsonCollection))
						{
							return false;
						}
						this.freespinResult.Add(subObj);
					}
				}
			}
			{
				// The user info is optional in the same way as the normal result.
				if (null != Json_root["userinfo"])
				{
					if(false == this.userinfo.LoadJSON(Json_root["userinfo"] as JsonCollection))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
	
	public class StartSpin_Ans_VegasCatch : IDarMsg
	{
		/// <summary>
		/// Has the same shape as the TundraWolf answer but with VegasCatchResult entries and the
		/// key freeSpinResult with a capital S.
		/// </summary>
		public static uint msgid_ = 282841973;
		public static string msgname_ = "SlotMachine::StartSpin_Ans_VegasCatch";
		public uint seqKey;
		public uint errorcode;
		public VegasCatchResult normalSpinResult = new VegasCatchResult();
		public List<VegasCatchResult> freeSpinResult = new List<VegasCatchResult>();
		public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

		public StartSpin_Ans_VegasCatch()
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
			seqKey = 0;
			errorcode = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			normalSpinResult.Clear();
			freeSpinResult.Clear();
			userinfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new StartSpin_Ans_VegasCatch();
		}

		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		/// <summary>
		/// Writes the nested normal result, the free-spin array and the user info in that order,
		/// and stops with false at the first nested failure.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.normalSpinResult.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("normalSpinResult", subObj);
			}
			{
				JsonArray jsonArr = new JsonArray();
				for (int i=0; i<this.freeSpinResult.Count; i++)
				{
					JsonCollection subObj = new JsonCollection();
					if(false == this.freeSpinResult[i].SaveJSON(subObj))
					{
						return false;
					}
					jsonArr.Add(subObj);
				}
				Json_root.Add("freeSpinResult", jsonArr);
			}
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.userinfo.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("userinfo", subObj);
			}
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		/// <summary>
		/// seqKey and errorcode are required; the three nested keys are optional, as in the other
		/// answers.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
			{
				return false;
			}
			{
				if (null != Json_root["normalSpinResult"])
				{
					if(false == this.normalSpinResult.LoadJSON(Json_root["normalSpinResult"] as JsonCollection))
					{
						return false;
					}
				}
			}
			{
				// Loaded entries are appended after any already in freeSpinResult.
				JsonArray jsonArr = Json_root.getArray("freeSpinResult");
				if (null != jsonArr)
				{
					int Count = jsonArr.Count;
					for (int i = 0; i < Count; i++)
					{
						VegasCatchResult subObj = new VegasCatchResult();
						if(false == subObj.LoadJSON(jsonArr[i] as JsonCollection))
						{
							return false;
						}
						this.freeSpinResult.Add(subObj);
					}
				}
			}
			{
				if (null != Json_root["userinfo"])
				{
					if(false == this.userinfo.LoadJSON(Json_root["userinfo"] as JsonCollection))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
	
	public class StartSpin_Ans_WantedWild : IDarMsg
	{
		/// <summary>
		/// This id is above int.MaxValue, so it fits only because msgid_ is a uint.
		/// </summary>
		public static uint msgid_ = 2245996330;
		public static string msgname_ = "SlotMachine::StartSpin_Ans_WantedWild";
		public uint seqKey;
		public uint errorcode;
		/// <summary>
		/// Unlike the other answers there is no separate normal result; all spin results travel in
		/// this one ordered list.
		/// </summary>
		public List<WantedWildNormalSpinResult> lstSpinResult = new List<WantedWildNormalSpinResult>();
		public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

		public StartSpin_Ans_WantedWild()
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
			seqKey = 0;
			errorcode = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			lstSpinResult.Clear();
			userinfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new StartSpin_Ans_WantedWild();
		}

		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		/// <summary>
		/// Writes lstSpinResult as an array in list order, then userinfo.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);
			{
				JsonArray jsonArr = new JsonArray();
				for (int i=0; i<this.lstSpinResult.Count; i++)
				{
					JsonCollection subObj = new JsonCollection();
					if(false == this.lstSpinResult[i].SaveJSON(subObj))
					{
						return false;
					}
					jsonArr.Add(subObj);
				}
				Json_root.Add("lstSpinResult", jsonArr);
			}
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.userinfo.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("userinfo", subObj);
			}
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
			{
				return false;
			}
			{
				// Appends in array order; a missing array leaves the list unchanged.
				JsonArray jsonArr = Json_root.getArray("lstSpinResult");
				if (null != jsonArr)
				{
					int Count = jsonArr.Count;
					for (int i = 0; i < Count; i++)
					{
						WantedWildNormalSpinResult subObj = new WantedWildNormalSpinResult();
						if(false == subObj.LoadJSON(jsonArr[i] as JsonCollection))
						{
							return false;
						}
						this.lstSpinResult.Add(subObj);
					}
				}
			}
			{
				if (null != Json_root["userinfo"])
				{
					if(false == this.userinfo.LoadJSON(Json_root["userinfo"] as JsonCollection))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
	
	public class StartSpin_Ans_WildWolf : IDarMsg
	{
		/// <summary>
		/// Has the same shape as the VegasCatch answer with WildWolfResult entries; its id is also
		/// above int.MaxValue.
		/// </summary>
		public static uint msgid_ = 2429968174;
		public static string msgname_ = "SlotMachine::StartSpin_Ans_WildWolf";
		public uint seqKey;
		public uint errorcode;
		public WildWolfResult normalSpinResult = new WildWolfResult();
		public List<WildWolfResult> freeSpinResult = new List<WildWolfResult>();
		public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

		public StartSpin_Ans_WildWolf()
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
			seqKey = 0;
			errorcode = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			normalSpinResult.Clear();
			freeSpinResult.Clear();
			userinfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new StartSpin_Ans_WildWolf();
		}

		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.normalSpinResult.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("normalSpinResult", subObj);
			}
			{
				JsonArray jsonArr = new JsonArray();
				for (int i=0; i<this.freeSpinResult.Count; i++)
				{
					JsonCollection subObj = new JsonCollection();
					if(false == this.freeSpinResult[i].SaveJSON(subObj))
					{
						return false;
					}
					jsonArr.Add(subObj);
				}
				Json_root.Add("freeSpinResult", jsonArr);
			}
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.userinfo.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("userinfo", subObj);
			}
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		/// <summary>
		/// Requires seqKey and errorcode, then loads the optional nested normal result, free-spin
		/// array and user info.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
			{
				return false;
			}
			{
				if (null != Json_root["normalSpinResult"])
				{
					if(false == this.normalSpinResult.LoadJSON(Json_root["normalSpinResult"] as JsonCollection))
					{
						return false;
					}
				}
			}
			{
				JsonArray jsonArr = Json_root.getArray("freeSpinResult");
				if (null != jsonArr)
				{
					int Count = jsonArr.Count;
					for (int i = 0; i < Count; i++)
					{
						// Each free-spin entry is loaded into a fresh WildWolfResult and added
						// only when its load succeeds.
						WildWolfResult subObj = new WildWolfResult();
						if(false == subObj.LoadJSON(jsonArr[i] as JsonCollection))
						{
							return false;
						}
						this.freeSpinResult.Add(subObj);
					}
				}
			}
			{
				if (null != Json_root["userinfo"])
				{
					if(false == this.userinfo.LoadJSON(Json_root["userinfo"] as JsonCollection))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
	
	public class StartSpin_Ans_WrathOfZeus : IDarMsg
	{
		/// <summary>
		/// Extends the common answer shape with three zap values, which sit between errorcode and
		/// the nested results in both save and load.
		/// </summary>
		public static uint msgid_ = 1165653774;
		public static string msgname_ = "SlotMachine::StartSpin_Ans_WrathOfZeus";
		public uint seqKey;
		public uint errorcode;
		/// <summary>
		/// zapBonusMoney is a long sent as decimal text, like the bet fields of the requests.
		/// </summary>
		public long zapBonusMoney;
		/// <summary>
		/// zapSaveCount is a short that SaveJSON widens to int; LoadJSON reads it back into the
		/// short field.
		/// </summary>
		public short zapSaveCount;
		public int zapMultiplier;
		public WrathOfZeusResult normalSpinResult = new WrathOfZeusResult();
		public List<WrathOfZeusResult> freeSpinResult = new List<WrathOfZeusResult>();
		public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

		public StartSpin_Ans_WrathOfZeus()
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
		/// Init resets the zap values along with seqKey and errorcode but leaves the nested objects
		/// alone.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
			zapBonusMoney = 0;
			zapSaveCount = 0;
			zapMultiplier = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			zapBonusMoney = 0;
			zapSaveCount = 0;
			zapMultiplier = 0;
			normalSpinResult.Clear();
			freeSpinResult.Clear();
			userinfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new StartSpin_Ans_WrathOfZeus();
		}

		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);
			// The zap values are written before the nested objects, matching the order LoadJSON
			// reads them in.
			Json_root.Add("zapBonusMoney", this.zapBonusMoney.ToString());
			Json_root.Add("zapSaveCount", (int)this.zapSaveCount);
			Json_root.Add("zapMultiplier", this.zapMultiplier);
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.normalSpinResult.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("normalSpinResult", subObj);
			}
			{
				JsonArray jsonArr = new JsonArray();
				for (int i=0; i<this.freeSpinResult.Count; i++)
				{
					JsonCollection subObj = new JsonCollection();
					if(false == this.freeSpinResult[i].SaveJSON(subObj))
					{
						return false;
					}
					jsonArr.Add(subObj);
				}
				Json_root.Add("freeSpinResult", jsonArr);
			}
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.userinfo.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("userinfo", subObj);
			}
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		/// <summary>
		/// Unlike the optional nested keys, the three zap keys are required: a response without
		/// zapMultiplier fails before any nested result is read.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("zapBonusMoney", out this.zapBonusMoney))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("zapSaveCount", out this.zapSaveCount))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("zapMultiplier", out this.zapMultiplier))
			{
				return false;
			}
			{
				// The normal result and the user info below are read only when their keys hold a
				// value.
				if (null != Json_root["normalSpinResult"])
				{
					if(false == this.normalSpinResult.LoadJSON(Json_root["normalSpinResult"] as JsonCollection))
					{
						return false;
					}
				}
			}
			{
				JsonArray jsonArr = Json_root.getArray("freeSpinResult");
				if (null != jsonArr)
				{
					int Count = jsonArr.Count;
					for (int i = 0; i < Count; i++)
					{
						WrathOfZeusResult subObj = new WrathOfZeusResult();
						if(false == subObj.LoadJSON(jsonArr[i] as JsonCollection))
						{
							return false;
						}
						this.freeSpinResult.Add(subObj);
					}
				}
			}
			{
				if (null != Json_root["userinfo"])
				{
					if(false == this.userinfo.LoadJSON(Json_root["userinfo"] as JsonCollection))
					{
						return false;
					}
				}
			}
			return true;
		}
	}

	public class StartSpin_Ans_TripleWild : IDarMsg
	{
		/// <summary>
		/// This answer has one normal result and the user info, with no free-spin list; its id is
		/// above int.MaxValue.
		/// </summary>
		public static uint msgid_ = 3792643468;
		public static string msgname_ = "SlotMachine::StartSpin_Ans_TripleWild";
		public uint seqKey;
		public uint errorcode;
		public TripleWildResult normalSpinResult = new TripleWildResult();
		public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

		public StartSpin_Ans_TripleWild()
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
			seqKey = 0;
			errorcode = 0;
		}

		/// <summary>
		/// Clear hands off to the two nested objects, since there is no list to empty.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			normalSpinResult.Clear();
			userinfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new StartSpin_Ans_TripleWild();
		}

		public override string ToString()
		{
			JsonCollection SendCollection = new JsonCollection();
			if (false == this.SaveJSON(SendCollection))
			{
				return "{}";
			}
			return SendCollection.ToString();
		}
		/// <summary>
		/// Writes only four keys: seqKey, errorcode, normalSpinResult and userinfo.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.normalSpinResult.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("normalSpinResult", subObj);
			}
			{
				JsonCollection subObj = new JsonCollection();
				if(false == this.userinfo.SaveJSON(subObj))
				{
					return false;
				}
				Json_root.Add("userinfo", subObj);
			}
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonFormat = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = jsonFormat as JsonCollection;
			if (null == jsonFormat)
			{
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		/// <summary>
		/// seqKey and errorcode must be present. Either nested object may be absent and then keeps
		/// its current values, so a fresh instance keeps its defaults.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
			{
				return false;
			}
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
			{
				return false;
			}
			{
				if (null != Json_root["normalSpinResult"])
				{
					if(false == this.normalSpinResult.LoadJSON(Json_root["normalSpinResult"] as JsonCollection))
					{
						return false;
					}
				}
			}
			{
				if (null != Json_root["userinfo"])
				{
					if(false == this.userinfo.LoadJSON(Json_root["userinfo"] as JsonCollection))
					{
						return false;
					}
				}
			}
			return true;
		}
	}
}
