/*
 * Exposes the static easing members of SlotTween.Back to script code through JSMgr callbacks. Four
 * field getters read an easing value from SlotTween.Back and return it through slot 0 of
 * JSMgr.datax. Eight method callbacks each build a closed generic MethodInfo with
 * JSDataExchangeMgr.makeGenericMethod from one of the methodID descriptors, read the T value (plus
 * one Single for the With forms), invoke it by reflection and write the boxed result back.
 * __Register bundles the field delegates and the name-tagged method delegates into one
 * JSMgr.CallbackInfo and appends it to JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;
using System.Reflection;

public class SlotTween_Back_G {
	// fields
	static JSMgr.CSCallbackField easeInField = Back_EaseIn;
	static JSMgr.CSCallbackField easeInOutField = Back_EaseInOut;
	static JSMgr.CSCallbackField easeOutField = Back_EaseOut;
	static JSMgr.CSCallbackField easeOutInField = Back_EaseOutIn;
	// static methods
	static JSMgr.CSCallbackMethod easeInBackMethod = Back_EaseInBackT1__T;
	/// <summary>
	/// Method delegates, each paired in __Register with the script-visible name it answers to; the
	/// With variants expect one extra Single after the T value.
	/// </summary>
	static JSMgr.CSCallbackMethod easeInBackWithMethod = Back_EaseInBackWithT1__T__Single;
	static JSMgr.CSCallbackMethod easeInOutBackMethod = Back_EaseInOutBackT1__T;
	static JSMgr.CSCallbackMethod easeInOutBackWithMethod = Back_EaseInOutBackWithT1__T__Single;
	static JSMgr.CSCallbackMethod easeOutBackMethod = Back_EaseOutBackT1__T;
	static JSMgr.CSCallbackMethod easeOutBackWithMethod = Back_EaseOutBackWithT1__T__Single;
	static JSMgr.CSCallbackMethod easeOutInBackMethod = Back_EaseOutInBackT1__T;
	static JSMgr.CSCallbackMethod easeOutInBackWithMethod = Back_EaseOutInBackWithT1__T__Single;

	// fields
	/// <summary>
	/// Back_EaseIn 
	/// </summary>
	static void Back_EaseIn(JSVCall vc)
	{
		{
			
			// Static field read: vc is not used, and the value is taken from SlotTween.Back.EaseIn
			// on every call, with nothing cached here.
			var result = SlotTween.Back.EaseIn;
			
			
			// Slot 0 of JSMgr.datax carries the return value back to the caller; every getter in
			// this class uses the same slot.
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	static void Back_EaseInOut(JSVCall vc)
	{
		{
			
			var result = SlotTween.Back.EaseInOut;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	static void Back_EaseOut(JSVCall vc)
	{
		{
			
			var result = SlotTween.Back.EaseOut;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	static void Back_EaseOutIn(JSVCall vc)
	{
		{
			
			var result = SlotTween.Back.EaseOutIn;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	// static methods
	static bool Back_EaseInBackT1__T(JSVCall vc, int argc) {
		
		// Builds a closed generic MethodInfo on SlotTween.Back from the methodID0 descriptor; on
		// null the callback returns true without reading arguments or setting a result.
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID0, 1);
		if (genericMethod == null) {
			return true;
		}
		// One is taken off argc before matching the method's own parameter count: argc 2 gives
		// paramCount 1 and runs the call, while argc 1 or 3 skips it.
		int paramCount = argc - 1;
		if (paramCount == 1) {
			
			// The T argument is read untyped with getWhatever, since reflection only needs it
			// boxed in the object array.
			var arg0 = JSMgr.datax.getWhatever(0);
			object[] arg = { arg0 };
			
			// The target is null because the method is static; an exception thrown inside
			// EaseInBack reaches the caller wrapped in a TargetInvocationException.
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		// On a count mismatch nothing is invoked and no result is set, but true is still returned.
		return true;
	}
	
	/// <summary>
	/// EaseInBackWith takes T plus one Single, so paramCount must be 2, which means argc 3.
	/// </summary>
	static bool Back_EaseInBackWithT1__T__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID1, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 2) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			// The Single argument is fetched as a float and boxed next to the untyped T value; the
			// object array must follow the parameter order T, Single.
			var arg1 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}
	
	/// <summary>
	/// EaseInOutBack: single T argument, dispatched through methodID2 exactly like EaseInBack.
	/// </summary>
	static bool Back_EaseInOutBackT1__T(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID2, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 1) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			object[] arg = { arg0 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}
	
	/// <summary>
	/// EaseInOutBackWith: T plus Single via methodID3, run only when argc is 3.
	/// </summary>
	static bool Back_EaseInOutBackWithT1__T__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID3, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 2) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			var arg1 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}

	/// <summary>
	/// EaseOutBack via methodID4; paramCount must be 1.
	/// </summary>
	static bool Back_EaseOutBackT1__T(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID4, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 1) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			object[] arg = { arg0 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}
	
	/// <summary>
	/// EaseOutBackWith via methodID5; paramCount must be 2.
	/// </summary>
	static bool Back_EaseOutBackWithT1__T__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID5, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 2) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			var arg1 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}
	
	/// <summary>
	/// EaseOutInBack via methodID6; paramCount must be 1.
	/// </summary>
	static bool Back_EaseOutInBackT1__T(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID6, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 1) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			object[] arg = { arg0 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}
	
	/// <summary>
	/// EaseOutInBackWith via methodID7; paramCount must be 2.
	/// </summary>
	static bool Back_EaseOutInBackWithT1__T__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Back), methodID7, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 2) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			var arg1 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}

	// register
	public static void __Register()
	{
		// One CallbackInfo describes the whole SlotTween.Back type: the type itself, its field
		// callbacks, empty property and constructor lists, and the named method callbacks.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotTween.Back);
		ci.fields = new JSMgr.CSCallbackField[]{ easeInField, easeInOutField, easeOutField, easeOutInField }; 
		ci.properties = new JSMgr.CSCallbackProperty[]{  };
		ci.constructors = new JSMgr.MethodCallBackInfo[]{  };
		// Each method delegate is bound to a distinct name, so the plain and With variants are
		// separate entries rather than two overloads of one name.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		    new JSMgr.MethodCallBackInfo(easeInBackMethod, "EaseInBack" ),
		    new JSMgr.MethodCallBackInfo(easeInBackWithMethod, "EaseInBackWith" ),
		    new JSMgr.MethodCallBackInfo(easeInOutBackMethod, "EaseInOutBack" ),
		    new JSMgr.MethodCallBackInfo(easeInOutBackWithMethod, "EaseInOutBackWith" ),
		    new JSMgr.MethodCallBackInfo(easeOutBackMethod, "EaseOutBack" ),
		    new JSMgr.MethodCallBackInfo(easeOutBackWithMethod, "EaseOutBackWith" ),
		    new JSMgr.MethodCallBackInfo(easeOutInBackMethod, "EaseOutInBack" ),
		    new JSMgr.MethodCallBackInfo(easeOutInBackWithMethod, "EaseOutInBackWith" ),
		};
		// Appending to JSMgr.allCallbackInfo is the step that publishes ci; building it alone has
		// no effect outside this method.
		JSMgr.allCallbackInfo.Add(ci);
	}

	/// <summary>
	/// Descriptors read by makeGenericMethod: method name, return type "T" flagged IsT, then
	/// parameter type names and flags, where IsT marks the generic slot and None the concrete
	/// Single. As static field initializers they are set when the class is initialized, before any
	/// callback reads them.
	/// </summary>
	public static MethodID methodID0 = new MethodID("EaseInBack", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID1 = new MethodID("EaseInBackWith", "T", TypeFlag.IsT, new string[]{"T", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None});
	public static MethodID methodID2 = new MethodID("EaseInOutBack", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID3 = new MethodID("EaseInOutBackWith", "T", TypeFlag.IsT, new string[]{"T", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None});
	public static MethodID methodID4 = new MethodID("EaseOutBack", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID5 = new MethodID("EaseOutBackWith", "T", TypeFlag.IsT, new string[]{"T", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None});
	public static MethodID methodID6 = new MethodID("EaseOutInBack", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID7 = new MethodID("EaseOutInBackWith", "T", TypeFlag.IsT, new string[]{"T", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None});
}
