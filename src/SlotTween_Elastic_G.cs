/*
 * Makes the static easing members of SlotTween.Elastic callable from script code through JSMgr.
 * Four getters copy SlotTween.Elastic.EaseIn, EaseInOut, EaseOut and EaseOutIn into slot 0 of
 * JSMgr.datax. Eight method callbacks each close a generic method over SlotTween.Elastic with
 * JSDataExchangeMgr.makeGenericMethod and a methodID descriptor, read a T value plus, for the With
 * forms, two Single values, invoke it by reflection and return the boxed result. __Register
 * gathers the field and named method delegates into a JSMgr.CallbackInfo and appends it to
 * JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;
using System.Reflection;

public class SlotTween_Elastic_G {
	// fields
	static JSMgr.CSCallbackField easeInField = Elastic_EaseIn;
	static JSMgr.CSCallbackField easeInOutField = Elastic_EaseInOut;
	static JSMgr.CSCallbackField easeOutField = Elastic_EaseOut;
	static JSMgr.CSCallbackField easeOutInField = Elastic_EaseOutIn;
	// static methods
	static JSMgr.CSCallbackMethod easeInElasticMethod = Elastic_EaseInElasticT1__T;
	/// <summary>
	/// The With delegates take T followed by two Single values; the plain ones take only T.
	/// </summary>
	static JSMgr.CSCallbackMethod easeInElasticWithMethod = Elastic_EaseInElasticWithT1__T__Single__Single;
	static JSMgr.CSCallbackMethod easeInOutElasticMethod = Elastic_EaseInOutElasticT1__T;
	static JSMgr.CSCallbackMethod easeInOutElasticWithMethod = Elastic_EaseInOutElasticWithT1__T__Single__Single;
	static JSMgr.CSCallbackMethod easeOutElasticMethod = Elastic_EaseOutElasticT1__T;
	static JSMgr.CSCallbackMethod easeOutElasticWithMethod = Elastic_EaseOutElasticWithT1__T__Single__Single;
	static JSMgr.CSCallbackMethod easeOutInElasticMethod = Elastic_EaseOutInElasticT1__T;
	static JSMgr.CSCallbackMethod easeOutInElasticWithMethod = Elastic_EaseOutInElasticWithT1__T__Single__Single;

	// fields
	/// <summary>
	/// Elastic_EaseIn 
	/// </summary>
	static void Elastic_EaseIn(JSVCall vc)
	{
		{
			
			// vc is unused: the static value is read from SlotTween.Elastic.EaseIn on each call
			// and nothing is cached here.
			var result = SlotTween.Elastic.EaseIn;
			
			
			// The value is returned through slot 0 of JSMgr.datax as an object.
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	/// <summary>
	/// Reads SlotTween.Elastic.EaseInOut the same way; EaseOut and EaseOutIn below follow the same
	/// pattern.
	/// </summary>
	static void Elastic_EaseInOut(JSVCall vc)
	{
		{
			
			var result = SlotTween.Elastic.EaseInOut;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	static void Elastic_EaseOut(JSVCall vc)
	{
		{
			
			var result = SlotTween.Elastic.EaseOut;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	static void Elastic_EaseOutIn(JSVCall vc)
	{
		{
			
			var result = SlotTween.Elastic.EaseOutIn;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		
	}

	// static methods
	static bool Elastic_EaseInElasticT1__T(JSVCall vc, int argc) {
		
		// methodID0 describes EaseInElastic with one T parameter; if no MethodInfo comes back, the
		// callback exits at once and still reports true.
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID0, 1);
		if (genericMethod == null) {
			return true;
		}
		// argc carries one entry beyond the method's own parameters: argc 2 gives paramCount 1,
		// the only count this callback accepts.
		int paramCount = argc - 1;
		if (paramCount == 1) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			object[] arg = { arg0 };
			
			// Invoked with a null target because the method is static; the single boxed argument
			// sits at index 0 of arg.
			var result = genericMethod.Invoke(null, arg);
			
			
			
			// The result's type is T, known only at runtime, so it goes back untyped via
			// setWhatever.
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		// Any other count falls through to here without invoking and still returns true.
		return true;
	}
	
	/// <summary>
	/// EaseInElasticWith needs T and two Single values, so paramCount must be 3: argc 4 gives 3 and
	/// runs, argc 3 gives 2 and does nothing.
	/// </summary>
	static bool Elastic_EaseInElasticWithT1__T__Single__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID1, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 3) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			// Both Single parameters are read as floats through JSApi.getSingle and boxed; their
			// order in arg must match methodID1, which is T, then Single, Single.
			var arg1 = (System.Single)JSApi.getSingle(0);
			var arg2 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1, arg2 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}
	
	/// <summary>
	/// EaseInOutElastic through methodID2, one T argument.
	/// </summary>
	static bool Elastic_EaseInOutElasticT1__T(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID2, 1);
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
	/// EaseInOutElasticWith through methodID3, T and two Single values, paramCount 3.
	/// </summary>
	static bool Elastic_EaseInOutElasticWithT1__T__Single__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID3, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 3) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			var arg1 = (System.Single)JSApi.getSingle(0);
			var arg2 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1, arg2 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}

	/// <summary>
	/// EaseOutElastic through methodID4, paramCount 1.
	/// </summary>
	static bool Elastic_EaseOutElasticT1__T(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID4, 1);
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
	/// EaseOutElasticWith through methodID5, paramCount 3.
	/// </summary>
	static bool Elastic_EaseOutElasticWithT1__T__Single__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID5, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 3) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			var arg1 = (System.Single)JSApi.getSingle(0);
			var arg2 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1, arg2 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}
	
	/// <summary>
	/// EaseOutInElastic through methodID6, paramCount 1.
	/// </summary>
	static bool Elastic_EaseOutInElasticT1__T(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID6, 1);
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
	/// EaseOutInElasticWith through methodID7, paramCount 3.
	/// </summary>
	static bool Elastic_EaseOutInElasticWithT1__T__Single__Single(JSVCall vc, int argc) {
		
		MethodInfo genericMethod = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.Elastic), methodID7, 1);
		if (genericMethod == null) {
			return true;
		}
		int paramCount = argc - 1;
		if (paramCount == 3) {
			
			var arg0 = JSMgr.datax.getWhatever(0);
			var arg1 = (System.Single)JSApi.getSingle(0);
			var arg2 = (System.Single)JSApi.getSingle(0);
			object[] arg = { arg0, arg1, arg2 };
			
			var result = genericMethod.Invoke(null, arg);
			
			
			
			JSMgr.datax.setWhatever(0, result);
			
			
			return true;
		}
		
		
		return true;
	}

	// register
	public static void __Register()
	{
		// Builds the single registration record for SlotTween.Elastic; it exposes no properties or
		// constructors, only the four fields and eight methods.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotTween.Elastic);
		ci.fields = new JSMgr.CSCallbackField[]{ easeInField, easeInOutField, easeOutField, easeOutInField }; 
		ci.properties = new JSMgr.CSCallbackProperty[]{  };
		ci.constructors = new JSMgr.MethodCallBackInfo[]{  };
		// These strings are the script-facing identifiers; each With variant has its own name,
		// distinct from the plain form.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		    new JSMgr.MethodCallBackInfo(easeInElasticMethod, "EaseInElastic" ),
		    new JSMgr.MethodCallBackInfo(easeInElasticWithMethod, "EaseInElasticWith" ),
		    new JSMgr.MethodCallBackInfo(easeInOutElasticMethod, "EaseInOutElastic" ),
		    new JSMgr.MethodCallBackInfo(easeInOutElasticWithMethod, "EaseInOutElasticWith" ),
		    new JSMgr.MethodCallBackInfo(easeOutElasticMethod, "EaseOutElastic" ),
		    new JSMgr.MethodCallBackInfo(easeOutElasticWithMethod, "EaseOutElasticWith" ),
		    new JSMgr.MethodCallBackInfo(easeOutInElasticMethod, "EaseOutInElastic" ),
		    new JSMgr.MethodCallBackInfo(easeOutInElasticWithMethod, "EaseOutInElasticWith" ),
		};
		// The record is published only by this Add; without it, the CallbackInfo built above would
		// be discarded when the method returns.
		JSMgr.allCallbackInfo.Add(ci);
	}

	/// <summary>
	/// Descriptors for makeGenericMethod: name, return type "T" flagged IsT, and per-parameter type
	/// names and flags; the With forms list "Single" twice with TypeFlag.None because those
	/// parameters are concrete floats rather than the generic T.
	/// </summary>
	public static MethodID methodID0 = new MethodID("EaseInElastic", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID1 = new MethodID("EaseInElasticWith", "T", TypeFlag.IsT, new string[]{"T", "Single", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None, TypeFlag.None});
	public static MethodID methodID2 = new MethodID("EaseInOutElastic", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID3 = new MethodID("EaseInOutElasticWith", "T", TypeFlag.IsT, new string[]{"T", "Single", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None, TypeFlag.None});
	public static MethodID methodID4 = new MethodID("EaseOutElastic", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID5 = new MethodID("EaseOutElasticWith", "T", TypeFlag.IsT, new string[]{"T", "Single", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None, TypeFlag.None});
	public static MethodID methodID6 = new MethodID("EaseOutInElastic", "T", TypeFlag.IsT, new string[]{"T"}, new TypeFlag[]{TypeFlag.IsT});
	public static MethodID methodID7 = new MethodID("EaseOutInElasticWith", "T", TypeFlag.IsT, new string[]{"T", "Single", "Single"}, new TypeFlag[]{TypeFlag.IsT, TypeFlag.None, TypeFlag.None});
}
