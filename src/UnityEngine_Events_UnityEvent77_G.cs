/*
 * Bridges script calls to AddListener, Invoke and RemoveListener on the open generic UnityEvent<>,
 * whose concrete T0 is known only from the runtime object. Each wrapper finds the closed method by
 * reflection, using GenericTypeCache with a MethodID descriptor. A script function passed as a
 * listener is wrapped in a UnityAction<T0> that calls back into script. That delegate is recorded
 * per jsObjID, so a later RemoveListener for the same function can receive the delegate that
 * AddListener stored.
 */
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UnityEngine_Events_UnityEvent77_G
{
	static JSMgr.CSCallbackMethod _m0 = null;

	static JSMgr.CSCallbackMethod _m1 = null;

	static JSMgr.CSCallbackMethod _m2 = null;

	/// <summary>
	/// Returns null for a missing function or jsObjID 0; otherwise it reuses the delegate already
	/// recorded for that jsObjID, or builds and records a new one.
	/// </summary>
	public static UnityAction<T0> UnityEventA1_AddListener_GetDelegate_member0_arg0<T0>(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		object jSFunCSDelegateRel = JSMgr.getJSFunCSDelegateRel<UnityAction<T0>>(objFunction.jsObjID);
		if (jSFunCSDelegateRel != null)
		{
			return (UnityAction<T0>)jSFunCSDelegateRel;
		}
		// The closure captures objFunction and passes the event argument, boxed in an object
		// array, to the script function with that id.
		UnityAction<T0> a = delegate(T0 arg0)
		{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[] { arg0 });
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, a);
		return a;
	}

	private static bool UnityEventA1_AddListener__UnityActionT1_T0(JSVCall vc, int argc)
	{
		// methodID0 describes AddListener(UnityAction`1) returning Void; the match is made against
		// the runtime type, for example UnityEvent<int>, so the found method takes
		// UnityAction<int>.
		System.Reflection.MethodInfo method = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID0);
		// If no method matches, the call does nothing and still returns true, as does any argc
		// other than 1.
		if (method == null)
		{
			return true;
		}
		switch (argc)
		{
			case 1:
			{
				object arg0 = JSDataExchangeMgr.GetJSArg<object>(delegate
				{
					if (JSApi.isFunctionS(0))
					{
						// The delegate factory is closed over the listener's own type arguments;
						// for a UnityAction<int> parameter, GetGenericArguments gives [int], so
						// UnityEventA1_AddListener_GetDelegate_member0_arg0<int> is called.
						var tType = typeof(UnityEngine_Events_UnityEvent77_G).GetMethod("UnityEventA1_AddListener_GetDelegate_member0_arg0").MakeGenericMethod(method.GetParameters()[0].ParameterType.GetGenericArguments());
						return tType.Invoke(null, new object[] { JSApi.getFunctionS(0) });
					}
					else
					{
						// A value that is not a script function is passed on as a plain object,
						// with no wrapping.
						return JSMgr.datax.getObject(0);
					}
				});
				object[] array = new object[1]
				{
					arg0
				};
				method.Invoke(vc.csObj, array);
				break;
			}
		}
		return true;
	}

	private static bool UnityEventA1_Invoke__T0(JSVCall vc, int argc)
	{
		// methodID1 matches Invoke by a single parameter flagged IsT, so the match depends only on
		// the method name and arity.
		System.Reflection.MethodInfo method = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID1);
		if (method == null)
		{
			return true;
		}
		switch (argc)
		{
			case 1:
			{
				// getWhatever reads argument 0 untyped, and reflection must be able to pass it as
				// T0; if it cannot, method.Invoke throws.
				object whatever = JSMgr.datax.getWhatever(0);
				object[] array = new object[1]
				{
					whatever
				};
				method.Invoke(vc.csObj, array);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Same cache-or-create logic as the AddListener factory; both consult the same jsObjID record.
	/// </summary>
	public static UnityAction<T0> UnityEventA1_RemoveListener_GetDelegate_member2_arg0<T0>(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		// Returning the recorded delegate instead of a fresh closure lets RemoveListener hand
		// UnityEvent the same delegate instance that AddListener registered.
		object jSFunCSDelegateRel = JSMgr.getJSFunCSDelegateRel<UnityAction<T0>>(objFunction.jsObjID);
		if (jSFunCSDelegateRel != null)
		{
			return (UnityAction<T0>)jSFunCSDelegateRel;
		}
		UnityAction<T0> a = delegate(T0 arg0)
		{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[] { arg0 });
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, a);
		return a;
	}

	private static bool UnityEventA1_RemoveListener__UnityActionT1_T0(JSVCall vc, int argc)
	{
		// methodID2 selects RemoveListener(UnityAction`1), resolved on the concrete event type as
		// with AddListener.
		System.Reflection.MethodInfo method = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID2);
		if (method == null)
		{
			return true;
		}
		switch (argc)
		{
			case 1:
			{
				object arg0 = JSDataExchangeMgr.GetJSArg<object>(delegate
				{
					if (JSApi.isFunctionS(0))
					{
						// The type arguments come from the resolved RemoveListener parameter; for
						// UnityEvent<string>, this builds the factory closed over string.
						var tType = typeof(UnityEngine_Events_UnityEvent77_G).GetMethod("UnityEventA1_RemoveListener_GetDelegate_member2_arg0").MakeGenericMethod(method.GetParameters()[0].ParameterType.GetGenericArguments());
						return tType.Invoke(null, new object[] { JSApi.getFunctionS(0) });
					}
					else
					{
						return JSMgr.datax.getObject(0);
					}
				});
				object[] array = new object[1]
				{
					arg0
				};
				method.Invoke(vc.csObj, array);
				break;
			}
		}
		return true;
	}

	/// <summary>
	/// Registers the open generic UnityEvent&lt;&gt;, so one entry serves every T0; the method
	/// names listed here are paired with their wrappers.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo cbinfo;
		JSMgr.MethodCallBackInfo[] methods;
		cbinfo = default(JSMgr.CallbackInfo);
		cbinfo.type = typeof(UnityEvent<>);
		cbinfo.fields = new JSMgr.CSCallbackField[0];
		cbinfo.properties = new JSMgr.CSCallbackProperty[0];
		cbinfo.constructors = new JSMgr.MethodCallBackInfo[0];
		methods = new JSMgr.MethodCallBackInfo[3]
		{
			new JSMgr.MethodCallBackInfo(UnityEventA1_AddListener__UnityActionT1_T0, "AddListener"),
			new JSMgr.MethodCallBackInfo(UnityEventA1_Invoke__T0, "Invoke"),
			new JSMgr.MethodCallBackInfo(UnityEventA1_RemoveListener__UnityActionT1_T0, "RemoveListener")
		};
		cbinfo.methods = methods;
		JSMgr.allCallbackInfo.Add(cbinfo);
	}

	/// <summary>
	/// The descriptors give the method name, return type name, and parameter type names with flags;
	/// IsGenericType marks UnityAction`1 as a generic parameter type.
	/// </summary>
	public static MethodID methodID0 = new MethodID("AddListener", "Void", TypeFlag.None, new string[] { "UnityAction`1" }, new TypeFlag[] { TypeFlag.IsGenericType });

	/// <summary>
	/// IsT marks T0 as the event's own type parameter, not a concrete type name.
	/// </summary>
	public static MethodID methodID1 = new MethodID("Invoke", "Void", TypeFlag.None, new string[] { "T0" }, new TypeFlag[] { TypeFlag.IsT });

	public static MethodID methodID2 = new MethodID("RemoveListener", "Void", TypeFlag.None, new string[] { "UnityAction`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
}
