using System;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine {
public class ResultAndStopPos : IDarMsg  {
	public static uint msgid_ = 4178500119;
	public static string msgname_ = "SlotMachine::ResultAndStopPos";


	public _StopPosition lstStopPositionList = new _StopPosition();			// 게임내 표시정보 define	
	public _SpinResult lstSpinResult = new _SpinResult();			// 바열 Matrix 정보. [col][row] 배열		

	public ResultAndStopPos()
	{
		Init();
	}

	public UInt32 GetMessageId() { return msgid_; }

	public string GetMessageName() { return msgname_; }
	
	
	public void Init() {
	}
	
	public void Clear() {
		this.lstStopPositionList.Clear();
		this.lstSpinResult.Clear();
	}
	
	public IDarMsg NewInstance() { return new ResultAndStopPos(); }

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		if (!this.SaveJSON(Json_root))
			return "{}";		
		return Json_root.ToString();
	}
    	
	public bool SaveJSON(JsonCollection Json_root)
	{
		
        JsonCollection row_lstStopPositionList = new JsonCollection();
		if (lstStopPositionList.SaveJSON(row_lstStopPositionList) == false)
			return false;		
        Json_root.Add("lstStopPositionList", row_lstStopPositionList);
        
        
        JsonCollection row_lstSpinResult = new JsonCollection();
		if (lstSpinResult.SaveJSON(row_lstSpinResult) == false)
			return false;		
        Json_root.Add("lstSpinResult", row_lstSpinResult);
        
        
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
        if (Json_root["lstStopPositionList"] != null) 
        {
        if (lstStopPositionList.LoadJSON((JsonCollection)Json_root["lstStopPositionList"]) == false)
		    return false;		
        }

        if (Json_root["lstSpinResult"] != null) 
        {
        if (lstSpinResult.LoadJSON((JsonCollection)Json_root["lstSpinResult"]) == false)
		    return false;		
        }

		return true;
	}

}//end of class ResultAndStopPos

}//end of namespace SlotMachine
