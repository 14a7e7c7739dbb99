/*
 * Lets script code construct and drive SlotFramework.MoneyIncrease objects. The constructor
 * callback binds a new C# instance to the calling script object. Each method callback then casts
 * vc.csObj back to MoneyIncrease, reads its arguments from the argument slot in declaration order,
 * forwards them, and writes any result to the return slot. start is the one call that takes a
 * callback. A script function passed to it is wrapped in a cached Action so the C# side can invoke
 * it. __Register publishes the constructor and seven methods under their script names.
 */
using System;
using UnityEngine.UI;

public class SlotFramework_MoneyIncrease_G
{
	public SlotFramework_MoneyIncrease_G()
	{
	}

	private static bool MoneyIncrease_MoneyIncrease(JSVCall vc, int argc)
	{
		int ptr = JSApi.getObject(0);
		JSApi.attachFinalizerObject(ptr);
		// Slot 0 holds the script object being constructed, not a user argument, so it is removed
		// from argc before matching. A MoneyIncrease is created only when argc was 1; otherwise
		// the script object stays unbound.
		argc--;
		int num = argc;
		if (num == 0)
		{
			JSMgr.addJSCSRel(ptr, new SlotFramework.MoneyIncrease(), false);
		}
		return true;
	}

	private static bool MoneyIncrease_getTargetValue(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 0)
		{
			JSApi.setInt64((int)JSApi.SetType.Rval, ((SlotFramework.MoneyIncrease)vc.csObj).getTargetValue());
		}
		return true;
	}

	private static bool MoneyIncrease_isComplete(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 0)
		{
			JSApi.setBooleanS((int)JSApi.SetType.Rval, ((SlotFramework.MoneyIncrease)vc.csObj).isComplete());
		}
		return true;
	}

	private static bool MoneyIncrease_setSoundKey__String__String(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			// Each getStringS call takes the next argument, so the first string becomes strKey and
			// the second strKeyStart.
			string strKey = JSApi.getStringS((int)JSApi.GetType.Arg);
			string strKeyStart = JSApi.getStringS((int)JSApi.GetType.Arg);
			((SlotFramework.MoneyIncrease)vc.csObj).setSoundKey(strKey, strKeyStart);
		}
		return true;
	}

	private static bool MoneyIncrease_setSuffix__String(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			string suffix = JSApi.getStringS((int)JSApi.GetType.Arg);
			((SlotFramework.MoneyIncrease)vc.csObj).setSuffix(suffix);
		}
		return true;
	}

	private static bool MoneyIncrease_setUIText__Text(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Text t = (Text)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			((SlotFramework.MoneyIncrease)vc.csObj).setUIText(t);
		}
		return true;
	}

	private static bool MoneyIncrease_skip__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			bool bImmediately = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			((SlotFramework.MoneyIncrease)vc.csObj).skip(bImmediately);
		}
		return true;
	}

	public static Action MoneyIncrease_start_GetDelegate_member6_arg3(CSRepresentedObject objFunction)
	{
		Action result;
		// A missing function object or a jsObjID of 0 yields a null Action rather than a wrapper.
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			result = null;
		}
		else
		{
			// Wrappers are cached per jsObjID, so passing the same script function again reuses
			// one Action instead of building a new closure.
			Action action = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
			if (action != null)
			{
				result = action;
			}
			else
			{
				action = delegate()
				{
					JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[0]);
				};
				JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, action);
				result = action;
			}
		}
		return result;
	}

	private static bool MoneyIncrease_start__Int64__Int64__Single__Action(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			long start = JSApi.getInt64((int)JSApi.GetType.Arg);
			long target = JSApi.getInt64((int)JSApi.GetType.Arg);
			float flFinalOffsetTime = JSApi.getSingle((int)JSApi.GetType.Arg);
			// If the fourth argument is not a script function, it is taken as an existing C#
			// object and cast to Action; otherwise it is wrapped through the delegate cache above.
			Action finishCallback = JSDataExchangeMgr.GetJSArg<Action>(() => (!JSApi.isFunctionS((int)JSApi.GetType.Arg)) ? ((Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg)) : SlotFramework_MoneyIncrease_G.MoneyIncrease_start_GetDelegate_member6_arg3(JSApi.getFunctionS((int)JSApi.GetType.Arg)));
			((SlotFramework.MoneyIncrease)vc.csObj).start(start, target, flFinalOffsetTime, finishCallback);
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo item = new JSMgr.CallbackInfo
		{
			type = typeof(SlotFramework.MoneyIncrease),
			fields = new JSMgr.CSCallbackField[0],
			properties = new JSMgr.CSCallbackProperty[0],
			constructors = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(MoneyIncrease_MoneyIncrease, ".ctor")
			},
			methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(MoneyIncrease_getTargetValue, "getTargetValue"),
				new JSMgr.MethodCallBackInfo(MoneyIncrease_isComplete, "isComplete"),
				new JSMgr.MethodCallBackInfo(MoneyIncrease_setSoundKey__String__String, "setSoundKey"),
				new JSMgr.MethodCallBackInfo(MoneyIncrease_setSuffix__String, "setSuffix"),
				new JSMgr.MethodCallBackInfo(MoneyIncrease_setUIText__Text, "setUIText"),
				new JSMgr.MethodCallBackInfo(MoneyIncrease_skip__Boolean, "skip"),
				new JSMgr.MethodCallBackInfo(MoneyIncrease_start__Int64__Int64__Single__Action, "start")
			}
		};
		JSMgr.allCallbackInfo.Add(item);
	}
}
