using System;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine {
public class SabangShinResult : IDarMsg  {
	public static uint msgid_ = 469405590;
	public static string msgname_ = "SlotMachine::SabangShinResult";


	public System.Collections.Generic.List<uint> lstStopPosition = new System.Collections.Generic.List<uint>();			// 목차위치		
	public _SpinResult clSpinResult = new _SpinResult();			// 메트릭스		
	public System.Collections.Generic.List<_SabangShinMultiplierInfo> lstMultiplierCellInfo = new System.Collections.Generic.List<_SabangShinMultiplierInfo>();			// 배수 심볼이 있다면 정보		

	public SabangShinResult()
	{
		Init();
	}

	public UInt32 GetMessageId() { return msgid_; }

	public string GetMessageName() { return msgname_; }
	
	
	public void Init() {
		this.lstStopPosition.Clear();
	}
	
	public void Clear() {
		this.lstStopPosition.Clear();
		this.clSpinResult.Clear();
		this.lstMultiplierCellInfo.Clear();
	}
	
	public IDarMsg NewInstance() { return new SabangShinResult(); }

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		if (!this.SaveJSON(Json_root))
			return "{}";		
		return Json_root.ToString();
	}
    	
	public bool SaveJSON(JsonCollection Json_root)
	{
		
     	JsonArray row_lstStopPosition = new JsonArray();
		for (int lstStopPosition_Index = 0; lstStopPosition_Index < lstStopPosition.Count; lstStopPosition_Index++) 
		{
			row_lstStopPosition.Add((long)lstStopPosition[lstStopPosition_Index]);
       	}
        Json_root.Add("lstStopPosition", row_lstStopPosition);
        
        
        JsonCollection row_clSpinResult = new JsonCollection();
		if (clSpinResult.SaveJSON(row_clSpinResult) == false)
			return false;		
        Json_root.Add("clSpinResult", row_clSpinResult);
        
        
     	JsonArray row_lstMultiplierCellInfo = new JsonArray();
		for (int lstMultiplierCellInfo_Index = 0; lstMultiplierCellInfo_Index < lstMultiplierCellInfo.Count; lstMultiplierCellInfo_Index++) 
		{
			JsonCollection row_lstMultiplierCellInfo_item = new JsonCollection();
			if (lstMultiplierCellInfo[lstMultiplierCellInfo_Index].SaveJSON(row_lstMultiplierCellInfo_item) == false)
				return false;
			
			row_lstMultiplierCellInfo.Add(row_lstMultiplierCellInfo_item);
       	}
        Json_root.Add("lstMultiplierCellInfo", row_lstMultiplierCellInfo);
        
        
		return true;
	}
    	
#if !CLIENT_ENABLE_JSONLOAD_BYTESIZE_VER
	
	public bool LoadJSON(string strJsonFormat) {
		JsonObject obj = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection) obj;
		if (obj == null)
			return false;
		
		return LoadJSON(Json_root);
	}
	

#endif
	    	
	public bool LoadJSON(JsonCollection Json_root)
	{
        if (Json_root["lstStopPosition"] != null) 
        {
		JsonArray row_lstStopPosition = Json_root.getArray("lstStopPosition");
		if (row_lstStopPosition != null)
		{
			int n = row_lstStopPosition.Count;
			for (int lstStopPosition_Index = 0; lstStopPosition_Index < n; lstStopPosition_Index++)
			{
				
				lstStopPosition.Add(row_lstStopPosition[lstStopPosition_Index].as_uint());
			}
		}
        }

        if (Json_root["clSpinResult"] != null) 
        {
        if (clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]) == false)
		    return false;		
        }

        JsonArray row_lstMultiplierCellInfo = Json_root.getArray("lstMultiplierCellInfo");
        if (row_lstMultiplierCellInfo != null)
        {
			int n = row_lstMultiplierCellInfo.Count;
            for (int lstMultiplierCellInfo_Index = 0; lstMultiplierCellInfo_Index < n; lstMultiplierCellInfo_Index++)
            {
				_SabangShinMultiplierInfo old_box_lstMultiplierCellInfo = new _SabangShinMultiplierInfo();
				if (old_box_lstMultiplierCellInfo.LoadJSON((JsonCollection)row_lstMultiplierCellInfo[lstMultiplierCellInfo_Index]) == false)
					return false;				
				lstMultiplierCellInfo.Add(old_box_lstMultiplierCellInfo);
            }
        }

		return true;
	}

}//end of class SabangShinResult

}//end of namespace SlotMachine
