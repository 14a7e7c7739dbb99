/*
 * Binds SlotTween.SlotTweenSpin for script: a constructor, the value property, three instance
 * methods and the static Add, all listed by __Register. setOnChangeValue accepts either a script
 * function or an existing delegate object. A script function is turned into an onChangeValue
 * delegate by the GetDelegate helper, which records one delegate per script function id through
 * JSMgr so later requests for the same function get the same delegate.
 */
using System;

public class SlotTween_SlotTweenSpin_G
{

	/// <summary>
	/// A null wrapper or a jsObjID of 0 yields a null delegate. Otherwise a delegate already
	/// recorded for that id is returned; only the first request builds a lambda that forwards each
	/// float to the script function through JSMgr.vCall.CallJSFunctionValue, then records it under
	/// the id.
	/// </summary>
	public static SlotTween.SlotTweenSpin.onChangeValue SlotTweenSpin_setOnChangeValue_GetDelegate_member1_arg0(CSRepresentedObject objFunction)
	{
		if(objFunction == null || objFunction.jsObjID == 0)
			return null;

		SlotTween.SlotTweenSpin.onChangeValue ret = JSMgr.getJSFunCSDelegateRel<SlotTween.SlotTweenSpin.onChangeValue>(objFunction.jsObjID);
		if(ret != null)
			return ret;
		
		ret = (float v) =>
		{
			JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, v);
		};
		
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
		
		return ret;
	}

	static bool SlotTweenSpin_SlotTweenSpin(JSVCall vc, int argc)
	{
		// As in the other constructors, the id of the script object under construction comes
		// first, then argc drops by one so argc 1 selects the parameterless constructor.
		int gen_new_objid = JSApi.getObject(((int)JSApi.SetType.Rval));
		JSApi.attachFinalizerObject(gen_new_objid);
		argc = argc - 1;
		
		switch(argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(gen_new_objid,new SlotTween.SlotTweenSpin(), false);
				
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static void SlotTweenSpin_value(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotTween.SlotTweenSpin gen_to_be_invoked = (SlotTween.SlotTweenSpin)vc.csObj;
			var result = gen_to_be_invoked.value;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)result);
			return;
		}
		else
		{
			System.Single value = JSApi.getSingle(((int)JSApi.GetType.Arg));
			SlotTween.SlotTweenSpin gen_to_be_invoked = (SlotTween.SlotTweenSpin)vc.csObj;
			gen_to_be_invoked.value = value;
			return;
		}

		
	}
	
	static bool SlotTweenSpin_setCurValue__Single(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 1:
			{
				System.Single value = JSApi.getSingle(((int)JSApi.GetType.Arg));
				SlotTween.SlotTweenSpin gen_to_be_invoked = (SlotTween.SlotTweenSpin)vc.csObj;
				// setCurValue returns nothing, so Rval is left unset.
				gen_to_be_invoked.setCurValue( value );
				
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static bool SlotTweenSpin_setOnChangeValue__onChangeValue(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 1:
			{
				// GetJSArg evaluates the lambda to get the delegate: a function argument goes
				// through the recording adapter, and anything else is read as an object and cast
				// to onChangeValue.
				SlotTween.SlotTweenSpin.onChangeValue onChangeValue = JSDataExchangeMgr.GetJSArg<SlotTween.SlotTweenSpin.onChangeValue>(() =>
				{
					if(JSApi.isFunctionS((int)JSApi.GetType.Arg))
						return SlotTweenSpin_setOnChangeValue_GetDelegate_member1_arg0(JSApi.getFunctionS((int)JSApi.GetType.Arg));
					
					return (SlotTween.SlotTweenSpin.onChangeValue)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				});
				SlotTween.SlotTweenSpin gen_to_be_invoked = (SlotTween.SlotTweenSpin)vc.csObj;
				// setOnChangeValue and setVitualReelStrip both return an object, which setObject
				// places in Rval.
				var gen_result = gen_to_be_invoked.setOnChangeValue( onChangeValue );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static bool SlotTweenSpin_setVitualReelStrip__VirtualReelStrip(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 1:
			{
				SlotFramework.VirtualReelStrip reel = (SlotFramework.VirtualReelStrip)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				SlotTween.SlotTweenSpin gen_to_be_invoked = (SlotTween.SlotTweenSpin)vc.csObj;
				var gen_result = gen_to_be_invoked.setVitualReelStrip( reel );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static bool SlotTweenSpin_Add__GameObject__Single__Single__Single(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			// Unlike SlotTweenPosY.Add, only the four-argument form is handled, so relative must
			// always be passed from script.
			case 4:
			{
				UnityEngine.GameObject target = (UnityEngine.GameObject)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single start = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single relative = JSApi.getSingle(((int)JSApi.GetType.Arg));
				var gen_result = SlotTween.SlotTweenSpin.Add( target,duration,start,relative );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	public static void __Register()
	{
		JSMgr.CallbackInfo ct = new JSMgr.CallbackInfo();
		ct.type = typeof(SlotTween.SlotTweenSpin);
		ct.fields = new JSMgr.CSCallbackField[]{};
		ct.properties = new JSMgr.CSCallbackProperty[]{SlotTweenSpin_value};
		ct.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(SlotTweenSpin_SlotTweenSpin, ".ctor")};
		ct.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(SlotTweenSpin_setCurValue__Single, "setCurValue"), new JSMgr.MethodCallBackInfo(SlotTweenSpin_setOnChangeValue__onChangeValue, "setOnChangeValue"), new JSMgr.MethodCallBackInfo(SlotTweenSpin_setVitualReelStrip__VirtualReelStrip, "setVitualReelStrip"), new JSMgr.MethodCallBackInfo(SlotTweenSpin_Add__GameObject__Single__Single__Single, "Add")};
		JSMgr.allCallbackInfo.Add(ct);
	}
}
