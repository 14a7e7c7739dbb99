/*
 * Defines three slot-machine messages on the same IDarMsg pattern of Init, Clear, NewInstance,
 * ToString, SaveJSON and two LoadJSON overloads. They describe a cell with a free spin count, a
 * cell with a multiplier and jackpot result, and a pay line win with its cells. SaveJSON writes
 * byte and long fields as decimal text and ushort, int and enum fields as numbers. LoadJSON treats
 * every scalar field as required and returns false on the first one missing. _WinningInfo nests a
 * list of _CellInfo objects and delegates each element to that type's SaveJSON and LoadJSON.
 */
namespace Telsavex.Dar2.SlotMachine
{
	//SlotMachine::_ZeusFreespinInfo
	public class _ZeusFreespinInfo : IDarMsg
	{
		/// <summary>
		/// Column and row as bytes, so each stays within 0 to 255; SaveJSON sends them as text such
		/// as "3", while freespinCount goes out as a number.
		/// </summary>
		public byte nCol;
		public byte nRow;
		public ushort freespinCount; //무료 스핀 회수
		public static uint msgid_ = 2998859874; //msgid_ : SlotMachine::_ZeusFreespinInfo
		public static string msgname_ = "SlotMachine::_ZeusFreespinInfo";

		public _ZeusFreespinInfo() { Init(); }

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			nCol = 0;

			nRow = 0;

			freespinCount = 0;
		}

		public void Clear()
		{
			nCol = 0;

			nRow = 0;

			freespinCount = 0;
		}

		public IDarMsg NewInstance()
		{
			return new _ZeusFreespinInfo();
		}

		public override string ToString()
		{
			System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

			if (false == SaveJSON(jsonRoot))
				return "{}";

			return jsonRoot.ToString();
		}

		public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
		{
			Json_root.Add("nCol", this.nCol.ToString());

			Json_root.Add("nRow", this.nRow.ToString());

			Json_root.Add("freespinCount", this.freespinCount);

			return true;
		}


		public bool LoadJSON(string strJsonFormat) //send  
		{
			System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
			System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

			if (null == objRoot)
				return false;

			return LoadJSON(json_root);
		}

