/// <summary>
/// Binds the static SlotFramework.AdminManager for the JavaScript runtime, with no constructors, so
/// scripts reach it only through its static config field and static methods. Plain methods read
/// their arguments in order and return any result. Delegate parameters go through GetJSArg: a JS
/// function is wrapped in a C# delegate, and anything else is taken as a C# object. Each wrapper is
/// cached per JS function ID, so passing the same function again yields the same delegate instance.
/// __Register adds the whole table to JSMgr.allCallbackInfo.
/// </summary>
public class SlotFramework_AdminManager_G
{
	[UnityEngine.Scripting.Preserve]
	static void AdminManager_config(JSVCall vc)
	{
		if (vc.bGet)
		{
			// config is an ADConfig, so it crosses as a C# object through JSMgr.datax rather than
			// as a primitive.
			SlotFramework.ADConfig ret = SlotFramework.AdminManager.config;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
		}
		else
		{
			SlotFramework.ADConfig arg0 = (SlotFramework.ADConfig)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			SlotFramework.AdminManager.config = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_addChat__String__Color(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 2:
			{
				System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
				// The argument is unboxed straight to Color, so it must arrive as a boxed
				// UnityEngine.Color.
				UnityEngine.Color arg1 = (UnityEngine.Color)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				SlotFramework.AdminManager.addChat(arg0,arg1);
			}
			return true;
		}
		return true;
	}
	
	/// <summary>
	/// Turns a JS function reference into a CmdParseDelegate, returning null for a null reference
	/// or an object ID of 0.
	/// </summary>
	public static SlotFramework.AdminManager.CmdParseDelegate AdminManager_addCommandDelegate_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
	{
		if(objFunction == null || 0 == objFunction.jsObjID)
		{
			return null;
		}
		
		// A wrapper already made for this JS function is reused, so repeated calls with one
		// function give the same delegate.
		SlotFramework.AdminManager.CmdParseDelegate ret = JSMgr.getJSFunCSDelegateRel<SlotFramework.AdminManager.CmdParseDelegate>(objFunction.jsObjID);
		if(ret != null)
		{
			return ret;
		}
		// The wrapper calls the JS function with the command string, then reads its boolean return
		// value as the delegate's result.
		ret=(System.String arg1)=>
		  {
		System.Boolean result=false;
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, arg1);
		result=(System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.JSFunRet);
		return result;
	};
		// Caching the new wrapper by object ID is what lets a later lookup for the same function
		// return this instance.
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		
		return ret;
	}
	
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_addCommandDelegate__CmdParseDelegate(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 1:
			{
				// The lambda decides the argument's kind: a JS function gets wrapped, while any
				// other value is cast from a C# object to CmdParseDelegate.
				SlotFramework.AdminManager.CmdParseDelegate arg0 = JSDataExchangeMgr.GetJSArg<SlotFramework.AdminManager.CmdParseDelegate>(()=>
				{
					if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
					{
						return AdminManager_addCommandDelegate_GetDelegate_member1_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
					}
					return (SlotFramework.AdminManager.CmdParseDelegate)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				});
				SlotFramework.AdminManager.addCommandDelegate(arg0);
				
				return true;
			}
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_enableAdmin__Boolean(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 1:
			{
				System.Boolean arg0 = (System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.AdminManager.enableAdmin(arg0);
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_init(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 0:
			{
				SlotFramework.AdminManager.init();
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_isAdminPopupVisible(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 0:
			{
				
				// No arguments are read; the boolean result becomes the JS return value.
				System.Boolean result = SlotFramework.AdminManager.isAdminPopupVisible();
				JSApi.setBooleanS((int)JSApi.SetType.Rval,(System.Boolean)(result));
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_popCheatBuffer(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 0:
			{
				
				// The string returned by popCheatBuffer is passed back as the JS return value.
				System.String result = SlotFramework.AdminManager.popCheatBuffer();
				JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)(result));
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_popLastCheat(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 0:
			{
				
				System.String result = SlotFramework.AdminManager.popLastCheat();
				JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)(result));
			}
			return true;
		}
		return true;
	}
	
	/// <summary>
	/// Works like the addCommandDelegate wrapper and uses the same JSMgr cache, so a JS function
	/// that was added earlier resolves to that same delegate instance here. removeCommandDelegate
	/// therefore receives the exact delegate that addCommandDelegate stored.
	/// </summary>
	public static SlotFramework.AdminManager.CmdParseDelegate AdminManager_removeCommandDelegate_GetDelegate_member7_arg0(CSRepresentedObject objFunction)
	{
		if(objFunction == null || 0 == objFunction.jsObjID)
		{
			return null;
		}
		
		SlotFramework.AdminManager.CmdParseDelegate ret = JSMgr.getJSFunCSDelegateRel<SlotFramework.AdminManager.CmdParseDelegate>(objFunction.jsObjID);
		if(ret != null)
		{
			return ret;
		}
		ret=(System.String arg1)=>
		  {
		System.Boolean result=false;
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, arg1);
		result=(System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.JSFunRet);
		return result;
	};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		
		return ret;
	}
	
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_removeCommandDelegate__CmdParseDelegate(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 1:
			{
				SlotFramework.AdminManager.CmdParseDelegate arg0 = JSDataExchangeMgr.GetJSArg<SlotFramework.AdminManager.CmdParseDelegate>(()=>
				{
					if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
					{
						return AdminManager_removeCommandDelegate_GetDelegate_member7_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
					}
					return (SlotFramework.AdminManager.CmdParseDelegate)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				});
				SlotFramework.AdminManager.removeCommandDelegate(arg0);
				
				return true;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Wraps a JS function as an Action taking a string and a float, returning null for a null
	/// reference or ID 0 and reusing any cached wrapper.
	/// </summary>
	public static System.Action<string,float> AdminManager_setReelVarAction_GetDelegate_member8_arg0(CSRepresentedObject objFunction)
	{
		if(objFunction == null || 0 == objFunction.jsObjID)
		{
			return null;
		}
		
		System.Action<string,float> ret = JSMgr.getJSFunCSDelegateRel<System.Action<string,float>>(objFunction.jsObjID);
		if(ret != null)
		{
			return ret;
		}
		ret=(System.String arg1,System.Single arg2)=>
		  {
		// The wrapper passes both values to the JS function and ignores any value the function
		// returns, since the Action has no result.
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, arg1,arg2);
	};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		
		return ret;
	}
	
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_setReelVarAction__ActionT2_String_Single(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 1:
			{
				// A JS function is wrapped through the helper above; any other value is cast from
				// a C# object to Action<string,float>.
				System.Action<string,float> arg0 = JSDataExchangeMgr.GetJSArg<System.Action<string,float>>(()=>
				{
					if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
					{
						return AdminManager_setReelVarAction_GetDelegate_member8_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
					}
					return (System.Action<string,float>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				});
				SlotFramework.AdminManager.setReelVarAction(arg0);
				
				return true;
			}
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool AdminManager_setReelVariableControl__String__Single(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 2:
			{
				System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
				// The second argument is read as a single-precision float to match the float
				// parameter.
				System.Single arg1 = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.AdminManager.setReelVariableControl(arg0,arg1);
			}
			return true;
		}
		return true;
	}
	
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(SlotFramework.AdminManager);
		// The constructor list is left empty, so JS code cannot create AdminManager instances.
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
		};
		
		ci.fields = new JSMgr.CSCallbackField[]
		{
			AdminManager_config,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{			};
		// Each entry maps a JS-visible name to its callback; the delegate-taking methods depend on
		// the wrapper helpers above.
		ci.methods = new JSMgr.MethodCallBackInfo[]{			new JSMgr.MethodCallBackInfo(AdminManager_addChat__String__Color,"addChat"),
			new JSMgr.MethodCallBackInfo(AdminManager_addCommandDelegate__CmdParseDelegate,"addCommandDelegate"),
			new JSMgr.MethodCallBackInfo(AdminManager_enableAdmin__Boolean,"enableAdmin"),
			new JSMgr.MethodCallBackInfo(AdminManager_init,"init"),
			new JSMgr.MethodCallBackInfo(AdminManager_isAdminPopupVisible,"isAdminPopupVisible"),
			new JSMgr.MethodCallBackInfo(AdminManager_popCheatBuffer,"popCheatBuffer"),
			new JSMgr.MethodCallBackInfo(AdminManager_popLastCheat,"popLastCheat"),
			new JSMgr.MethodCallBackInfo(AdminManager_removeCommandDelegate__CmdParseDelegate,"removeCommandDelegate"),
			new JSMgr.MethodCallBackInfo(AdminManager_setReelVarAction__ActionT2_String_Single,"setReelVarAction"),
			new JSMgr.MethodCallBackInfo(AdminManager_setReelVariableControl__String__Single,"setReelVariableControl"),
		};
		
		JSMgr.allCallbackInfo.Add(ci);
	}
}
