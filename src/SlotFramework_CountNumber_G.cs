/*
 * Exposes the number-counter type to script code. A constructor callback builds an instance and
 * links it to the calling script object. Instance callbacks then reach that object through
 * vc.csObj to get, set, animate, raise or floor the 64-bit number, or to set a completion
 * callback. The completion callback may be a script function, which is wrapped once into a cached
 * System.Action keyed by the function's id. __Register lists the constructor and every method
 * under its script name.
 */
using System;

public class SlotFramework_CountNumber_G
{
	private static bool CountNumber_CountNumber(JSVCall vc, int argc)
	{
		// The first argument is the script object under construction, and the decrement removes it
		// from the count. So the constructor runs only with no other arguments; otherwise nothing
		// is created and true is still returned.
		int a = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(a);
		argc--;
		int b = argc;
		if (b == 0)
		{
			SlotFramework.CountNumber c;
			c = new SlotFramework.CountNumber();
			JSMgr.addJSCSRel(a, c, false);
		}
		return true;
	}

	private static bool CountNumber_Get_Number(JSVCall vc, int argc)
	{
		int b = argc;
		if (b == 0)
		{
			// Instance callbacks take the target from vc.csObj, the C# object linked when the
			// script object was built; argc here counts only real arguments, unlike in the
			// constructor.
			SlotFramework.CountNumber a = (SlotFramework.CountNumber)vc.csObj;
			Int64 c;
			c =			a.Get_Number();
			// The number travels as a 64-bit integer both ways, so large counts are not cut to 32
			// bits.
			JSApi.setInt64((int)JSApi.SetType.Rval, c);
		}
		return true;
	}

	private static bool CountNumber_Increase_Number__Int64(JSVCall vc, int argc)
	{
		int b = argc;
		if (b == 1)
		{
			Int64 c;
			c = JSApi.getInt64((int)JSApi.GetType.Arg);
			SlotFramework.CountNumber a = (SlotFramework.CountNumber)vc.csObj;
			a.Increase_Number(c);
		}
		return true;
	}

	private static bool CountNumber_Set_Minimum__Int64(JSVCall vc, int argc)
	{
		int b = argc;
		if (b == 1)
		{
			Int64 c;
			c = JSApi.getInt64((int)JSApi.GetType.Arg);
			SlotFramework.CountNumber a = (SlotFramework.CountNumber)vc.csObj;
			a.Set_Minimum(c);
		}
		return true;
	}

	private static bool CountNumber_Set_Number__Int64(JSVCall vc, int argc)
	{
		int b = argc;
		if (b == 1)
		{
			Int64 c;
			c = JSApi.getInt64((int)JSApi.GetType.Arg);
			SlotFramework.CountNumber a = (SlotFramework.CountNumber)vc.csObj;
			a.Set_Number(c);
		}
		return true;
	}

	private static bool CountNumber_Set_NumberAni__Int64(JSVCall vc, int argc)
	{
		int b = argc;
		if (b == 1)
		{
			Int64 c;
			c = JSApi.getInt64((int)JSApi.GetType.Arg);
			SlotFramework.CountNumber a = (SlotFramework.CountNumber)vc.csObj;
			a.Set_NumberAni(c);
		}
		return true;
	}

	/// <summary>
	/// Returns null for a null wrapper or an id of 0. Otherwise it returns the cached delegate for
	/// that id, or builds one that calls the script function and caches it, so repeated calls with
	/// one function reuse a single Action.
	/// </summary>
	public static System.Action CountNumber_Set_OnComplete_GetDelegate_member5_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
				System.Action ret = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if(ret != null) {
			return ret;
		}
		ret = (
	() =>
	{
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
	}
	);
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		return ret;
	}

	private static bool CountNumber_Set_OnComplete__Action(JSVCall vc, int argc)
	{
		int b = argc;
		if (b == 1)
		{
			System.Action c;
			// A script function is wrapped through the helper above; any other value is cast to
			// Action, so null passes as a null Action and an object of another type makes the cast
			// throw.
			c = JSDataExchangeMgr.GetJSArg<System.Action>(()=>{
				if(JSApi.isFunctionS((int)JSApi.GetType.Arg))
				{
					return SlotFramework_CountNumber_G.CountNumber_Set_OnComplete_GetDelegate_member5_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
				}
				else
				{
					return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				}
			}
			);
			SlotFramework.CountNumber a = (SlotFramework.CountNumber)vc.csObj;
			a.Set_OnComplete(c);
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CountNumber);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CountNumber_CountNumber, ".ctor"),
		};
		// Each callback is registered under the C# method name that script code uses to call it.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(CountNumber_Get_Number, "Get_Number"),
			new JSMgr.MethodCallBackInfo(CountNumber_Increase_Number__Int64, "Increase_Number"),
			new JSMgr.MethodCallBackInfo(CountNumber_Set_Minimum__Int64, "Set_Minimum"),
			new JSMgr.MethodCallBackInfo(CountNumber_Set_Number__Int64, "Set_Number"),
			new JSMgr.MethodCallBackInfo(CountNumber_Set_NumberAni__Int64, "Set_NumberAni"),
			new JSMgr.MethodCallBackInfo(CountNumber_Set_OnComplete__Action, "Set_OnComplete"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
