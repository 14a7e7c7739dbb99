/// <summary>
/// Binds Spine's SkeletonAnimation component to a JavaScript bridge through static callbacks that
/// __Register lists in a JSMgr.CallbackInfo and adds to JSMgr.allCallbackInfo. The constructor
/// callback links a new instance to the script object's id. The field callbacks for state, loop and
/// timeScale branch on vc.bGet to read or write. Instance methods cast vc.csObj and forward
/// arguments read from slot 0. The two static factory methods use no instance and return their
/// result to the script through setObject.
/// </summary>
public class Spine_Unity_SkeletonAnimation_G
{
	static bool SkeletonAnimation_SkeletonAnimation(JSVCall vc, int argc)
	{
		int id =JSApi.getObject(0);
		JSApi.attachFinalizerObject(id);
		// The decrement removes the script object itself from argc, so case 0 is a constructor
		// call with no further arguments.
		--argc;
		switch (argc)
		{
			case 0:
				{
					// Pairs the id with the new SkeletonAnimation so the script object refers to
					// it.
					JSMgr.addJSCSRel(id,new Spine.Unity.SkeletonAnimation(), false);
					return true;
				}
		}

		return true;
	}

	static void SkeletonAnimation_state(JSVCall vc)
	{
		// For each field callback, bGet chooses between copying the value out through slot 0 and
		// assigning the slot-0 value to the field.
		if (vc.bGet)
		{
			Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

			Spine.AnimationState js_ret = cs_ret.state;
			JSMgr.datax.setObject(0, js_ret);
		}
		else
		{
			Spine.AnimationState js_value = (Spine.AnimationState)JSMgr.datax.getObject(0);
			Spine.Unity.SkeletonAnimation cs_value = vc.csObj as Spine.Unity.SkeletonAnimation;

			cs_value.state =  js_value;
		}
	}

	static void SkeletonAnimation_loop(JSVCall vc)
	{
		if (vc.bGet)
		{
			Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

			System.Boolean js_ret = cs_ret.loop;
			JSApi.setBooleanS(0,js_ret);
		}
		else
		{
			System.Boolean js_value = JSApi.getBooleanS(0);
			Spine.Unity.SkeletonAnimation cs_value = vc.csObj as Spine.Unity.SkeletonAnimation;

			cs_value.loop =  js_value;
		}
	}

	static void SkeletonAnimation_timeScale(JSVCall vc)
	{
		if (vc.bGet)
		{
			Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

			System.Single js_ret = cs_ret.timeScale;
			JSApi.setSingle(0,js_ret);
		}
		else
		{
			System.Single js_value = JSApi.getSingle(0);
			Spine.Unity.SkeletonAnimation cs_value = vc.csObj as Spine.Unity.SkeletonAnimation;

			cs_value.timeScale =  js_value;
		}
	}

	static void SkeletonAnimation_AnimationName(JSVCall vc)
	{
		if (vc.bGet)
		{
			Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

			System.String js_ret = cs_ret.AnimationName;
			JSApi.setStringS(0,js_ret);
		}
		else
		{
			// The animation name is read as a string with getStringS and assigned through the
			// AnimationName property setter.
			System.String js_value = JSApi.getStringS(0);
			Spine.Unity.SkeletonAnimation cs_value = vc.csObj as Spine.Unity.SkeletonAnimation;

			cs_value.AnimationName =  js_value;
		}
	}

	static void SkeletonAnimation_AnimationState(JSVCall vc)
	{
		// AnimationState is bound as a read-only property: there is no bGet test, so this callback
		// always reads.
		Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

		Spine.AnimationState js_ret = cs_ret.AnimationState;
		JSMgr.datax.setObject(0, js_ret);
	}
	static bool SkeletonAnimation_ClearState(JSVCall vc, int argc)
	{
		Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

		switch (argc)
		{
			case 0:
				{
					cs_ret.ClearState();

					return true;
				}
		}

		return true;
	}
	static bool SkeletonAnimation_Initialize__Boolean(JSVCall vc, int argc)
	{
		Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

		switch (argc)
		{
			case 1:
				{
					// Initialize takes one boolean argument read from the script, and no other
					// argument count is forwarded.
					System.Boolean a1 = JSApi.getBooleanS(0);

					cs_ret.Initialize(a1);
					return true;
				}
		}

		return true;
	}
	static bool SkeletonAnimation_Update__Single(JSVCall vc, int argc)
	{
		Spine.Unity.SkeletonAnimation cs_ret = vc.csObj as Spine.Unity.SkeletonAnimation;

		switch (argc)
		{
			case 1:
				{
					// The float argument is passed unchanged to the component's Update.
					System.Single a1 = JSApi.getSingle(0);

					cs_ret.Update(a1);
					return true;
				}
		}

		return true;
	}
	static bool SkeletonAnimation_AddToGameObject__GameObject__SkeletonDataAsset(JSVCall vc, int argc)
	{
		// AddToGameObject is static, so it needs no csObj, and unlike the instance methods here
		// its result is written back through slot 0.
		switch (argc)
		{
			case 2:
				{
					UnityEngine.GameObject a1 = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
					Spine.Unity.SkeletonDataAsset a2 = (Spine.Unity.SkeletonDataAsset)JSMgr.datax.getObject(0);

					var o = Spine.Unity.SkeletonAnimation.AddToGameObject(a1,a2);
					JSMgr.datax.setObject(0, o);
					return true;
				}
		}

		return true;
	}
	static bool SkeletonAnimation_NewSkeletonAnimationGameObject__SkeletonDataAsset(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					Spine.Unity.SkeletonDataAsset a1 = (Spine.Unity.SkeletonDataAsset)JSMgr.datax.getObject(0);

					// The newly created object is written back through slot 0 so the script
					// receives it.
					var o = Spine.Unity.SkeletonAnimation.NewSkeletonAnimationGameObject(a1);
					JSMgr.datax.setObject(0, o);
					return true;
				}
		}

		return true;
	}
	static public void __Register()
	{
		// Registers three fields, two properties, one constructor and five methods for
		// SkeletonAnimation under the names the script uses.
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(Spine.Unity.SkeletonAnimation);
		type.fields = new JSMgr.CSCallbackField[]{
			SkeletonAnimation_state, 
			SkeletonAnimation_loop, 
			SkeletonAnimation_timeScale, };
		type.properties = new JSMgr.CSCallbackProperty[]{
			SkeletonAnimation_AnimationName, 
			SkeletonAnimation_AnimationState, };
		type.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(SkeletonAnimation_SkeletonAnimation, ".ctor"), };
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(SkeletonAnimation_ClearState, "ClearState"), 
			new JSMgr.MethodCallBackInfo(SkeletonAnimation_Initialize__Boolean, "Initialize"), 
			new JSMgr.MethodCallBackInfo(SkeletonAnimation_Update__Single, "Update"), 
			new JSMgr.MethodCallBackInfo(SkeletonAnimation_AddToGameObject__GameObject__SkeletonDataAsset, "AddToGameObject"), 
			new JSMgr.MethodCallBackInfo(SkeletonAnimation_NewSkeletonAnimationGameObject__SkeletonDataAsset, "NewSkeletonAnimationGameObject"), 
		};
		// Appends this description to the shared JSMgr.allCallbackInfo list.
		JSMgr.allCallbackInfo.Add(type);
	}
}
