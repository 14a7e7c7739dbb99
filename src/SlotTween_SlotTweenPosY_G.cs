/*
 * Binds SlotTween.SlotTweenPosY for script: a constructor callback creates the C# object and links
 * it to a script object id, tfTarget and value are read or written depending on vc.bGet, and the
 * static Add is exposed with three or four arguments. __Register collects these into a
 * CallbackInfo in JSMgr.allCallbackInfo.
 */
using System;

public class SlotTween_SlotTweenPosY_G
{

	static bool SlotTweenPosY_SlotTweenPosY(JSVCall vc, int argc)
	{
		// The id of the script object being built is fetched first and given a finalizer; argc
		// then drops by one, so argc 1 reaches case 0, whose new instance addJSCSRel ties to that
		// id with false as its flag.
		int gen_new_objid = JSApi.getObject(((int)JSApi.SetType.Rval));
		JSApi.attachFinalizerObject(gen_new_objid);
		argc = argc - 1;
		
		switch(argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(gen_new_objid,new SlotTween.SlotTweenPosY(), false);
				
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static void SlotTweenPosY_tfTarget(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotTween.SlotTweenPosY gen_to_be_invoked = (SlotTween.SlotTweenPosY)vc.csObj;
			var result = gen_to_be_invoked.tfTarget;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
			return;
		}
		else
		{
			// Reference-type members such as this Transform go through JSMgr.datax.getObject and
			// setObject, while value below is a Single moved with JSApi.getSingle and setSingle.
			UnityEngine.Transform tfTarget = (UnityEngine.Transform)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			SlotTween.SlotTweenPosY gen_to_be_invoked = (SlotTween.SlotTweenPosY)vc.csObj;
			gen_to_be_invoked.tfTarget = tfTarget;
			return;
		}

		
	}
	
	static void SlotTweenPosY_value(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotTween.SlotTweenPosY gen_to_be_invoked = (SlotTween.SlotTweenPosY)vc.csObj;
			var result = gen_to_be_invoked.value;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)result);
			return;
		}
		else
		{
			System.Single value = JSApi.getSingle(((int)JSApi.GetType.Arg));
			SlotTween.SlotTweenPosY gen_to_be_invoked = (SlotTween.SlotTweenPosY)vc.csObj;
			gen_to_be_invoked.value = value;
			return;
		}

		
	}
	
	static bool SlotTweenPosY_Add__GameObject__Single__Single__Single(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			// Three arguments pass 0f for relative and four pass the script's value; both call Add
			// statically, so vc.csObj is not used.
			case 3:
			{
				UnityEngine.GameObject target = (UnityEngine.GameObject)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single start = JSApi.getSingle(((int)JSApi.GetType.Arg));
				var gen_result = SlotTween.SlotTweenPosY.Add( target,duration,start,0f );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			case 4:
			{
				UnityEngine.GameObject target = (UnityEngine.GameObject)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single start = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single relative = JSApi.getSingle(((int)JSApi.GetType.Arg));
				var gen_result = SlotTween.SlotTweenPosY.Add( target,duration,start,relative );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	public static void __Register()
	{
		JSMgr.CallbackInfo ct = new JSMgr.CallbackInfo();
		ct.type = typeof(SlotTween.SlotTweenPosY);
		ct.fields = new JSMgr.CSCallbackField[]{SlotTweenPosY_tfTarget};
		ct.properties = new JSMgr.CSCallbackProperty[]{SlotTweenPosY_value};
		ct.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(SlotTweenPosY_SlotTweenPosY, ".ctor")};
		ct.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(SlotTweenPosY_Add__GameObject__Single__Single__Single, "Add")};
		JSMgr.allCallbackInfo.Add(ct);
	}
}
