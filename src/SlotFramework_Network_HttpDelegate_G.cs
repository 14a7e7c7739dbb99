/*
 * Exposes SlotFramework.Network.HttpDelegate to script code: a constructor plus the static openGet
 * and openPost calls. Each request callback reads an HttpReqRes object and then a response
 * handler, which may be a script function or an existing C# Action. It calls the static method and
 * hands the returned object back through the return slot. Script functions are turned into
 * Action<HttpReqRes> wrappers cached by jsObjID, so the C# side can later call back into script
 * with the HttpReqRes it passes.
 */
using System;
using SlotFramework.Network;

public class SlotFramework_Network_HttpDelegate_G
{
	public SlotFramework_Network_HttpDelegate_G()
	{
	}

	private static bool HttpDelegate_HttpDelegate(JSVCall vc, int argc)
	{
		int ptr = JSApi.getObject(0);
		JSApi.attachFinalizerObject(ptr);
		// Slot 0 is the script object under construction, so it is dropped from argc, and a new
		// HttpDelegate is bound only when no other arguments were given.
		argc--;
		int num = argc;
		if (num == 0)
		{
			JSMgr.addJSCSRel(ptr, new HttpDelegate(), false);
		}
		return true;
	}

	public static Action<HttpReqRes> HttpDelegate_openGet_GetDelegate_member0_arg1(CSRepresentedObject objFunction)
	{
		Action<HttpReqRes> result;
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			result = null;
		}
		else
		{
			Action<HttpReqRes> action = JSMgr.getJSFunCSDelegateRel<Action<HttpReqRes>>(objFunction.jsObjID);
			if (action != null)
			{
				result = action;
			}
			else
			{
				action = delegate(HttpReqRes obj)
				{
					// The HttpReqRes handed to the Action is forwarded as the single argument of
					// the script function.
					JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[]
					{
						obj
					});
				};
				JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, action);
				result = action;
			}
		}
		return result;
	}

	private static bool HttpDelegate_openGet__HttpReqRes__ActionT1_HttpReqRes(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			HttpReqRes httpReq = (HttpReqRes)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			// The request is read first and the handler second, matching the script argument
			// order. The handler is null when the function object is missing or has jsObjID 0.
			Action<HttpReqRes> resFunc = JSDataExchangeMgr.GetJSArg<Action<HttpReqRes>>(() => (!JSApi.isFunctionS((int)JSApi.GetType.Arg)) ? ((Action<HttpReqRes>)JSMgr.datax.getObject((int)JSApi.GetType.Arg)) : SlotFramework_Network_HttpDelegate_G.HttpDelegate_openGet_GetDelegate_member0_arg1(JSApi.getFunctionS((int)JSApi.GetType.Arg)));
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, HttpDelegate.openGet(httpReq, resFunc));
		}
		return true;
	}

	/// <summary>
	/// Works like the openGet helper: it returns null for a missing function or jsObjID 0, a cached
	/// wrapper when one is registered for that id, and otherwise a newly registered wrapper.
	/// </summary>
	public static Action<HttpReqRes> HttpDelegate_openPost_GetDelegate_member1_arg1(CSRepresentedObject objFunction)
	{
		Action<HttpReqRes> result;
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			result = null;
		}
		else
		{
			Action<HttpReqRes> action = JSMgr.getJSFunCSDelegateRel<Action<HttpReqRes>>(objFunction.jsObjID);
			if (action != null)
			{
				result = action;
			}
			else
			{
				action = delegate(HttpReqRes obj)
				{
					JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[]
					{
						obj
					});
				};
				JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, action);
				result = action;
			}
		}
		return result;
	}

	private static bool HttpDelegate_openPost__HttpReqRes__ActionT1_HttpReqRes(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			HttpReqRes httpReq = (HttpReqRes)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			Action<HttpReqRes> resFunc = JSDataExchangeMgr.GetJSArg<Action<HttpReqRes>>(() => (!JSApi.isFunctionS((int)JSApi.GetType.Arg)) ? ((Action<HttpReqRes>)JSMgr.datax.getObject((int)JSApi.GetType.Arg)) : SlotFramework_Network_HttpDelegate_G.HttpDelegate_openPost_GetDelegate_member1_arg1(JSApi.getFunctionS((int)JSApi.GetType.Arg)));
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, HttpDelegate.openPost(httpReq, resFunc));
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo item = new JSMgr.CallbackInfo
		{
			type = typeof(HttpDelegate),
			fields = new JSMgr.CSCallbackField[0],
			properties = new JSMgr.CSCallbackProperty[0],
			constructors = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(HttpDelegate_HttpDelegate, ".ctor")
			},
			methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(HttpDelegate_openGet__HttpReqRes__ActionT1_HttpReqRes, "openGet"),
				new JSMgr.MethodCallBackInfo(HttpDelegate_openPost__HttpReqRes__ActionT1_HttpReqRes, "openPost")
			}
		};
		JSMgr.allCallbackInfo.Add(item);
	}
}
