/*
 * Exposes JsonObject and a few runtime types (_Attribute, IDeserializationCallback, ISerializable,
 * SerializableAttribute) to the JSApi/JSMgr binding layer through one wrapper class per type.
 * Every callback has the signature (JSVCall vc, int argc): it switches on argc, reads arguments
 * through JSApi or JSMgr.datax, calls the C# member on vc.csObj (or the static member), and writes
 * any result back through a matching setter. Each __Register builds a JSMgr.CallbackInfo that
 * pairs those callbacks with member names and appends it to the shared JSMgr.allCallbackInfo list.
 */
using System;
using System.Net.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Wraps JsonObject with one constructor callback and fifteen method callbacks; twelve are
/// parameterless instance getters, initWithJToken takes one argument, and Create and Parse are
/// static.
/// </summary>
public class System_Net_Json_JsonObject_G
{
	static JSMgr.CSCallbackMethod ctorCallback;

	static bool  JsonObject_JsonObject(JSVCall vc, int argc)
	{
		// The object id is fetched and given a finalizer before argc is checked, so this happens
		// even when no JsonObject ends up linked to it.
		int 	jsObjectId = JSApi.getObject(0x0);
		JSApi.attachFinalizerObject(jsObjectId);
		// Worked example: a call arriving with argc 1 becomes 0 here and takes the branch that
		// links a new JsonObject to jsObjectId through addJSCSRel.
		argc--;
		switch (argc)
		{
			case 0:
				JSMgr.addJSCSRel(jsObjectId, new JsonObject(), false);
				return true;
		}

		// Any other count links no C# object and still returns true.
		return true;
	}

	static JSMgr.CSCallbackMethod asBoolCallback;

