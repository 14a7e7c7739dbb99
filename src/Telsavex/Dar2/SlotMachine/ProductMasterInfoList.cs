using System;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine {
public class ProductMasterInfoList : IDarMsg  {
	public static uint msgid_ = 199997622;
	public static string msgname_ = "SlotMachine::ProductMasterInfoList";


	public System.Collections.Generic.List<ProductMasterInfo> infoList = new System.Collections.Generic.List<ProductMasterInfo>();			// 상품 마스터 정보 리스트			

	public ProductMasterInfoList()
	{
		Init();
	}

	public UInt32 GetMessageId() { return msgid_; }

	public string GetMessageName() { return msgname_; }
	
	
	public void Init() {
	}
	
	public void Clear() {
		this.infoList.Clear();
	}
	
	public IDarMsg NewInstance() { return new ProductMasterInfoList(); }

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		if (!this.SaveJSON(Json_root))
			return "{}";		
		return Json_root.ToString();
	}
    	
	public bool SaveJSON(JsonCollection Json_root)
	{
		
     	JsonArray row_infoList = new JsonArray();
		for (int infoList_Index = 0; infoList_Index < infoList.Count; infoList_Index++) 
		{
			JsonCollection row_infoList_item = new JsonCollection();
			if (infoList[infoList_Index].SaveJSON(row_infoList_item) == false)
				return false;
			
			row_infoList.Add(row_infoList_item);
       	}
        Json_root.Add("infoList", row_infoList);
        
        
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
        JsonArray row_infoList = Json_root.getArray("infoList");
        if (row_infoList != null)
        {
			int n = row_infoList.Count;
            for (int infoList_Index = 0; infoList_Index < n; infoList_Index++)
            {
				ProductMasterInfo old_box_infoList = new ProductMasterInfo();
				if (old_box_infoList.LoadJSON((JsonCollection)row_infoList[infoList_Index]) == false)
					return false;				
				infoList.Add(old_box_infoList);
            }
        }

		return true;
	}

}//end of class ProductMasterInfoList

}//end of namespace SlotMachine