		/// <summary>
		/// Reads nCol, nRow and freespinCount in that order; a missing key returns false with the
		/// fields before it already overwritten.
		/// </summary>
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
		{
			if (false == Json_root.TryGetValue("nCol", out this.nCol))
				return false;

			if (false == Json_root.TryGetValue("nRow", out this.nRow))
				return false;

			if (false == Json_root.TryGetValue("freespinCount", out this.freespinCount))
				return false;

			return true;
		}
	};




	//SlotMachine::_VegasCatchMultiplierInfo
	public class _VegasCatchMultiplierInfo : IDarMsg
	{
		public byte nCol;
		public byte nRow;
		public ushort nMultiplier; //배수
		/// <summary>
		/// Stored in JSON as its integer value; Init and Clear set it to NONE.
		/// </summary>
		public Telsavex.Dar2.SlotMachine.Jackpot.Type jackpotType;
		public long jackpotWinningPrize;
		public static uint msgid_ = 1113275500; //msgid_ : SlotMachine::_VegasCatchMultiplierInfo
		public static string msgname_ = "SlotMachine::_VegasCatchMultiplierInfo";

		public _VegasCatchMultiplierInfo() { Init(); }

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			nCol = 0;

			nRow = 0;

			nMultiplier = 0;

			jackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;

			jackpotWinningPrize = 0;
		}

		public void Clear()
		{
			nCol = 0;

			nRow = 0;

			nMultiplier = 0;

			jackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;

			jackpotWinningPrize = 0;
		}

		public IDarMsg NewInstance()
		{
			return new _VegasCatchMultiplierInfo();
		}

		public override string ToString()
		{
			System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

			if (false == SaveJSON(jsonRoot))
				return "{}";

			return jsonRoot.ToString();
		}

		public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
		{
			Json_root.Add("nCol", this.nCol.ToString());

			Json_root.Add("nRow", this.nRow.ToString());

			Json_root.Add("nMultiplier", this.nMultiplier);

			Json_root.Add("jackpotType", (int)this.jackpotType);

			Json_root.Add("jackpotWinningPrize", this.jackpotWinningPrize.ToString());

			return true;
		}


		public bool LoadJSON(string strJsonFormat) //send  
		{
			System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
			System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

			if (null == objRoot)
				return false;

			return LoadJSON(json_root);
		}

		public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
		{
			if (false == Json_root.TryGetValue("nCol", out this.nCol))
				return false;

			if (false == Json_root.TryGetValue("nRow", out this.nRow))
				return false;

			if (false == Json_root.TryGetValue("nMultiplier", out this.nMultiplier))
				return false;

			// The enum is read into an int first and then cast; a C# enum cast accepts any
			// integer, so the value is kept even if it names no member.
			int tempEnumValue = 0;
			if (false == Json_root.TryGetValue("jackpotType", out tempEnumValue))
				return false;
			this.jackpotType = (Telsavex.Dar2.SlotMachine.Jackpot.Type)tempEnumValue;

			if (false == Json_root.TryGetValue("jackpotWinningPrize", out this.jackpotWinningPrize))
				return false;

			return true;
		}
	};



	//SlotMachine::_WinningInfo
	public class _WinningInfo : IDarMsg
	{
		public ushort nPayLineNumber; //0 means scatter line, 1~9 means 9payline
		public long llPrize; //수령 상금
		public int nTotalWildMultiplier; //Wild 배수
		/// <summary>
		/// Cells of the winning line, each saved as its own collection in the lstWinningCell array;
		/// Clear empties the list.
		/// </summary>
		public System.Collections.Generic.List<_CellInfo> lstWinningCell = new System.Collections.Generic.List<_CellInfo>();
		public static uint msgid_ = 2811687345; //msgid_ : SlotMachine::_WinningInfo
		public static string msgname_ = "SlotMachine::_WinningInfo";

		public _WinningInfo() { Init(); }

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public void Init()
		{
			nPayLineNumber = 0;

			llPrize = 0;

			nTotalWildMultiplier = 0;
		}

		public void Clear()
		{
			nPayLineNumber = 0;

			llPrize = 0;

			lstWinningCell.Clear();

			nTotalWildMultiplier = 0;
		}

		public IDarMsg NewInstance()
		{
			return new _WinningInfo();
		}

		public override string ToString()
		{
			System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

			if (false == SaveJSON(jsonRoot))
				return "{}";

			return jsonRoot.ToString();
		}

		public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
		{
			Json_root.Add("nPayLineNumber", this.nPayLineNumber);

			Json_root.Add("llPrize", this.llPrize.ToString());

			System.Net.Json.JsonArray lstWinningCellMemberArray = new System.Net.Json.JsonArray();
			for (int i = 0; i < this.lstWinningCell.Count; ++i)
			{
				System.Net.Json.JsonCollection root = new System.Net.Json.JsonCollection();

				if (false == this.lstWinningCell[i].SaveJSON(root))
					return false;

				lstWinningCellMemberArray.Add(root);
			}

			Json_root.Add("lstWinningCell", lstWinningCellMemberArray);

			Json_root.Add("nTotalWildMultiplier", this.nTotalWildMultiplier);

			return true;
		}


		public bool LoadJSON(string strJsonFormat) //send  
		{
			System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
			System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

			if (null == objRoot)
				return false;

			return LoadJSON(json_root);
		}

		/// <summary>
		/// Pay line and prize are required, and the cell array is optional and appended to.
		/// nTotalWildMultiplier is required but read last, so a record lacking it returns false
		/// after its cells have already been added.
		/// </summary>
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
		{
			if (false == Json_root.TryGetValue("nPayLineNumber", out this.nPayLineNumber))
				return false;

			if (false == Json_root.TryGetValue("llPrize", out this.llPrize))
				return false;

			System.Net.Json.JsonArray lstWinningCellMemberArray = Json_root.getArray("lstWinningCell");
			if (null != lstWinningCellMemberArray)
			{
				for (int i = 0, Length = lstWinningCellMemberArray.Count; i < Length; ++i)
				{
					_CellInfo lstWinningCellMember = new _CellInfo();

					if (false == lstWinningCellMember.LoadJSON(((System.Net.Json.JsonCollection)lstWinningCellMemberArray[i])))
						return false;

					lstWinningCell.Add(lstWinningCellMember);
				}
			}

			if (false == Json_root.TryGetValue("nTotalWildMultiplier", out this.nTotalWildMultiplier))
				return false;

			return true;
		}
	};
}
