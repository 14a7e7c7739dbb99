using System;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine {
public class ServerCommand_Ans : IDarMsg  {
	public static uint msgid_ = 3715732875;
	public static string msgname_ = "SlotMachine::ServerCommand_Ans";


	public uint seqKey;			// SEQ KEY		
	public uint errorcode;			// ERROR CODE		
	public string cmd;			// COMMAND		
	public long option1;			// 옵션1		
	public long option2;			// 옵션2		
	public string option3;			// 옵션3		
	public string option4;			// 옵션4		
	public string response;			// 응답		

	public ServerCommand_Ans()
	{
		Init();
	}

	public UInt32 GetMessageId() { return msgid_; }

	public string GetMessageName() { return msgname_; }
	
	
	public void Init() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.cmd = string.Empty;
		this.option1 = 0;
		this.option2 = 0;
		this.option3 = string.Empty;
		this.option4 = string.Empty;
		this.response = string.Empty;
	}
	
	public void Clear() {
		this.seqKey = 0;
		this.errorcode = 0;
		this.cmd = string.Empty;
		this.option1 = 0;
		this.option2 = 0;
		this.option3 = string.Empty;
		this.option4 = string.Empty;
		this.response = string.Empty;
	}
	
	public IDarMsg NewInstance() { return new ServerCommand_Ans(); }

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		if (!this.SaveJSON(Json_root))
			return "{}";		
		return Json_root.ToString();
	}
    	
	public bool SaveJSON(JsonCollection Json_root)
	{
		
        Json_root.Add("seqKey", (long) seqKey);
        
        
        Json_root.Add("errorcode", (long) errorcode);
        
        
        Json_root.Add("cmd", cmd);
        
        
        Json_root.Add("option1", option1.ToString());
        
        
        Json_root.Add("option2", option2.ToString());
        
        
        Json_root.Add("option3", option3);
        
        
        Json_root.Add("option4", option4);
        
        
        Json_root.Add("response", response);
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
        if (Json_root.TryGetValue("seqKey", out seqKey) == false)	
		    return false;

        if (Json_root.TryGetValue("errorcode", out errorcode) == false)	
		    return false;

        if (Json_root.TryGetValue("cmd", out cmd) == false)	
		    return false;

        if (Json_root.TryGetValue("option1", out option1) == false)	
		    return false;

        if (Json_root.TryGetValue("option2", out option2) == false)	
		    return false;

        if (Json_root.TryGetValue("option3", out option3) == false)	
		    return false;

        if (Json_root.TryGetValue("option4", out option4) == false)	
		    return false;

        if (Json_root.TryGetValue("response", out response) == false)	
		    return false;

		return true;
	}

}//end of class ServerCommand_Ans

}//end of namespace SlotMachine
