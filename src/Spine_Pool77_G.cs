/*
 * Exposes the generic Spine.Pool<T> to JavaScript without naming T at compile time. The static ID
 * objects describe each member by name, return type and parameter types, with TypeFlag.IsT marking
 * the generic parameter. Callbacks use these IDs to find members by reflection on the runtime type
 * of vc.csObj through GenericTypeCache, or to build a closed constructor through
 * JSDataExchangeMgr. Values of type T pass through getWhatever and setWhatever, and every callback
 * returns early, writing no result, when its lookup yields null.
 */
using System;

public class Spine_Pool77_G
{
	/// <summary>
	/// This ID matches the constructor taking two Int32 parameters; every constructor call resolves
	/// against it.
	/// </summary>
	public static ConstructorID constructorID0 = new ConstructorID(new string[] { "Int32", "Int32" }, new TypeFlag[] { TypeFlag.None, TypeFlag.None });
	public static FieldID fieldID0 = new FieldID("max");
	public static PropertyID propertyID0 = new PropertyID("Count", "Int32", TypeFlag.None);
	public static PropertyID propertyID1 = new PropertyID("Peak", "Int32", TypeFlag.None);
	public static MethodID methodID0 = new MethodID("Clear", "Void", TypeFlag.None);
	public static MethodID methodID1 = new MethodID("Free", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID2 = new MethodID("Obtain", "T", TypeFlag.IsT);
	
	// auto generate begin
	static JSMgr.CSCallbackField fieldCallback0;

	static JSMgr.CSCallbackProperty propertyCallback0;
	static JSMgr.CSCallbackProperty propertyCallback1;

	static JSMgr.CSCallbackMethod methodCallback0;
	static JSMgr.CSCallbackMethod methodCallback1;
	static JSMgr.CSCallbackMethod methodCallback2;
	static JSMgr.CSCallbackMethod methodCallback3;

	// constructors

	static bool PoolA1_PoolA1 ( JSVCall vc, int argc )
	{
		int bindingID = JSApi.getObject(0);

		JSApi.attachFinalizerObject(bindingID);
		argc--;

		// The open type Spine.Pool<> is closed and its constructor matched against constructorID0.
		// A null result means no match, so nothing is bound.
		var type = JSDataExchangeMgr.makeGenericConstructor(typeof( Spine.Pool<> ), constructorID0);
		if (type == null)
		{
			return true;
		}

		// The switch sees two fewer than the incoming count. For an incoming argc of 3, the
		// decrement gives 2 and the switch takes case 1: one Int32 is read and the second
		// parameter is passed as Type.Missing.
		switch(argc - 1)
		{
		case 0:
			// Type.Missing fills each optional parameter the script did not supply.
			JSMgr.addJSCSRel(bindingID,type.Invoke(null, new object[]{Type.Missing, Type.Missing}));
			return true;
		case 1:
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			JSMgr.addJSCSRel(bindingID,type.Invoke(null, new object[]{arg0, Type.Missing}));
			return true;
		case 2:
			Int32 arg1 = (Int32)JSApi.getInt32(0);
			Int32 arg2 = (Int32)JSApi.getInt32(0);
			JSMgr.addJSCSRel(bindingID,type.Invoke(null, new object[]{arg1, arg2}));
			return true;
		}

		return true;
	}

	// property

	static void PoolA1_max( JSVCall vc )
	{
		// max is a field found through fieldID0 on the object's actual closed type. It has only a
		// read path, and the boxed value is unboxed to Int32.
		var fieldInfo = GenericTypeCache.getField( vc.csObj.GetType(), fieldID0 );
		if (fieldInfo == null)
		{
			return;
		}

		var val = fieldInfo.GetValue(vc.csObj);
		JSApi.setInt32(0, (Int32)val);
	}

	static void PoolA1_Count( JSVCall vc )
	{
		var fieldInfo = GenericTypeCache.getProperty( vc.csObj.GetType(), propertyID0 );
		if (fieldInfo == null)
		{
			return;
		}

		// The null second argument means the property has no index parameters.
		var val = fieldInfo.GetValue(vc.csObj, null);
		JSApi.setInt32(0, (Int32)val);
	}

	static void PoolA1_Peak( JSVCall vc )
	{
		var fieldInfo = GenericTypeCache.getProperty( vc.csObj.GetType(), propertyID1 );
		if (fieldInfo == null)
		{
			return;
		}

		var val = fieldInfo.GetValue(vc.csObj, null);
		JSApi.setInt32(0, (Int32)val);
	}

	// method

	static bool PoolA1_Clear ( JSVCall vc, int argc )
	{
		var methodInfo = GenericTypeCache.getMethod( vc.csObj.GetType(), methodID0 );
		if (methodInfo == null)
		{
			return true;
		}

		switch ( argc )
		{
		case 0:
			// A null argument array invokes the parameterless Clear.
			object[] args = null;
			methodInfo.Invoke(vc.csObj, args);
			return true;
		}

		return true;
	}

	static bool PoolA1_Free__T ( JSVCall vc, int argc )
	{
		var methodInfo = GenericTypeCache.getMethod( vc.csObj.GetType(), methodID1 );
		if (methodInfo == null)
		{
			return true;
		}

		switch ( argc )
		{
		case 1:
			// The argument has type T, known only at run time, so it is read as a plain object and
			// handed to Invoke.
			var arg0 = JSMgr.datax.getWhatever(0);
			object[] args = {arg0};
			methodInfo.Invoke(vc.csObj, args);
			return true;
		}

		return true;
	}

	static bool PoolA1_Obtain ( JSVCall vc, int argc )
	{
		var methodInfo = GenericTypeCache.getMethod( vc.csObj.GetType(), methodID2 );
		if (methodInfo == null)
		{
			return true;
		}

		switch ( argc )
		{
		case 0:
			object[] args = null;
			// Obtain returns a T, so its result is written back with setWhatever, which takes any
			// type.
			JSMgr.datax.setWhatever(0,methodInfo.Invoke(vc.csObj, args));
			return true;
		}

		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		// The open generic type is registered, so these callbacks serve Pool objects of any
		// element type. Each callback resolves members against the object's actual type.
		Type type = typeof(Spine.Pool<>);
		ci.type = type;
		// max is listed among the fields, while Count and Peak are properties, matching how each
		// is looked up.
		ci.fields = new JSMgr.CSCallbackField[]{
			PoolA1_max		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			PoolA1_Count,PoolA1_Peak		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)PoolA1_PoolA1, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)PoolA1_Clear, "Clear"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)PoolA1_Free__T, "Free"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)PoolA1_Obtain, "Obtain"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
