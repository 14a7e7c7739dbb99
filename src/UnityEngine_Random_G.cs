/// <summary>
/// Exposes UnityEngine.Random to a JavaScript runtime through JSMgr callbacks. Property callbacks
/// read a static Random value and write it to result slot 0, either through JSMgr.datax.setObject
/// or through JSApi.setSingle. Method callbacks switch on argc, read their arguments with JSApi
/// getters, call the matching Random overload and write back any result. __Register collects every
/// callback into one JSMgr.CallbackInfo and adds it to JSMgr.allCallbackInfo.
/// </summary>
public class UnityEngine_Random_G
{
	static bool Random_Random(JSVCall vc, int argc)
	{
		int vc0;
		// The JS object handle is fetched and given a finalizer before any C# instance is bound to
		// it.
		vc0 = JSApi.getObject(0);
		JSApi.attachFinalizerObject(vc0);
		// The count is lowered by one before the switch, so an incoming argc of 1 becomes case 0
		// and binds a new instance. Any other count leaves the handle unbound, yet the method
		// still returns true.
		--argc;
		switch (argc)
		{
			case 0: JSMgr.addJSCSRel(vc0, new UnityEngine.Random(), false); break;
		}
		return true;
	}
	static void Random_insideUnitCircle(JSVCall vc)
	{
		UnityEngine.Vector2 vc0;
		vc0 = UnityEngine.Random.insideUnitCircle;
		JSMgr.datax.setObject(0, vc0);
	}
	static void Random_insideUnitSphere(JSVCall vc)
	{
		UnityEngine.Vector3 vc0;
		vc0 = UnityEngine.Random.insideUnitSphere;
		JSMgr.datax.setObject(0, vc0);
	}
	static void Random_onUnitSphere(JSVCall vc)
	{
		UnityEngine.Vector3 vc0;
		vc0 = UnityEngine.Random.onUnitSphere;
		JSMgr.datax.setObject(0, vc0);
	}
	static void Random_rotation(JSVCall vc)
	{
		UnityEngine.Quaternion vc0;
		vc0 = UnityEngine.Random.rotation;
		JSMgr.datax.setObject(0, vc0);
	}
	static void Random_rotationUniform(JSVCall vc)
	{
		UnityEngine.Quaternion vc0;
		vc0 = UnityEngine.Random.rotationUniform;
		JSMgr.datax.setObject(0, vc0);
	}
	static void Random_state(JSVCall vc)
	{
		// Of the registered properties, this is the only one that handles both directions; vc.bGet
		// selects reading the generator state or replacing it.
		if (vc.bGet)
		{
			UnityEngine.Random.State vc0;
			vc0 = UnityEngine.Random.state;
			JSMgr.datax.setObject(0, vc0);
		}
		else
		{
			UnityEngine.Random.State vc0;
			// State is a struct, so if the object in slot 0 is null or of another type, this
			// unboxing cast throws instead of assigning.
			vc0 = (UnityEngine.Random.State)JSMgr.datax.getObject(0);
			UnityEngine.Random.state = vc0;
		}
	}
	static void Random_value(JSVCall vc)
	{
		float vc0;
		vc0 = UnityEngine.Random.value;
		// The float is returned through JSApi.setSingle rather than as an object, in the same way
		// as the float Range result.
		JSApi.setSingle(0,vc0);
	}
	static bool Random_ColorHSV(JSVCall vc, int argc)
	{
		// When argc does not match the case, nothing is written and true is still returned; every
		// method callback below follows the same pattern.
		switch (argc)
		{
			case 0: JSMgr.datax.setObject(0, UnityEngine.Random.ColorHSV()); break;
		}
		return true;
	}
	static bool Random_ColorHSV__Single__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					float vc0;
					// Arguments go to ColorHSV in the order they are read: here the hue minimum,
					// then the hue maximum.
					vc0 = JSApi.getSingle(0);
					float vc1;
					vc1 = JSApi.getSingle(0);
					JSMgr.datax.setObject(0, UnityEngine.Random.ColorHSV(vc0, vc1));
				}
				break;
		}
		return true;
	}
	static bool Random_ColorHSV__Single__Single__Single__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 4:
				{
					float vc0;
					// With four floats, the saturation minimum and maximum follow the hue pair.
					vc0 = JSApi.getSingle(0);
					float vc1;
					vc1 = JSApi.getSingle(0);
					float vc2;
					vc2 = JSApi.getSingle(0);
					float vc3;
					vc3 = JSApi.getSingle(0);
					JSMgr.datax.setObject(0, UnityEngine.Random.ColorHSV(vc0, vc1, vc2, vc3));
				}
				break;
		}
		return true;
	}
	static bool Random_ColorHSV__Single__Single__Single__Single__Single__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 6:
				{
					float vc0;
					// With six floats, the value minimum and maximum are added after saturation.
					vc0 = JSApi.getSingle(0);
					float vc1;
					vc1 = JSApi.getSingle(0);
					float vc2;
					vc2 = JSApi.getSingle(0);
					float vc3;
					vc3 = JSApi.getSingle(0);
					float vc4;
					vc4 = JSApi.getSingle(0);
					float vc5;
					vc5 = JSApi.getSingle(0);
					JSMgr.datax.setObject(0, UnityEngine.Random.ColorHSV(vc0, vc1, vc2, vc3, vc4, vc5));
				}
				break;
		}
		return true;
	}
	static bool Random_ColorHSV__Single__Single__Single__Single__Single__Single__Single__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 8:
				{
					float vc0;
					// With eight floats, the alpha minimum and maximum come last.
					vc0 = JSApi.getSingle(0);
					float vc1;
					vc1 = JSApi.getSingle(0);
					float vc2;
					vc2 = JSApi.getSingle(0);
					float vc3;
					vc3 = JSApi.getSingle(0);
					float vc4;
					vc4 = JSApi.getSingle(0);
					float vc5;
					vc5 = JSApi.getSingle(0);
					float vc6;
					vc6 = JSApi.getSingle(0);
					float vc7;
					vc7 = JSApi.getSingle(0);
					JSMgr.datax.setObject(0, UnityEngine.Random.ColorHSV(vc0, vc1, vc2, vc3, vc4, vc5, vc6, vc7));
				}
				break;
		}
		return true;
	}
	static bool Random_InitState__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					int vc0;
					vc0 = JSApi.getInt32(0);
					// Reseeding changes the shared generator, so every other callback in this
					// class then produces a sequence that repeats for the same seed.
					UnityEngine.Random.InitState(vc0);
				}
				break;
		}
		return true;
	}
	static bool Random_Range__Int32__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					int vc0;
					vc0 = JSApi.getInt32(0);
					int vc1;
					vc1 = JSApi.getInt32(0);
					// The int overload excludes the maximum: Range(0, 3) yields 0, 1 or 2.
					JSApi.setInt32(0, UnityEngine.Random.Range(vc0, vc1));
				}
				break;
		}
		return true;
	}
	static bool Random_Range__Single__Single(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					float vc0;
					vc0 = JSApi.getSingle(0);
					float vc1;
					vc1 = JSApi.getSingle(0);
					// Unlike the int overload, the float overload can return either bound.
					JSApi.setSingle(0, UnityEngine.Random.Range(vc0, vc1));
				}
				break;
		}
		return true;
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(UnityEngine.Random);
		ci.fields = new JSMgr.CSCallbackField[]{};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			Random_insideUnitCircle,
			Random_insideUnitSphere,
			Random_onUnitSphere,
			Random_rotation,
			Random_rotationUniform,
			Random_state,
			Random_value,
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_Random, ".ctor"),
		};
		// Several entries share the names ColorHSV and Range; each one acts only for the argc its
		// own switch case accepts.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_ColorHSV, "ColorHSV"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_ColorHSV__Single__Single, "ColorHSV"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_ColorHSV__Single__Single__Single__Single, "ColorHSV"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_ColorHSV__Single__Single__Single__Single__Single__Single, "ColorHSV"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_ColorHSV__Single__Single__Single__Single__Single__Single__Single__Single, "ColorHSV"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_InitState__Int32, "InitState"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_Range__Int32__Int32, "Range"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)Random_Range__Single__Single, "Range"),
		};
		JSMgr.allCallbackInfo.Add(ci);
	}

}
