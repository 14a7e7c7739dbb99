using System;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine {
public class PiggyBlastSpinResult : IDarMsg  {
	public static uint msgid_ = 2511078835;
	public static string msgname_ = "SlotMachine::PiggyBlastSpinResult";


	public System.Collections.Generic.List<PiggyBlastResultAndStopPos> spinResult = new System.Collections.Generic.List<PiggyBlastResultAndStopPos>();			// 슬롯 결과			

	public PiggyBlastSpinResult()
	{
		Init();
	}

	public UInt32 GetMessageId() { return msgid_; }

	public string GetMessageName() { return msgname_; }
	
	
	public void Init() {
	}
	
	public void Clear() {
		this.spinResult.Clear();
	}
	
	public IDarMsg NewInstance() { return new PiggyBlastSpinResult(); }

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		if (!this.SaveJSON(Json_root))
			return "{}";		
		return Json_root.ToString();
	}
    	
	public bool SaveJSON(JsonCollection Json_root)
	{
		
     	JsonArray row_spinResult = new JsonArray();
		for (int spinResult_Index = 0; spinResult_Index < spinResult.Count; spinResult_Index++) 
		{
			JsonCollection row_spinResult_item = new JsonCollection();
			if (spinResult[spinResult_Index].SaveJSON(row_spinResult_item) == false)
				return false;
			
			row_spinResult.Add(row_spinResult_item);
       	}
        Json_root.Add("spinResult", row_spinResult);
        
        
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
        JsonArray row_spinResult = Json_root.getArray("spinResult");
        if (row_spinResult != null)
        {
			int n = row_spinResult.Count;
            for (int spinResult_Index = 0; spinResult_Index < n; spinResult_Index++)
            {
				PiggyBlastResultAndStopPos old_box_spinResult = new PiggyBlastResultAndStopPos();
				if (old_box_spinResult.LoadJSON((JsonCollection)row_spinResult[spinResult_Index]) == false)
					return false;				
				spinResult.Add(old_box_spinResult);
            }
        }

		return true;
	}

}//end of class PiggyBlastSpinResult

}//end of namespace SlotMachine
