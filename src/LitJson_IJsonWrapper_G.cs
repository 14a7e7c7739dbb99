/// <summary>
/// Exposes the members of the LitJson.IJsonWrapper interface to script code as static callbacks.
/// Each callback takes its target object from vc.csObj and moves values through JSApi. Property
/// callbacks take only the call context and write the property value to the return slot. Method
/// callbacks also take the script argument count and act only when it matches the member's
/// parameter count, returning true either way. __Register gathers these callbacks into one
/// JSMgr.CallbackInfo for the interface type and appends it to JSMgr.allCallbackInfo, so scripts
/// can reach them only after it has run.
/// </summary>
public class LitJson_IJsonWrapper_G
{
	static void IJsonWrapper_IsArray(JSVCall vc)
	{
		// vc.csObj is cast to the interface, so the object the call targets must implement
		// IJsonWrapper or the cast throws InvalidCastException.
		LitJson.IJsonWrapper csObj = (LitJson.IJsonWrapper)vc.csObj;
		bool result = csObj.IsArray;
		// SetType.Rval selects the script return slot, and every property callback in this class
		// writes its result there and returns nothing.
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void IJsonWrapper_IsBoolean(JSVCall vc)
	{
		LitJson.IJsonWrapper csObj = (LitJson.IJsonWrapper)vc.csObj;
		bool result = csObj.IsBoolean;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void IJsonWrapper_IsDouble(JSVCall vc)
	{
		LitJson.IJsonWrapper csObj = (LitJson.IJsonWrapper)vc.csObj;
		bool result = csObj.IsDouble;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void IJsonWrapper_IsInt(JSVCall vc)
	{
		LitJson.IJsonWrapper csObj = (LitJson.IJsonWrapper)vc.csObj;
		bool result = csObj.IsInt;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void IJsonWrapper_IsLong(JSVCall vc)
	{
		LitJson.IJsonWrapper csObj = (LitJson.IJsonWrapper)vc.csObj;
		bool result = csObj.IsLong;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void IJsonWrapper_IsObject(JSVCall vc)
	{
		LitJson.IJsonWrapper csObj = (LitJson.IJsonWrapper)vc.csObj;
		bool result = csObj.IsObject;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void IJsonWrapper_IsString(JSVCall vc)
	{
		LitJson.IJsonWrapper csObj = (LitJson.IJsonWrapper)vc.csObj;
		bool result = csObj.IsString;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static bool IJsonWrapper_GetBoolean(JSVCall vc, int argc)
	{
		int argc0 = argc;
		// With any other argument count nothing is called or written, yet the callback still
		// returns true.
		if(argc0 == 0)
		{
			bool result = ((LitJson.IJsonWrapper)vc.csObj).GetBoolean();
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool IJsonWrapper_GetDouble(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			double result = ((LitJson.IJsonWrapper)vc.csObj).GetDouble();
			JSApi.setDouble((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool IJsonWrapper_GetInt(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			int result = ((LitJson.IJsonWrapper)vc.csObj).GetInt();
			JSApi.setInt32((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool IJsonWrapper_GetJsonType(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			LitJson.JsonType result = ((LitJson.IJsonWrapper)vc.csObj).GetJsonType();
			// The enum crosses to script as its int value, and SetJsonType below casts that int
			// back the same way.
			JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
		}
		return true;
	}
	static bool IJsonWrapper_GetLong(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			long result = ((LitJson.IJsonWrapper)vc.csObj).GetLong();
			// Long results go out through setInt64, which matches the getInt64 read that SetLong
			// uses for its argument.
			JSApi.setInt64((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool IJsonWrapper_GetString(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			string result = ((LitJson.IJsonWrapper)vc.csObj).GetString();
			JSApi.setStringS((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool IJsonWrapper_SetBoolean__Boolean(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			// The single argument is read from the Arg side, and because the setter is void, no
			// return value is written.
			bool action0 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			((LitJson.IJsonWrapper)vc.csObj).SetBoolean(action0);
		}
		return true;
	}
	static bool IJsonWrapper_SetDouble__Double(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			double action0 = JSApi.getDouble((int)JSApi.GetType.Arg);
			((LitJson.IJsonWrapper)vc.csObj).SetDouble(action0);
		}
		return true;
	}
	static bool IJsonWrapper_SetInt__Int32(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			int action0 = JSApi.getInt32((int)JSApi.GetType.Arg);
			((LitJson.IJsonWrapper)vc.csObj).SetInt(action0);
		}
		return true;
	}
	static bool IJsonWrapper_SetJsonType__JsonType(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			LitJson.JsonType action0 = (LitJson.JsonType)JSApi.getEnum((int)JSApi.GetType.Arg);
			((LitJson.IJsonWrapper)vc.csObj).SetJsonType(action0);
		}
		return true;
	}
	static bool IJsonWrapper_SetLong__Int64(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			long action0 = JSApi.getInt64((int)JSApi.GetType.Arg);
			((LitJson.IJsonWrapper)vc.csObj).SetLong(action0);
		}
		return true;
	}
	static bool IJsonWrapper_SetString__String(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			string action0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			((LitJson.IJsonWrapper)vc.csObj).SetString(action0);
		}
		return true;
	}
	static bool IJsonWrapper_ToJson(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			string result = ((LitJson.IJsonWrapper)vc.csObj).ToJson();
			JSApi.setStringS((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool IJsonWrapper_ToJson__JsonWriter(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			// The writer comes from JSMgr.datax.getObject and is cast, so a fetched object that is
			// not a JsonWriter makes the cast throw.
			LitJson.JsonWriter a0 = (LitJson.JsonWriter)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			((LitJson.IJsonWrapper)vc.csObj).ToJson(a0);
		}
		return true;
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(LitJson.IJsonWrapper);
		// The interface exposes no fields and, being an interface, has no constructors, so both
		// arrays stay empty.
		ci.fields = new JSMgr.CSCallbackField[]
		{
		};
		// Property callbacks are listed as bare delegates with no member name, unlike the method
		// entries below, which carry the name scripts use.
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			IJsonWrapper_IsArray,
			IJsonWrapper_IsBoolean,
			IJsonWrapper_IsDouble,
			IJsonWrapper_IsInt,
			IJsonWrapper_IsLong,
			IJsonWrapper_IsObject,
			IJsonWrapper_IsString
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
		};
		// Both ToJson entries share one name; each acts only for its own argc, 0 for the
		// string-returning form and 1 for the writer form.
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(IJsonWrapper_GetBoolean, "GetBoolean"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_GetDouble, "GetDouble"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_GetInt, "GetInt"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_GetJsonType, "GetJsonType"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_GetLong, "GetLong"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_GetString, "GetString"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_SetBoolean__Boolean, "SetBoolean"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_SetDouble__Double, "SetDouble"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_SetInt__Int32, "SetInt"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_SetJsonType__JsonType, "SetJsonType"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_SetLong__Int64, "SetLong"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_SetString__String, "SetString"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_ToJson, "ToJson"),
			new JSMgr.MethodCallBackInfo(IJsonWrapper_ToJson__JsonWriter, "ToJson")
		};
		// Appending to the shared JSMgr.allCallbackInfo list is what publishes this binding.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
