/// <summary>
/// Binds LitJson.JsonData to script code. Constructor callbacks create a C# JsonData and link it to
/// the script object under construction. Property callbacks expose the count, the type tests, both
/// indexers and the keys. Method callbacks forward Add, Clear, Equals, getting and setting the JSON
/// type, ToJson, ToString and the implicit conversions. Callbacks read inputs from
/// JSApi.GetType.Arg in call order and write results to the SetType.Rval slot, using primitive
/// setters for plain values and JSMgr.datax.setObject for C# objects. __Register packages them into
/// a JSMgr.CallbackInfo for the JsonData type and adds it to JSMgr.allCallbackInfo.
/// </summary>
public class LitJson_JsonData_G
{
	static bool JsonData_JsonData(JSVCall vc, int argc)
	{
		// For a constructor the first argument is the script object being built, so its index is
		// read before any real constructor argument; that is why argc is reduced by one below.
		int idx0 = JSApi.getObject((int)JSApi.GetType.Arg);
		// The finalizer is attached before the argument-count check, so it is attached even when
		// argc does not match and no C# object is created.
		JSApi.attachFinalizerObject(idx0);
		argc--;
		int argc0 = argc;
		if(argc0 == 0)
		{
			// No value is written to Rval; the relation recorded by addJSCSRel between script
			// object idx0 and the new JsonData is the constructor's whole output.
			JSMgr.addJSCSRel(idx0,new LitJson.JsonData(), false);
		}
		return true;
	}
	static bool JsonData_JsonData1(JSVCall vc, int argc)
	{
		int idx0 = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(idx0);
		argc--;
		int argc0 = argc;
		// For example, a script call with one bool argument arrives with argc 2, which drops to 1
		// after the object index is read, so the bool is read and wrapped.
		if(argc0 == 1)
		{
			bool a0 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			JSMgr.addJSCSRel(idx0,new LitJson.JsonData(a0), false);
		}
		return true;
	}
	static bool JsonData_JsonData2(JSVCall vc, int argc)
	{
		int idx0 = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(idx0);
		argc--;
		int argc0 = argc;
		if(argc0 == 1)
		{
			double a0 = JSApi.getDouble((int)JSApi.GetType.Arg);
			JSMgr.addJSCSRel(idx0,new LitJson.JsonData(a0), false);
		}
		return true;
	}
	static bool JsonData_JsonData3(JSVCall vc, int argc)
	{
		int idx0 = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(idx0);
		argc--;
		int argc0 = argc;
		if(argc0 == 1)
		{
			int a0 = JSApi.getInt32((int)JSApi.GetType.Arg);
			JSMgr.addJSCSRel(idx0,new LitJson.JsonData(a0), false);
		}
		return true;
	}
	static bool JsonData_JsonData4(JSVCall vc, int argc)
	{
		int idx0 = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(idx0);
		argc--;
		int argc0 = argc;
		if(argc0 == 1)
		{
			long a0 = JSApi.getInt64((int)JSApi.GetType.Arg);
			JSMgr.addJSCSRel(idx0,new LitJson.JsonData(a0), false);
		}
		return true;
	}
	static bool JsonData_JsonData5(JSVCall vc, int argc)
	{
		int idx0 = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(idx0);
		argc--;
		int argc0 = argc;
		if(argc0 == 1)
		{
			// The argument is taken untyped through getWhatever and handed to the JsonData(object)
			// overload.
			object a0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			JSMgr.addJSCSRel(idx0,new LitJson.JsonData(a0), false);
		}
		return true;
	}
	static bool JsonData_JsonData6(JSVCall vc, int argc)
	{
		int idx0 = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(idx0);
		argc--;
		int argc0 = argc;
		if(argc0 == 1)
		{
			string a0 = JSApi.getStringS((int)JSApi.GetType.Arg);
			JSMgr.addJSCSRel(idx0,new LitJson.JsonData(a0), false);
		}
		return true;
	}
	static void JsonData_Count(JSVCall vc)
	{
		// As with the interface bindings, vc.csObj must hold a JsonData or the cast throws.
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		int result = csObj.Count;
		JSApi.setInt32((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_IsArray(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		bool result = csObj.IsArray;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_IsBoolean(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		bool result = csObj.IsBoolean;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_IsDouble(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		bool result = csObj.IsDouble;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_IsInt(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		bool result = csObj.IsInt;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_IsLong(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		bool result = csObj.IsLong;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_IsObject(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		bool result = csObj.IsObject;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_IsString(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		bool result = csObj.IsString;
		JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
	}
	static void JsonData_Item_Int32(JSVCall vc)
	{
		// The index is read before checking bGet because it comes first in both directions; in set
		// mode the assigned value follows it and is read second.
		int action0 = JSApi.getInt32((int)JSApi.GetType.Arg);
		if(vc.bGet)
		{
			LitJson.JsonData csObj0 = (LitJson.JsonData)vc.csObj;
			LitJson.JsonData result = csObj0[action0];
			// The element is a C# object, so it goes back through JSMgr.datax.setObject rather
			// than a primitive setter.
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else
		{
			// The assigned value must be a JsonData object held by datax; any other type makes the
			// cast throw.
			LitJson.JsonData a0 = (LitJson.JsonData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			LitJson.JsonData a1 = (LitJson.JsonData)vc.csObj;
			a1[action0] = a0;
		}
	}
	static void JsonData_Item_String(JSVCall vc)
	{
		// Same get/set flow as the int indexer, keyed by a string instead; for example, obj["a"] =
		// v reads "a" first and then v.
		string action0 = JSApi.getStringS((int)JSApi.GetType.Arg);
		if(vc.bGet)
		{
			LitJson.JsonData csObj0 = (LitJson.JsonData)vc.csObj;
			LitJson.JsonData result = csObj0[action0];
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else
		{
			LitJson.JsonData a0 = (LitJson.JsonData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			LitJson.JsonData a1 = (LitJson.JsonData)vc.csObj;
			a1[action0] = a0;
		}
	}
	static void JsonData_Keys(JSVCall vc)
	{
		LitJson.JsonData csObj = (LitJson.JsonData)vc.csObj;
		System.Collections.Generic.ICollection<string> result = csObj.Keys;
		// Keys goes back to script through setObject as a C# ICollection<string> object rather
		// than as a primitive value.
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
	}
	static bool JsonData_Add__Object(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			// The argument is read untyped with getWhatever, so any script value is passed to
			// Add(object), and Add's int result becomes the return value.
			object a0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			int result = ((LitJson.JsonData)vc.csObj).Add(a0);
			JSApi.setInt32((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool JsonData_Clear(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			((LitJson.JsonData)vc.csObj).Clear();
		}
		return true;
	}
	static bool JsonData_Equals__JsonData(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			// The argument is cast to JsonData, so this forwards the JsonData overload of Equals,
			// and a non-JsonData object makes the cast throw.
			LitJson.JsonData a0 = (LitJson.JsonData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			bool result = ((LitJson.JsonData)vc.csObj).Equals(a0);
			JSApi.setBooleanS((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool JsonData_GetJsonType(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			LitJson.JsonType result = ((LitJson.JsonData)vc.csObj).GetJsonType();
			JSApi.setEnum((int)JSApi.SetType.Rval, (int)result);
		}
		return true;
	}
	static bool JsonData_SetJsonType__JsonType(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			// The script passes the type as its int value, which is cast back to JsonType, the
			// reverse of the setEnum call in GetJsonType.
			LitJson.JsonType action0 = (LitJson.JsonType)JSApi.getEnum((int)JSApi.GetType.Arg);
			((LitJson.JsonData)vc.csObj).SetJsonType(action0);
		}
		return true;
	}
	static bool JsonData_ToJson(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			string result = ((LitJson.JsonData)vc.csObj).ToJson();
			JSApi.setStringS((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool JsonData_ToJson__JsonWriter(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 1)
		{
			LitJson.JsonWriter a0 = (LitJson.JsonWriter)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			((LitJson.JsonData)vc.csObj).ToJson(a0);
		}
		return true;
	}
	static bool JsonData_ToString(JSVCall vc, int argc)
	{
		int argc0 = argc;
		if(argc0 == 0)
		{
			string result = ((LitJson.JsonData)vc.csObj).ToString();
			JSApi.setStringS((int)JSApi.SetType.Rval, result);
		}
		return true;
	}
	static bool JsonData_op_Implicit__Boolean_to_JsonData(JSVCall vc, int argc)
	{
		// The implicit-conversion callbacks have no argc check and read exactly one argument on
		// every call.
		bool action0 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
		// The assignment runs JsonData's implicit conversion from bool, producing a new C# object
		// that is handed back through setObject.
		LitJson.JsonData result = action0;
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		return true;
	}
	static bool JsonData_op_Implicit__Double_to_JsonData(JSVCall vc, int argc)
	{
		double action0 = JSApi.getDouble((int)JSApi.GetType.Arg);
		LitJson.JsonData result = action0;
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		return true;
	}
	static bool JsonData_op_Implicit__Int32_to_JsonData(JSVCall vc, int argc)
	{
		int action0 = JSApi.getInt32((int)JSApi.GetType.Arg);
		LitJson.JsonData result = action0;
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		return true;
	}
	static bool JsonData_op_Implicit__Int64_to_JsonData(JSVCall vc, int argc)
	{
		long action0 = JSApi.getInt64((int)JSApi.GetType.Arg);
		LitJson.JsonData result = action0;
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		return true;
	}
	static bool JsonData_op_Implicit__String_to_JsonData(JSVCall vc, int argc)
	{
		string action0 = JSApi.getStringS((int)JSApi.GetType.Arg);
		// The same pattern holds for double, int, long and string: the value is read with the
		// matching getter and converted implicitly by the assignment.
		LitJson.JsonData result = action0;
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		return true;
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(LitJson.JsonData);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		};
		// The two indexers sit in this list with the plain properties; each indexer callback
		// checks vc.bGet itself to act as getter or setter.
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			JsonData_Count,
			JsonData_IsArray,
			JsonData_IsBoolean,
			JsonData_IsDouble,
			JsonData_IsInt,
			JsonData_IsLong,
			JsonData_IsObject,
			JsonData_IsString,
			JsonData_Item_Int32,
			JsonData_Item_String,
			JsonData_Keys
		};
		// All seven constructors register under ".ctor". Each creates its JsonData only when argc,
		// after the script object is dropped, matches its parameter count: 0 for the first and 1
		// for the other six.
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(JsonData_JsonData, ".ctor"),
			new JSMgr.MethodCallBackInfo(JsonData_JsonData1, ".ctor"),
			new JSMgr.MethodCallBackInfo(JsonData_JsonData2, ".ctor"),
			new JSMgr.MethodCallBackInfo(JsonData_JsonData3, ".ctor"),
			new JSMgr.MethodCallBackInfo(JsonData_JsonData4, ".ctor"),
			new JSMgr.MethodCallBackInfo(JsonData_JsonData5, ".ctor"),
			new JSMgr.MethodCallBackInfo(JsonData_JsonData6, ".ctor")
		};
		// Names repeat here: the two ToJson entries differ by argc, while the five op_Implicit
		// entries differ only in which getter reads their argument.
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(JsonData_Add__Object, "Add"),
			new JSMgr.MethodCallBackInfo(JsonData_Clear, "Clear"),
			new JSMgr.MethodCallBackInfo(JsonData_Equals__JsonData, "Equals"),
			new JSMgr.MethodCallBackInfo(JsonData_GetJsonType, "GetJsonType"),
			new JSMgr.MethodCallBackInfo(JsonData_SetJsonType__JsonType, "SetJsonType"),
			new JSMgr.MethodCallBackInfo(JsonData_ToJson, "ToJson"),
			new JSMgr.MethodCallBackInfo(JsonData_ToJson__JsonWriter, "ToJson"),
			new JSMgr.MethodCallBackInfo(JsonData_ToString, "ToString"),
			new JSMgr.MethodCallBackInfo(JsonData_op_Implicit__Boolean_to_JsonData, "op_Implicit"),
			new JSMgr.MethodCallBackInfo(JsonData_op_Implicit__Double_to_JsonData, "op_Implicit"),
			new JSMgr.MethodCallBackInfo(JsonData_op_Implicit__Int32_to_JsonData, "op_Implicit"),
			new JSMgr.MethodCallBackInfo(JsonData_op_Implicit__Int64_to_JsonData, "op_Implicit"),
			new JSMgr.MethodCallBackInfo(JsonData_op_Implicit__String_to_JsonData, "op_Implicit")
		};
		// Appending to JSMgr.allCallbackInfo publishes the JsonData binding beside any other
		// registered types.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
