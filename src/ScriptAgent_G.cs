/// <summary>
/// Binds ScriptAgent for the JavaScript runtime. A constructor callback links a new ScriptAgent to
/// the calling JS object. Field callbacks share one signature and pick the read or write direction
/// from vc.bGet. Method callbacks read arguments in order, call the instance or static member, and
/// write any result back. __Register collects all of them under typeof(ScriptAgent) and appends
/// them to JSMgr.allCallbackInfo. Every callback returns true, including when argc matches no case
/// and nothing is called.
/// </summary>
public class ScriptAgent_G
{
	[UnityEngine.Scripting.Preserve]
	static bool ScriptAgent_ScriptAgent(JSVCall vc, int argc)
	{
		// The JS object at index 0 is the new instance; addJSCSRel ties it to the C# object
		// created below.
		int ___jsthis = JSApi.getObject(0);
		JSApi.attachFinalizerObject(___jsthis);
		// Removes that object from the count, so case 0 means no constructor arguments.
		--argc;
		switch(argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(___jsthis,new ScriptAgent());
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ScriptAgent_ScriptName(JSVCall vc)
	{
		// With bGet set, the value goes from the C# object to the JS return value; otherwise the
		// incoming argument is stored into the C# object held in vc.csObj.
		if (vc.bGet)
		{
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			string ret = _this.ScriptName;
			JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)(ret));
		}
		else
		{
			System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			_this.ScriptName = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ScriptAgent_Gos(JSVCall vc)
	{
		if (vc.bGet)
		{
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			System.Collections.Generic.List<ScriptAgent.NamedGo> ret = _this.Gos;
			JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
		}
		else
		{
			// The list comes across as a C# object through JSMgr.datax and is cast to the element
			// list type, so a value of any other type makes the cast throw.
			System.Collections.Generic.List<ScriptAgent.NamedGo> arg0 = (System.Collections.Generic.List<ScriptAgent.NamedGo>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			_this.Gos = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ScriptAgent_Ints(JSVCall vc)
	{
		if (vc.bGet)
		{
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			System.Collections.Generic.List<ScriptAgent.NamedInt> ret = _this.Ints;
			JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
		}
		else
		{
			System.Collections.Generic.List<ScriptAgent.NamedInt> arg0 = (System.Collections.Generic.List<ScriptAgent.NamedInt>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			_this.Ints = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ScriptAgent_Strings(JSVCall vc)
	{
		if (vc.bGet)
		{
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			System.Collections.Generic.List<ScriptAgent.NamedString> ret = _this.Strings;
			JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
		}
		else
		{
			System.Collections.Generic.List<ScriptAgent.NamedString> arg0 = (System.Collections.Generic.List<ScriptAgent.NamedString>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			_this.Strings = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ScriptAgent_Bools(JSVCall vc)
	{
		if (vc.bGet)
		{
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			System.Collections.Generic.List<ScriptAgent.NamedBool> ret = _this.Bools;
			JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
		}
		else
		{
			System.Collections.Generic.List<ScriptAgent.NamedBool> arg0 = (System.Collections.Generic.List<ScriptAgent.NamedBool>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			_this.Bools = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static void ScriptAgent_ListGos(JSVCall vc)
	{
		if (vc.bGet)
		{
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			System.Collections.Generic.List<ScriptAgent.NamedListGo> ret = _this.ListGos;
			JSMgr.datax.setObject((int)JSApi.GetType.Arg, ret);
		}
		else
		{
			System.Collections.Generic.List<ScriptAgent.NamedListGo> arg0 = (System.Collections.Generic.List<ScriptAgent.NamedListGo>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			ScriptAgent _this = (ScriptAgent)vc.csObj;
			_this.ListGos = arg0;
		}
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool ScriptAgent_GetInt__String(JSVCall vc, int argc)
	{
		// Only a call with exactly one argument reaches GetInt; any other count skips the call and
		// leaves no return value set.
		switch(argc)
		{
			case 1:
			{
				System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
				ScriptAgent _this = (ScriptAgent)vc.csObj;
				
				System.Int32 result = _this.GetInt(arg0);
				JSApi.setInt32((int)JSApi.SetType.Rval,(System.Int32)(result));
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool ScriptAgent_InitAndDestroy(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 0:
			{
				ScriptAgent _this = (ScriptAgent)vc.csObj;
				_this.InitAndDestroy();
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool ScriptAgent_invokeMehtod__String(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 1:
			{
				System.String arg0 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
				ScriptAgent _this = (ScriptAgent)vc.csObj;
				_this.invokeMehtod(arg0);
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool ScriptAgent_AddComponentT1__GameObject(JSVCall vc, int argc)
	{
		// The generic AddComponent is resolved at call time from methodID3, which describes it as
		// taking one GameObject; a null result makes the call a silent no-op.
		System.Reflection.MethodInfo m_ref_method = JSDataExchangeMgr.makeGenericMethod(typeof(ScriptAgent), ScriptAgent_G.methodID3, 1);
		if(m_ref_method == null)
		{
			return true;
		}
		
		// One argument beyond the GameObject is left out of the count, so a call carrying the
		// GameObject plus that extra value reaches case 1.
		switch(argc - 1)
		{
			case 1:
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				object[] m_arg_array= new object[]{arg0};
				// The target passed is null, so the resolved method is invoked as a static method.
				m_ref_method.Invoke((object)null, m_arg_array);
			}
			return true;
		}
		return true;
	}
	
	[UnityEngine.Scripting.Preserve]
	static bool ScriptAgent_CallFunc__GameObject__String__String(JSVCall vc, int argc)
	{
		switch(argc)
		{
			case 3:
			{
				// Each read takes the next argument, so these three reads must stay in the order
				// of CallFunc's parameters: GameObject, then two strings.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.String arg1 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
				System.String arg2 = (System.String)JSApi.getStringS((int)JSApi.GetType.Arg);
				ScriptAgent.CallFunc(arg0,arg1,arg2);
			}
			return true;
		}
		return true;
	}
	
	/// <summary>
	/// The order of the entries in ci.fields and ci.methods follows the callbacks above; each
	/// method entry pairs a callback with the member name used on the JS side.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(ScriptAgent);
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(ScriptAgent_ScriptAgent,".ctor"),
		};
		
		ci.fields = new JSMgr.CSCallbackField[]
		{
			ScriptAgent_ScriptName,
			ScriptAgent_Gos,
			ScriptAgent_Ints,
			ScriptAgent_Strings,
			ScriptAgent_Bools,
			ScriptAgent_ListGos,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{			};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(ScriptAgent_GetInt__String,"GetInt"),
		new JSMgr.MethodCallBackInfo(ScriptAgent_InitAndDestroy,"InitAndDestroy"),
		new JSMgr.MethodCallBackInfo(ScriptAgent_invokeMehtod__String,"invokeMehtod"),
		new JSMgr.MethodCallBackInfo(ScriptAgent_AddComponentT1__GameObject,"AddComponent"),
		new JSMgr.MethodCallBackInfo(ScriptAgent_CallFunc__GameObject__String__String,"CallFunc"),
		};
		
		JSMgr.allCallbackInfo.Add(ci);
	}
	
	/// <summary>
	/// Describes AddComponent by name, a Void return and a single GameObject parameter, so that
	/// makeGenericMethod can pick that overload.
	/// </summary>
	public static MethodID methodID3 = new MethodID("AddComponent","Void",TypeFlag.None,
								new string[]{"GameObject"},
								new TypeFlag[]{ TypeFlag.None});
}
