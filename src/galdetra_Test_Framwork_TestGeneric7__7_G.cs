using System;
using System.Reflection;

/// <summary>
/// Exposes galdetra.Test.Framwork.TestGeneric&lt;T, J, K&gt; to script. The class is open, so the
/// script passes the three type arguments first when constructing, and each member is looked up on
/// the closed runtime type of the instance.
/// </summary>
public class galdetra_Test_Framwork_TestGeneric7__7_G
{
	public static ConstructorID constructorID0 = new ConstructorID(new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID0 = new MethodID("Compare", "Void", TypeFlag.None, new string[] { "CompareFunc" }, new TypeFlag[] { TypeFlag.None });
	public static MethodID methodID1 = new MethodID("PrintName", "Void", TypeFlag.None);
	public static MethodID methodID2 = new MethodID("Hello", "Void", TypeFlag.None);

	/// <summary>
	/// Forwards a CompareFunc call of the closed type to the script function.
	/// </summary>
	class CompareFuncRelay<T>
	{
		public int jsObjID;

		public void Call(T t)
		{
			JSMgr.vCall.CallJSFunctionValue(0, jsObjID, t);
		}
	}

	/// <summary>
	/// The delegate of the instance's own CompareFunc type that calls objFunction; one per function.
	/// </summary>
	static Delegate TestGeneric_Compare_GetDelegate_member0_arg0(Type closedType, CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
			return null;
		Type delegateType = closedType.GetNestedType("CompareFunc").MakeGenericType(closedType.GetGenericArguments());
		Delegate fval = JSMgr.getJSFunCSDelegateRel<Delegate>(objFunction.jsObjID);
		if (fval != null && fval.GetType() == delegateType)
			return fval;
		Type relayType = typeof(CompareFuncRelay<>).MakeGenericType(closedType.GetGenericArguments()[0]);
		object relay = Activator.CreateInstance(relayType);
		relayType.GetField("jsObjID").SetValue(relay, objFunction.jsObjID);
		fval = Delegate.CreateDelegate(delegateType, relay, "Call");
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fval);
		return fval;
	}

	/// <summary>
	/// new TestGeneric&lt;T, J, K&gt;(o): argc counts the script object and the three type arguments.
	/// </summary>
	static bool TestGenericA3_TestGenericA3(JSVCall vc, int argc)
	{
		int _this = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(_this);
		--argc;
		ConstructorInfo constructor = JSDataExchangeMgr.makeGenericConstructor(typeof(galdetra.Test.Framwork.TestGeneric<,,>), constructorID0);
		if (constructor == null)
			return true;
		switch (argc - 3)
		{
		case 1:
			object arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			JSMgr.addJSCSRel(_this, constructor.Invoke(new object[] { arg0 }));
			return true;
		}
		return true;
	}

	static bool TestGenericA3_Compare__CompareFunc(JSVCall vc, int argc)
	{
		MethodInfo method = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID0);
		if (method == null)
			return true;
		switch (argc)
		{
		case 1:
			Delegate arg0 = JSDataExchangeMgr.GetJSArg<Delegate>(() =>
			{
				if (JSApi.isFunctionS((int)JSApi.GetType.Arg))
					return TestGeneric_Compare_GetDelegate_member0_arg0(vc.csObj.GetType(), JSApi.getFunctionS((int)JSApi.GetType.Arg));
				else
					return (Delegate)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			});
			method.Invoke(vc.csObj, new object[] { arg0 });
			return true;
		}
		return true;
	}

	static bool TestGenericA3_PrintName(JSVCall vc, int argc)
	{
		MethodInfo method = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID1);
		if (method == null)
			return true;
		switch (argc)
		{
		case 0:
			method.Invoke(vc.csObj, null);
			return true;
		}
		return true;
	}

	/// <summary>
	/// Hello&lt;X, Y&gt;(): the two type arguments come first, so argc is 2 for the call itself.
	/// </summary>
	static bool TestGenericA3_HelloT2(JSVCall vc, int argc)
	{
		MethodInfo method = JSDataExchangeMgr.makeGenericMethod(vc.csObj.GetType(), methodID2, 2);
		if (method == null)
			return true;
		switch (argc - 2)
		{
		case 0:
			method.Invoke(vc.csObj, null);
			return true;
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(galdetra.Test.Framwork.TestGeneric<,,>);
		ci.fields = new JSMgr.CSCallbackField[]{};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(TestGenericA3_TestGenericA3, ".ctor")};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(TestGenericA3_Compare__CompareFunc, "Compare"), new JSMgr.MethodCallBackInfo(TestGenericA3_PrintName, "PrintName"), new JSMgr.MethodCallBackInfo(TestGenericA3_HelloT2, "Hello")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
