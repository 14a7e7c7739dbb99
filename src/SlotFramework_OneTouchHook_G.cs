/*
 * Exposes OneTouchHook to the JavaScript engine. The constructor, onClick and setUpBlock work on
 * the bound instance, while hook and unhook call static members. For those two, a JS function
 * argument is turned into a System.Action by a helper that caches one delegate per JS function id.
 * Because of that cache, hook and unhook given the same JS function pass the same Action instance.
 * __Register publishes all callbacks in one CallbackInfo.
 */
using System;
using SlotFramework;


public class SlotFramework_OneTouchHook_G
{

	static JSDataExchangeMgr.DGetV<System.Action> s_Get_member2_arg0 = null;
	static JSDataExchangeMgr.DGetV<System.Action> s_Get_member3_arg0 = null;



	static JSMgr.CSCallbackMethod s_Invoke_OneTouchHook = null;
	static JSMgr.CSCallbackMethod s_Invoke_onClick = null;
	static JSMgr.CSCallbackMethod s_Invoke_setUpBlock__Boolean = null;
	static JSMgr.CSCallbackMethod s_Invoke_hook__Action__Boolean = null;
	static JSMgr.CSCallbackMethod s_Invoke_unhook__Action = null;


	/// <summary>
	/// Maps the JS object id from Rval to a new OneTouchHook after attaching a finalizer. argc is
	/// decremented first, so case 0 means no user arguments.
	/// </summary>
	static private bool OneTouchHook_OneTouchHook(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.SetType.Rval);
		JSApi.attachFinalizerObject(jsObjID);
		argc--;
		switch(argc)
		{
			case 0:
{
					JSMgr.addJSCSRel(jsObjID, new OneTouchHook());

				return true;
				
}

		}

			return true;
	}


	static private bool OneTouchHook_onClick(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 0:

                {
                    ((SlotFramework.OneTouchHook)vc.csObj).onClick();
                    return true;

                }

        }

        return true;
	}

	/// <summary>
	/// Reads the single boolean and passes it to setUpBlock on the bound instance.
	/// </summary>
	static private bool OneTouchHook_setUpBlock__Boolean(JSVCall vc, int argc)
	{

        switch (argc)
        {
            case 1:

                {
                    System.Boolean blocked;
                    blocked = JSApi.getBooleanS((int)JSApi.GetType.Arg);
                    ((SlotFramework.OneTouchHook)vc.csObj).setUpBlock(blocked);
                    return true;

                }

        }

        return true;
	}

	/// <summary>
	/// Returns null for a missing object or an id of 0. Otherwise it reuses the delegate already
	/// stored for that JS function id, so repeated calls with one function yield one Action.
	/// </summary>
	public static System.Action OneTouchHook_hook_GetDelegate_member2_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;

		System.Action objFunctionDelegate = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (objFunctionDelegate != null)
			return objFunctionDelegate;

		// The new delegate captures objFunction and, when invoked, calls back into the JS function
		// through JSMgr.vCall. It is then stored so later lookups find it.
		objFunctionDelegate = () => {
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionDelegate);
		return objFunctionDelegate;
	}

	static private bool OneTouchHook_hook__Action__Boolean(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 2:
{
					System.Action onlyClickedCB;
					// If the first argument is a JS function, it is wrapped through the cached
					// helper. Otherwise it is taken as a C# object already held by JSMgr.datax and
					// cast to Action.
					onlyClickedCB = JSDataExchangeMgr.GetJSArg<System.Action>(
					() => {
						if (JSApi.isFunctionS(0))
						{
							return OneTouchHook_hook_GetDelegate_member2_arg0(JSApi.getFunctionS(0));
						}
						else
						{
							return (System.Action)JSMgr.datax.getObject(0);
						}
					});
					System.Boolean useHook;
					useHook = JSApi.getBooleanS((int)JSApi.GetType.Arg);
					// hook is static, so vc.csObj is not used. The callback is read before
					// useHook, matching the argument order.
					OneTouchHook.hook(onlyClickedCB, useHook);
				return true;

}

		}

		return true;
	}

	/// <summary>
	/// Uses the same lookup-or-create steps as the hook helper and the same cache, keyed by the JS
	/// function id.
	/// </summary>
	public static System.Action OneTouchHook_unhook_GetDelegate_member3_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;

		System.Action objFunctionDelegate = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (objFunctionDelegate != null)
			return objFunctionDelegate;

		objFunctionDelegate = () => {
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, objFunctionDelegate);
		return objFunctionDelegate;
	}

	/// <summary>
	/// The Action produced here comes from the same cache as in hook, so it is the same instance
	/// for the same JS function.
	/// </summary>
	static private bool OneTouchHook_unhook__Action(JSVCall vc, int argc)
	{

		switch (argc)
		{
			case 1:
{
					System.Action onlyClickedCB;
					onlyClickedCB = JSDataExchangeMgr.GetJSArg<System.Action>(
					() => {
						if (JSApi.isFunctionS(0))
						{
							return OneTouchHook_unhook_GetDelegate_member3_arg0(JSApi.getFunctionS(0));
						}
						else
						{
							return (System.Action)JSMgr.datax.getObject(0);
						}
					});
				OneTouchHook.unhook(onlyClickedCB);
				return true;

}

		}

		return true;
	}
	

	/// <summary>
	/// Registers one constructor and four methods. No fields or properties are exposed.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(SlotFramework.OneTouchHook);
		type.fields = new JSMgr.CSCallbackField[]
		{
		};
		type.properties = new JSMgr.CSCallbackProperty[]{
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(OneTouchHook_OneTouchHook, ".ctor"), 
		};
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(OneTouchHook_onClick, "onClick"), 
			new JSMgr.MethodCallBackInfo(OneTouchHook_setUpBlock__Boolean, "setUpBlock"), 
			new JSMgr.MethodCallBackInfo(OneTouchHook_hook__Action__Boolean, "hook"), 
			new JSMgr.MethodCallBackInfo(OneTouchHook_unhook__Action, "unhook"), 
		};
		JSMgr.allCallbackInfo.Add(type);
}
}
