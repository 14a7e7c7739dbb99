/// <summary>
/// Binds SlotFramework.ADConfig for the JavaScript runtime. A constructor callback links a new
/// ADConfig to the calling JS object. Field callbacks read or write the bRelayServer, proxyServer,
/// remoteLogIP, remoteLogPort and enableRemoteLog instance fields, choosing the direction from
/// vc.bGet. A save callback forwards a zero-argument call. __Register lists these under
/// typeof(SlotFramework.ADConfig) and adds the result to JSMgr.allCallbackInfo.
/// </summary>
public class SlotFramework_ADConfig_G
{
	[UnityEngine.Scripting.Preserve]
	static bool ADConfig_ADConfig(JSVCall vc, int argc)
	{
		int ___jsthis = JSApi.getObject(0);
		JSApi.attachFinalizerObject(___jsthis);
		// The JS object at index 0 is included in argc; after this decrement a call with no
		// further arguments constructs the config.
		--argc;
		switch(argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(___jsthis,new SlotFramework.ADConfig());
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ADConfig_bRelayServer(JSVCall vc)
	{
		// On a read, the value goes into the JS return value; on a write, the incoming boolean is
		// stored on the instance held in vc.csObj.
		if (vc.bGet)
		{
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			System.Boolean ret = _this.bRelayServer;
			JSApi.setBooleanS((int)JSApi.SetType.Rval,(System.Boolean)(ret));
		}
		else
		{
			System.Boolean arg0 = (System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			_this.bRelayServer = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ADConfig_proxyServer(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			string ret = _this.proxyServer;
			JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)(ret));
		}
		else
		{
			System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			_this.proxyServer = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ADConfig_remoteLogIP(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			string ret = _this.remoteLogIP;
			JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)(ret));
		}
		else
		{
			System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			_this.remoteLogIP = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ADConfig_remoteLogPort(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			System.Int32 ret = _this.remoteLogPort;
			JSApi.setInt32((int)JSApi.SetType.Rval,(System.Int32)(ret));
		}
		else
		{
			// The port moves as a 32-bit integer in both directions.
			System.Int32 arg0 = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			_this.remoteLogPort = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ADConfig_enableRemoteLog(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			System.Boolean ret = _this.enableRemoteLog;
			JSApi.setBooleanS((int)JSApi.SetType.Rval,(System.Boolean)(ret));
		}
		else
		{
			System.Boolean arg0 = (System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
			_this.enableRemoteLog = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool ADConfig_save(JSVCall vc, int argc)
	{
		// save runs only when no arguments are passed; any other count returns true without
		// saving.
		switch(argc)
		{
			case 0:
			{
				SlotFramework.ADConfig _this = (SlotFramework.ADConfig)vc.csObj;
				_this.save();
			}
			return true;
		}
		return true;
	}
	
	/// <summary>
	/// Registers one constructor, five field callbacks in declaration order and the single save
	/// method.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(SlotFramework.ADConfig);
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(ADConfig_ADConfig,".ctor"),
		};
		
		ci.fields = new JSMgr.CSCallbackField[]
		{
			ADConfig_bRelayServer,
			ADConfig_proxyServer,
			ADConfig_remoteLogIP,
			ADConfig_remoteLogPort,
			ADConfig_enableRemoteLog,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{			};
		ci.methods = new JSMgr.MethodCallBackInfo[]{			new JSMgr.MethodCallBackInfo(ADConfig_save,"save"),
		};
		
		JSMgr.allCallbackInfo.Add(ci);
	}
}
