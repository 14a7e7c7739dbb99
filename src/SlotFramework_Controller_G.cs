/*
 * Exposes the static controller to script code as one callback per method. Each callback checks
 * the argument count, reads any string, boolean or integer argument, calls the static method and
 * writes any boolean, string or object result to the return slot. The conversion-data callback may
 * arrive as a script function, which a helper wraps into a cached System.Action so the same
 * function always maps to one delegate. __Register gathers every callback under its script-visible
 * name and lists no constructors, fields or properties, so script code reaches only the statics.
 */
using System;

public class SlotFramework_Controller_G
{
	/// <summary>
	/// Every callback here acts only when argc equals the wrapped method's arity. Otherwise it
	/// calls nothing, sets no return value and still returns true. vc goes unused because every
	/// wrapped member is static.
	/// </summary>
	private static bool Controller_ApplicationQuit(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.ApplicationQuit();
		}
		return true;
	}

	private static bool Controller_backToHome(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.backToHome();
		}
		return true;
	}

	private static bool Controller_checkLoadInitScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			// Boolean results go back through the result slot; a call that passes any argument
			// skips this, so the script side gets no value at all.
			JSApi.setBooleanS((int)JSApi.SetType.Rval, SlotFramework.Controller.checkLoadInitScene());
		}
		return true;
	}

	private static bool Controller_enableCursor__Boolean(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			bool b = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.Controller.enableCursor(b);
		}
		return true;
	}

	private static bool Controller_getAppsflyerId(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			// String results use setStringS, the same route as the scene-name getters below.
			JSApi.setStringS((int)JSApi.SetType.Rval, SlotFramework.Controller.getAppsflyerId());
		}
		return true;
	}

	private static bool Controller_getCurrentScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			JSApi.setStringS((int)JSApi.SetType.Rval, SlotFramework.Controller.getCurrentScene());
		}
		return true;
	}

	private static bool Controller_getInappPurchaser(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			// Object results such as the purchaser go through JSMgr.datax rather than a typed
			// setter, since no primitive setter fits them.
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, SlotFramework.Controller.getInappPurchaser());
		}
		return true;
	}

	private static bool Controller_getPrevScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			JSApi.setStringS((int)JSApi.SetType.Rval, SlotFramework.Controller.getPrevScene());
		}
		return true;
	}

	private static bool Controller_initController(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			JSApi.setBooleanS((int)JSApi.SetType.Rval, SlotFramework.Controller.initController());
		}
		return true;
	}

	private static bool Controller_isEnableCursour(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			JSApi.setBooleanS((int)JSApi.SetType.Rval, SlotFramework.Controller.isEnableCursour());
		}
		return true;
	}

	private static bool Controller_isHomeScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			JSApi.setBooleanS((int)JSApi.SetType.Rval, SlotFramework.Controller.isHomeScene());
		}
		return true;
	}

	private static bool Controller_isInited(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			JSApi.setBooleanS((int)JSApi.SetType.Rval, SlotFramework.Controller.isInited());
		}
		return true;
	}

	private static bool Controller_isInSlotScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			JSApi.setBooleanS((int)JSApi.SetType.Rval, SlotFramework.Controller.isInSlotScene());
		}
		return true;
	}

	private static bool Controller_jsgc(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.jsgc();
		}
		return true;
	}

	private static bool Controller_loadHomeScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.loadHomeScene();
		}
		return true;
	}

	private static bool Controller_loadLoungeScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.loadLoungeScene();
		}
		return true;
	}

	private static bool Controller_loadScene__String(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			string b = JSApi.getStringS((int)JSApi.GetType.Arg);
			SlotFramework.Controller.loadScene(b);
		}
		return true;
	}

	private static bool Controller_loadSceneAsync__String(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			string b = JSApi.getStringS((int)JSApi.GetType.Arg);
			// The value loadSceneAsync returns is handed back as an object through JSMgr.datax,
			// like the purchaser above.
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, SlotFramework.Controller.loadSceneAsync(b));
		}
		return true;
	}

	private static bool Controller_loadSlotScene__String(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			string b = JSApi.getStringS((int)JSApi.GetType.Arg);
			SlotFramework.Controller.loadSlotScene(b);
		}
		return true;
	}

	private static bool Controller_OnApplicationPause__Boolean(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			bool b = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.Controller.OnApplicationPause(b);
		}
		return true;
	}

	private static bool Controller_onControllerInit(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.onControllerInit();
		}
		return true;
	}

	private static bool Controller_removeAssetBundleBySlotId__String(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			string b = JSApi.getStringS((int)JSApi.GetType.Arg);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, SlotFramework.Controller.removeAssetBundleBySlotId(b));
		}
		return true;
	}

	private static bool Controller_restartGame(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.restartGame();
		}
		return true;
	}

	private static bool Controller_restartScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.restartScene();
		}
		return true;
	}

	/// <summary>
	/// Turns a script function into a System.Action. A null wrapper or a jsObjID of 0 yields null.
	/// Otherwise the cache keyed by jsObjID is checked first, so passing the same script function
	/// twice returns the same delegate instance rather than a second wrapper.
	/// </summary>
	public static System.Action Controller_SetOnConversionData_GetDelegate_member24_arg0(CSRepresentedObject objFunction)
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
		// The wrapper captures objFunction and invokes the script function by its id each time the
		// Action fires; any value the function produces is not used, matching Action's void
		// signature.
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
	}
	);
		// Caching the new wrapper here is what lets the lookup above return it on the next call
		// with this id.
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		return ret;
	}

	private static bool Controller_SetOnConversionData__Action(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			// GetJSArg takes a factory, so the argument is read only inside it. A script function
			// is wrapped through the cached helper, and any other value is treated as an object
			// holding an Action.
			System.Action b = JSDataExchangeMgr.GetJSArg<System.Action>(()=>{
				if(JSApi.isFunctionS((int)JSApi.GetType.Arg))
				{
					return SlotFramework_Controller_G.Controller_SetOnConversionData_GetDelegate_member24_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
				}
				else
				{
					// A null argument passes through the cast as a null Action, while an object of
					// any other type makes the cast throw InvalidCastException.
					return (System.Action)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				}
			}
			);
			SlotFramework.Controller.SetOnConversionData(b);
		}
		return true;
	}

	private static bool Controller_setPrevScene(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.setPrevScene();
		}
		return true;
	}

	private static bool Controller_setRestartTimeOut__Int32(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			int b = JSApi.getInt32((int)JSApi.GetType.Arg);
			// The timeout arrives as a 32-bit integer, so the value is read with getInt32 rather
			// than the 64-bit reader used for counts.
			SlotFramework.Controller.setRestartTimeOut(b);
		}
		return true;
	}

	private static bool Controller_unloadScene__String(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 1)
		{
			string b = JSApi.getStringS((int)JSApi.GetType.Arg);
			SlotFramework.Controller.unloadScene(b);
		}
		return true;
	}

	private static bool Controller_UnloadUnusedAssets(JSVCall vc, int argc)
	{
		int a = argc;
		if (a == 0)
		{
			SlotFramework.Controller.UnloadUnusedAssets();
		}
		return true;
	}

	public static void __Register()
	{
		// No constructors are listed because the controller is reached only through static calls.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.Controller);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		// Each entry pairs a callback with the name script code calls it by; the names match the
		// C# method names, including isEnableCursour as spelled.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(Controller_ApplicationQuit, "ApplicationQuit"),
			new JSMgr.MethodCallBackInfo(Controller_backToHome, "backToHome"),
			new JSMgr.MethodCallBackInfo(Controller_checkLoadInitScene, "checkLoadInitScene"),
			new JSMgr.MethodCallBackInfo(Controller_enableCursor__Boolean, "enableCursor"),
			new JSMgr.MethodCallBackInfo(Controller_getAppsflyerId, "getAppsflyerId"),
			new JSMgr.MethodCallBackInfo(Controller_getCurrentScene, "getCurrentScene"),
			new JSMgr.MethodCallBackInfo(Controller_getInappPurchaser, "getInappPurchaser"),
			new JSMgr.MethodCallBackInfo(Controller_getPrevScene, "getPrevScene"),
			new JSMgr.MethodCallBackInfo(Controller_initController, "initController"),
			new JSMgr.MethodCallBackInfo(Controller_isEnableCursour, "isEnableCursour"),
			new JSMgr.MethodCallBackInfo(Controller_isHomeScene, "isHomeScene"),
			new JSMgr.MethodCallBackInfo(Controller_isInited, "isInited"),
			new JSMgr.MethodCallBackInfo(Controller_isInSlotScene, "isInSlotScene"),
			new JSMgr.MethodCallBackInfo(Controller_jsgc, "jsgc"),
			new JSMgr.MethodCallBackInfo(Controller_loadHomeScene, "loadHomeScene"),
			new JSMgr.MethodCallBackInfo(Controller_loadLoungeScene, "loadLoungeScene"),
			new JSMgr.MethodCallBackInfo(Controller_loadScene__String, "loadScene"),
			new JSMgr.MethodCallBackInfo(Controller_loadSceneAsync__String, "loadSceneAsync"),
			new JSMgr.MethodCallBackInfo(Controller_loadSlotScene__String, "loadSlotScene"),
			new JSMgr.MethodCallBackInfo(Controller_OnApplicationPause__Boolean, "OnApplicationPause"),
			new JSMgr.MethodCallBackInfo(Controller_onControllerInit, "onControllerInit"),
			new JSMgr.MethodCallBackInfo(Controller_removeAssetBundleBySlotId__String, "removeAssetBundleBySlotId"),
			new JSMgr.MethodCallBackInfo(Controller_restartGame, "restartGame"),
			new JSMgr.MethodCallBackInfo(Controller_restartScene, "restartScene"),
			new JSMgr.MethodCallBackInfo(Controller_SetOnConversionData__Action, "SetOnConversionData"),
			new JSMgr.MethodCallBackInfo(Controller_setPrevScene, "setPrevScene"),
			new JSMgr.MethodCallBackInfo(Controller_setRestartTimeOut__Int32, "setRestartTimeOut"),
			new JSMgr.MethodCallBackInfo(Controller_unloadScene__String, "unloadScene"),
			new JSMgr.MethodCallBackInfo(Controller_UnloadUnusedAssets, "UnloadUnusedAssets"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