	static bool  JsonObject_as_bool(JSVCall vc, int argc)
	{
		// Each as_* callback handles only argc 0. The cast throws InvalidCastException when
		// vc.csObj is not a JsonObject, and calling the method throws NullReferenceException when
		// vc.csObj is null.
		switch (argc)
		{
			case 0:
				// The result goes out through the setter that matches the converter's return type,
				// here setBooleanS for bool.
				JSApi.setBooleanS(0x0, ((JsonObject)vc.csObj).as_bool());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asByteCallback;

	static bool  JsonObject_as_byte(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setByte(0x0, ((JsonObject)vc.csObj).as_byte());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asDoubleCallback;

	static bool  JsonObject_as_double(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setDouble(0x0, ((JsonObject)vc.csObj).as_double());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asFloatCallback;

	static bool  JsonObject_as_float(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setSingle(0x0, ((JsonObject)vc.csObj).as_float());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asIntCallback;

	static bool  JsonObject_as_int(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setInt32(0x0, ((JsonObject)vc.csObj).as_int());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asInt16Callback;

	static bool  JsonObject_as_Int16(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setInt16(0x0, ((JsonObject)vc.csObj).as_Int16());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asInt64Callback;

	static bool  JsonObject_as_Int64(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setInt64(0x0, ((JsonObject)vc.csObj).as_Int64());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asStringCallback;

	static bool  JsonObject_as_String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				// Strings go out through setStringS, unlike the numeric results, which each use
				// their own typed setter.
				JSApi.setStringS(0x0, ((JsonObject)vc.csObj).as_String());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asUIntCallback;

	static bool  JsonObject_as_uint(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setUInt32(0x0, ((JsonObject)vc.csObj).as_uint());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asUInt16Callback;

	static bool  JsonObject_as_UInt16(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setUInt16(0x0, ((JsonObject)vc.csObj).as_UInt16());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod asUInt64Callback;

	static bool  JsonObject_as_UInt64(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				JSApi.setUInt64(0x0, ((JsonObject)vc.csObj).as_UInt64());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod getJTokenCallback;

	static bool  JsonObject_getJToken(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				// The JToken is handed back with JSMgr.datax.setObject as an object reference, not
				// through a typed JSApi setter.
				JSMgr.datax.setObject(0x0, ((JsonObject)vc.csObj).getJToken());
				return true;
		}

		return true;
	}

	static JSMgr.CSCallbackMethod initWithJTokenCallback;

	static bool  JsonObject_initWithJToken__JToken(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// A null from getObject passes the cast unchanged, and any non-JToken value throws
				// InvalidCastException before initWithJToken runs.
				JToken 	token = (JToken)JSMgr.datax.getObject(0x0);
				((JsonObject)vc.csObj).initWithJToken(token);
				return true;
			}
		}

		return true;
	}

	static JSMgr.CSCallbackMethod createCallback;

	static bool  JsonObject_Create__JToken(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				JToken 	token = (JToken)JSMgr.datax.getObject(0x0);
				// Create is static, so vc.csObj is not read here; the new JsonObject goes back
				// through datax.setObject.
				JSMgr.datax.setObject(0x0, JsonObject.Create(token));
				return true;
			}
		}

		return true;
	}

	static JSMgr.CSCallbackMethod parseCallback;

	static bool  JsonObject_Parse__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// The JSON text arrives as a string from getStringS. Any exception thrown by
				// JsonObject.Parse passes out of this callback, and no result is set.
				string 	json = JSApi.getStringS(0x0);
				JSMgr.datax.setObject(0x0, JsonObject.Parse(json));
				return true;
			}
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo 	info = new JSMgr.CallbackInfo();
		info.type = typeof(JsonObject);
		info.fields = new JSMgr.CSCallbackField[0];
		info.properties = new JSMgr.CSCallbackProperty[0];
		// The array length must match the number of constructor entries filled in; here it is one.
		info.constructors = new JSMgr.MethodCallBackInfo[1];
		info.constructors[0] = new JSMgr.MethodCallBackInfo(JsonObject_JsonObject, ".ctor");
		// Sized to exactly fifteen for indices 0 to 14. Adding a method means raising this size,
		// or the new assignment throws IndexOutOfRangeException.
		info.methods = new JSMgr.MethodCallBackInfo[15];
		info.methods[0] = new JSMgr.MethodCallBackInfo(JsonObject_as_bool, "as_bool");
		info.methods[1] = new JSMgr.MethodCallBackInfo(JsonObject_as_byte, "as_byte");
		info.methods[2] = new JSMgr.MethodCallBackInfo(JsonObject_as_double, "as_double");
		info.methods[3] = new JSMgr.MethodCallBackInfo(JsonObject_as_float, "as_float");
		info.methods[4] = new JSMgr.MethodCallBackInfo(JsonObject_as_int, "as_int");
		info.methods[5] = new JSMgr.MethodCallBackInfo(JsonObject_as_Int16, "as_Int16");
		info.methods[6] = new JSMgr.MethodCallBackInfo(JsonObject_as_Int64, "as_Int64");
		info.methods[7] = new JSMgr.MethodCallBackInfo(JsonObject_as_String, "as_String");
		info.methods[8] = new JSMgr.MethodCallBackInfo(JsonObject_as_uint, "as_uint");
		info.methods[9] = new JSMgr.MethodCallBackInfo(JsonObject_as_UInt16, "as_UInt16");
		info.methods[10] = new JSMgr.MethodCallBackInfo(JsonObject_as_UInt64, "as_UInt64");
		info.methods[11] = new JSMgr.MethodCallBackInfo(JsonObject_getJToken, "getJToken");
		info.methods[12] = new JSMgr.MethodCallBackInfo(JsonObject_initWithJToken__JToken, "initWithJToken");
		info.methods[13] = new JSMgr.MethodCallBackInfo(JsonObject_Create__JToken, "Create");
		info.methods[14] = new JSMgr.MethodCallBackInfo(JsonObject_Parse__String, "Parse");
		// Registration only appends to the list, so calling __Register twice adds a second
		// CallbackInfo for the same type.
		JSMgr.allCallbackInfo.Add(info);
	}
}

/// <summary>
/// Exposes the single GetTypeInfoCount method of _Attribute, whose uint result comes back through
/// an out parameter.
/// </summary>
public class System_Runtime_InteropServices__Attribute_G
{
	static JSMgr.CSCallbackMethod getTypeInfoCountCallback;

	static bool  _Attribute_GetTypeInfoCount__UInt32(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// The index returned by incArgIndex is kept so setArgIndex can put it back after
				// the call, and only then does setUInt32 write the out value count.
				int 	argIndex = JSApi.incArgIndex();
				uint 	count;
				((System.Runtime.InteropServices._Attribute)vc.csObj).GetTypeInfoCount(out count);
				JSApi.setArgIndex(argIndex);
				JSApi.setUInt32(0x1, count);
				return true;
			}
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo 	info = new JSMgr.CallbackInfo();
		info.type = typeof(System.Runtime.InteropServices._Attribute);
		info.fields = new JSMgr.CSCallbackField[0];
		info.properties = new JSMgr.CSCallbackProperty[0];
		info.constructors = new JSMgr.MethodCallBackInfo[0];
		info.methods = new JSMgr.MethodCallBackInfo[1];
		info.methods[0] = new JSMgr.MethodCallBackInfo(_Attribute_GetTypeInfoCount__UInt32, "GetTypeInfoCount");
		JSMgr.allCallbackInfo.Add(info);
	}
}

public class System_Runtime_Serialization_IDeserializationCallback_G
{
	static JSMgr.CSCallbackMethod onDeserializationCallback;

	static bool  IDeserializationCallback_OnDeserialization__Object(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// getWhatever yields a value of any kind, which is passed unchanged as the sender
				// argument.
				object 	sender = JSMgr.datax.getWhatever(0x0);
				((System.Runtime.Serialization.IDeserializationCallback)vc.csObj).OnDeserialization(sender);
				return true;
			}
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo 	info = new JSMgr.CallbackInfo();
		info.type = typeof(System.Runtime.Serialization.IDeserializationCallback);
		info.fields = new JSMgr.CSCallbackField[0];
		info.properties = new JSMgr.CSCallbackProperty[0];
		info.constructors = new JSMgr.MethodCallBackInfo[0];
		info.methods = new JSMgr.MethodCallBackInfo[1];
		info.methods[0] = new JSMgr.MethodCallBackInfo(IDeserializationCallback_OnDeserialization__Object, "OnDeserialization");
		JSMgr.allCallbackInfo.Add(info);
	}
}

public class System_Runtime_Serialization_ISerializable_G
{
	static JSMgr.CSCallbackMethod getObjectDataCallback;

	static bool  ISerializable_GetObjectData__SerializationInfo__StreamingContext(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
			{
				// StreamingContext is a struct, so its unboxing cast throws NullReferenceException
				// on a null and InvalidCastException on any other type, while SerializationInfo, a
				// class, accepts null.
				System.Runtime.Serialization.SerializationInfo 	serializationInfo = (System.Runtime.Serialization.SerializationInfo)JSMgr.datax.getObject(0x0);
				System.Runtime.Serialization.StreamingContext 	context = (System.Runtime.Serialization.StreamingContext)JSMgr.datax.getObject(0x0);
				((System.Runtime.Serialization.ISerializable)vc.csObj).GetObjectData(serializationInfo, context);
				return true;
			}
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo 	info = new JSMgr.CallbackInfo();
		info.type = typeof(System.Runtime.Serialization.ISerializable);
		info.fields = new JSMgr.CSCallbackField[0];
		info.properties = new JSMgr.CSCallbackProperty[0];
		info.constructors = new JSMgr.MethodCallBackInfo[0];
		info.methods = new JSMgr.MethodCallBackInfo[1];
		info.methods[0] = new JSMgr.MethodCallBackInfo(ISerializable_GetObjectData__SerializationInfo__StreamingContext, "GetObjectData");
		JSMgr.allCallbackInfo.Add(info);
	}
}

public class System_SerializableAttribute_G
{
	static JSMgr.CSCallbackMethod ctorCallback;

	static bool  SerializableAttribute_SerializableAttribute(JSVCall vc, int argc)
	{
		// Follows the same pattern as the JsonObject constructor: the id is fetched and finalized
		// first, and only an entry argc of 1 reaches case 0 after the decrement.
		int 	jsObjectId = JSApi.getObject(0x0);
		JSApi.attachFinalizerObject(jsObjectId);
		argc--;
		switch (argc)
		{
			case 0:
				JSMgr.addJSCSRel(jsObjectId, new System.SerializableAttribute(), false);
				return true;
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo 	info = new JSMgr.CallbackInfo();
		info.type = typeof(System.SerializableAttribute);
		info.fields = new JSMgr.CSCallbackField[0];
		info.properties = new JSMgr.CSCallbackProperty[0];
		info.constructors = new JSMgr.MethodCallBackInfo[1];
		info.constructors[0] = new JSMgr.MethodCallBackInfo(SerializableAttribute_SerializableAttribute, ".ctor");
		// The attribute exposes no methods, fields or properties, so those arrays are empty and
		// only the constructor is registered.
		info.methods = new JSMgr.MethodCallBackInfo[0];
		JSMgr.allCallbackInfo.Add(info);
	}
}
