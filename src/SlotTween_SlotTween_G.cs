/*
 * Binds instances of SlotTween.SlotTween to script code through JSMgr. Property callbacks read or,
 * where settable, write DelayTime, Duration, Easing, IsComplete and Position on vc.csObj, using
 * JSApi for floats and booleans and JSMgr.datax for objects. Method callbacks forward Kill, Skip,
 * Update and two SetOnCompete forms, each acting only when argc matches its own arity, and the two
 * GetDelegate helpers turn a script function id into a cached C# delegate. __Register lists all of
 * this in one JSMgr.CallbackInfo and appends it to JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;

public class SlotTween_SlotTween_G {
	// delegate getters
	static Func<CSRepresentedObject, SlotTween.SlotTweenCallback> onCompeteDelegateGetter = SlotTween_SetOnCompete_GetDelegate_member1_arg0;
	static Func<CSRepresentedObject, SlotTween.SlotTweenCallbackWithArg> onCompeteWithArgDelegateGetter = SlotTween_SetOnCompete_GetDelegate_member2_arg0;
	//properties
	static JSMgr.CSCallbackProperty delayTimeProperty = SlotTween_DelayTime;
	static JSMgr.CSCallbackProperty durationProperty = SlotTween_Duration;
	static JSMgr.CSCallbackProperty easingProperty = SlotTween_Easing;
	static JSMgr.CSCallbackProperty isCompleteProperty = SlotTween_IsComplete;
	static JSMgr.CSCallbackProperty positionProperty = SlotTween_Position;
	// methods
	static JSMgr.CSCallbackMethod killMethod = SlotTween_Kill;
	static JSMgr.CSCallbackMethod setOnCompeteMethod = SlotTween_SetOnCompete__SlotTweenCallback;
	static JSMgr.CSCallbackMethod setOnCompeteWithArgMethod = SlotTween_SetOnCompete__SlotTweenCallbackWithArg__Object;
	static JSMgr.CSCallbackMethod skipMethod = SlotTween_Skip;
	static JSMgr.CSCallbackMethod updateMethod = SlotTween_Update;
	static JSMgr.CSCallbackMethod updateWithTimeMethod = SlotTween_Update__Single;

	// properties
	/// <summary>
	/// SlotTween_DelayTime {get; set;}
	/// </summary>
	static void SlotTween_DelayTime(JSVCall vc)
	{
		// bGet selects the direction: a read pushes DelayTime as a float, and a write pulls a
		// float from the script side and assigns it.
		if (vc.bGet)
		{
			
			// vc.csObj must be a SlotTween.SlotTween; any other object makes this cast throw
			// InvalidCastException.
			var result = ((SlotTween.SlotTween)vc.csObj).DelayTime;
			
			
			JSApi.setSingle(0, result);
			
			
		}
		else
		{
			var result = (System.Single)JSApi.getSingle(0);
			((SlotTween.SlotTween)vc.csObj).DelayTime = result;
			
		}
		
	}

	/// <summary>
	/// SlotTween_Duration {get;}
	/// </summary>
	static void SlotTween_Duration(JSVCall vc)
	{
		
		// Duration is get-only, so this callback does not look at vc.bGet and always reads.
		var result = ((SlotTween.SlotTween)vc.csObj).Duration;
		
		
		JSApi.setSingle(0, result);
		
		
	}

	/// <summary>
	/// SlotTween_Easing {get; set;}
	/// </summary>
	static void SlotTween_Easing(JSVCall vc)
	{
		if (vc.bGet)
		{
			
			var result = ((SlotTween.SlotTween)vc.csObj).Easing;
			
			
			JSMgr.datax.setObject(0, result);
			
			
		}
		else
		{
			// The incoming object is cast to SlotEasings; a value of another type throws
			// InvalidCastException.
			var result = (SlotTween.SlotEasings)JSMgr.datax.getObject(0);
			((SlotTween.SlotTween)vc.csObj).Easing = result;
			
		}
		
	}

	/// <summary>
	/// SlotTween_IsComplete {get;}
	/// </summary>
	static void SlotTween_IsComplete(JSVCall vc)
	{
		
		var result = ((SlotTween.SlotTween)vc.csObj).IsComplete;
		
		
		// IsComplete is returned as a boolean through setBooleanS.
		JSApi.setBooleanS(0, result);
		
		
	}

	/// <summary>
	/// SlotTween_Position {get;}
	/// </summary>
	static void SlotTween_Position(JSVCall vc)
	{
		
		var result = ((SlotTween.SlotTween)vc.csObj).Position;
		
		
		JSApi.setSingle(0, result);
		
		
	}

	// methods
	static bool SlotTween_Kill(JSVCall vc, int argc) {
		
		// Kill takes no arguments and runs only when argc is 0.
		int count = argc;
		if (count == 0)
		{
			((SlotTween.SlotTween)vc.csObj).Kill();
			
			
			return true;
		}
		
		
		return true;
	}
	
	public static SlotTween.SlotTweenCallback SlotTween_SetOnCompete_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
	{
		// A missing function or an id of 0 gives a null callback, which is then passed to
		// SetOnCompete as is.
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;
		// Delegates are cached per JS function id, so passing the same script function again
		// yields the same C# delegate instead of a new wrapper.
		SlotTween.SlotTweenCallback lgcRel = JSMgr.getJSFunCSDelegateRel<SlotTween.SlotTweenCallback>(
		                                                                                      objFunction.jsObjID);
		if (lgcRel != null)
			return lgcRel;
		// create new one
		lgcRel = ()=>{JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, 
		                                                            new object[0]);};
		// The new wrapper captures objFunction and, when fired, calls that JS function by id with
		// no arguments; storing it here lets later lookups reuse it.
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, lgcRel);
		return lgcRel;
	}
	
	static bool SlotTween_SetOnCompete__SlotTweenCallback(JSVCall vc, int argc) {
		
		int count = argc;
		// Shares the name SetOnCompete with the two-argument form; this callback acts only when
		// argc is 1.
		if (count == 1)
		{
			
			// If slot 0 holds a script function, it is wrapped via the cached helper; otherwise
			// slot 0 must already carry a SlotTweenCallback object, and it is cast.
			var arg0 = (SlotTween.SlotTweenCallback)JSDataExchangeMgr.GetJSArg<SlotTween.SlotTweenCallback>(()=>{
				if (JSApi.isFunctionS(0)) {
					return SlotTween_SlotTween_G.SlotTween_SetOnCompete_GetDelegate_member1_arg0(JSApi.getFunctionS(0));
				}
				else {
					return (SlotTween.SlotTweenCallback)JSMgr.datax.getObject(0);
				}
			});
			((SlotTween.SlotTween)vc.csObj).SetOnCompete(arg0);
			
			
			return true;
		}
		
		
		return true;
	}
	
	public static SlotTween.SlotTweenCallbackWithArg SlotTween_SetOnCompete_GetDelegate_member2_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;
		SlotTween.SlotTweenCallbackWithArg lgcRel = JSMgr.getJSFunCSDelegateRel<SlotTween.SlotTweenCallbackWithArg>(
		                                                                                      objFunction.jsObjID);
		if (lgcRel != null)
			return lgcRel;
		// create new one
		lgcRel = (object arg)=>{JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, 
		                                                            new object[]{ arg });};
		// This wrapper forwards its object argument as the only argument of the JS call.
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, lgcRel);
		return lgcRel;
	}
	
	static bool SlotTween_SetOnCompete__SlotTweenCallbackWithArg__Object(JSVCall vc, int argc) {
		
		int count = argc;
		if (count == 2)
		{
			
			var arg0 = (SlotTween.SlotTweenCallbackWithArg)JSDataExchangeMgr.GetJSArg<SlotTween.SlotTweenCallbackWithArg>(()=>{
				if (JSApi.isFunctionS(0)) {
					return SlotTween_SlotTween_G.SlotTween_SetOnCompete_GetDelegate_member2_arg0(JSApi.getFunctionS(0));
				}
				else {
					return (SlotTween.SlotTweenCallbackWithArg)JSMgr.datax.getObject(0);
				}
			});
			// The second argument, the object handed back to the callback when it fires, is read
			// untyped after the delegate.
			var arg1 = JSMgr.datax.getWhatever(0);
			((SlotTween.SlotTween)vc.csObj).SetOnCompete(arg0, arg1);
			
			
			return true;
		}
		
		
		return true;
	}
	
	static bool SlotTween_Skip(JSVCall vc, int argc) {
		
		int count = argc;
		if (count == 0)
		{
			((SlotTween.SlotTween)vc.csObj).Skip();
			
			
			return true;
		}
		
		
		return true;
	}
	
	static bool SlotTween_Update(JSVCall vc, int argc) {
		
		int count = argc;
		// Update with no arguments; the overload below, taking a float time, acts only when argc
		// is 1.
		if (count == 0)
		{
			((SlotTween.SlotTween)vc.csObj).Update();
			
			
			return true;
		}
		
		
		return true;
	}
	
	static bool SlotTween_Update__Single(JSVCall vc, int argc) {
		
		int count = argc;
		if (count == 1)
		{
			
			var arg0 = (System.Single)JSApi.getSingle(0);
			((SlotTween.SlotTween)vc.csObj).Update(arg0);
			
			
			return true;
		}
		
		
		return true;
	}

	// register
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotTween.SlotTween);
		ci.fields = new JSMgr.CSCallbackField[]{  }; 
		// Five properties, and no fields or constructors, are exposed for SlotTween.SlotTween.
		ci.properties = new JSMgr.CSCallbackProperty[]{ delayTimeProperty, durationProperty, easingProperty, isCompleteProperty, positionProperty };
		ci.constructors = new JSMgr.MethodCallBackInfo[]{  };
		// SetOnCompete and Update each appear twice under one name, told apart only by the argc
		// checks inside their callbacks.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		    new JSMgr.MethodCallBackInfo(killMethod, "Kill" ),
		    new JSMgr.MethodCallBackInfo(setOnCompeteMethod, "SetOnCompete" ),
		    new JSMgr.MethodCallBackInfo(setOnCompeteWithArgMethod, "SetOnCompete" ),
		    new JSMgr.MethodCallBackInfo(skipMethod, "Skip" ),
		    new JSMgr.MethodCallBackInfo(updateMethod, "Update" ),
		    new JSMgr.MethodCallBackInfo(updateWithTimeMethod, "Update" ),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
