/*
 * Records the state of a pick-style bonus game: the picked values, pick counters for two modes, an
 * accumulated multiplier and the total money picked. SaveJSON writes every field, with every Int64
 * value as a decimal string, including each entry of pickedList. LoadJSON treats pickedList as
 * optional but requires the four scalar keys.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class MedusaBonusInfo : IDarMsg
{
	static public uint msgid_ = 2066872161;
	static public string msgname_ = "SlotMachine::MedusaBonusInfo";

	public List<Int64> pickedList = new List<Int64>(); //!< 선택된 아이템의 리스트
	public int MultiplyModePickCount; //!< Multiply 모드의 진행 횟수
	public Int64 MultiplyVal; //!< Multiply 모드 누적 배수
	public int FreespinModePickCount; //!< Freespin 모드의 진행 횟수
	public Int64 TotalMoneyPicked; //!< 보너스 게임에서 획득한 누적금액
	/** 
     * @brief 생성자 
     */
	public MedusaBonusInfo(){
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

	/**
	 * @brief message structure data init
	 */
	public void Init()
	{
		// Init and Clear reset the same fields to the same empty values.
		pickedList.Clear();
		MultiplyModePickCount = 0;
		MultiplyVal = 0;
		FreespinModePickCount = 0;
		TotalMoneyPicked = 0;
	}

	public void Clear()
	{
		pickedList.Clear();
		MultiplyModePickCount = 0;
		MultiplyVal = 0;
		FreespinModePickCount = 0;
		TotalMoneyPicked = 0;
	}

	public IDarMsg NewInstance()
	{
		return new MedusaBonusInfo();
	}

    public override string ToString()
    {
        JsonCollection root = new JsonCollection();

        if (!SaveJSON(root))
            return "{}";

        return root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
		{
			JsonArray sub = new JsonArray();
			// Each Int64 pick is stored as a string, so 250 becomes "250" and the array holds
			// strings rather than numbers. The loader reads each one back with as_Int64.
			for(int i = 0, iend = pickedList.Count; i < iend; i++)
				sub.Add(pickedList[i].ToString());
			Json_root.Add("pickedList", sub);
		}
		Json_root.Add("MultiplyModePickCount", MultiplyModePickCount);
		Json_root.Add("MultiplyVal", MultiplyVal.ToString());
		Json_root.Add("FreespinModePickCount", FreespinModePickCount);
		Json_root.Add("TotalMoneyPicked", TotalMoneyPicked.ToString());
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        JsonObject root = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)root;

        if (root == null)
            return false;

		return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
		// pickedList is loaded before the required scalars. If a scalar key is missing, the picks
		// are already appended when false is returned.
		if(Json_root["pickedList"] != null)
		{
			JsonArray jaropSub = Json_root.getArray("pickedList");
			if(jaropSub != null)
			{
				for(int i = 0, iend = jaropSub.Count; i < iend; i++)
					this.pickedList.Add(jaropSub[i].as_Int64());
			}
		}
		if(!Json_root.TryGetValue("MultiplyModePickCount", out MultiplyModePickCount))
			return false;
		if(!Json_root.TryGetValue("MultiplyVal", out MultiplyVal))
			return false;
		if(!Json_root.TryGetValue("FreespinModePickCount", out FreespinModePickCount))
			return false;
		if(!Json_root.TryGetValue("TotalMoneyPicked", out TotalMoneyPicked))
			return false;
        return true;
    }
}
}
