/*
 * Exposes SlotTween.SlotTweenArg to script code through JSApi and JSMgr callbacks, which
 * __Register gathers into one JSMgr.CallbackInfo appended to JSMgr.allCallbackInfo. Field and
 * property callbacks take a JSVCall and use vc.bGet to choose between returning the member through
 * the Rval slot and assigning it from the next argument. Method callbacks take the argument count,
 * read arguments in parameter order with GetType.Arg, call on the object held in vc.csObj, and
 * hand results back through JSMgr.datax. The two Add entries resolve a generic static method by
 * reflection instead of calling it directly.
 */
using System;

public class SlotTween_SlotTweenArg_G
{

	static void SlotTweenArg_from(JSVCall vc)
	{
		// vc.bGet picks the direction: true returns from as a Single in Rval, false reads one
		// Single argument and stores it on the object in vc.csObj; to and value below work the
		// same way.
		if(vc.bGet)
		{
			SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
			var result = gen_to_be_invoked.from;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)result);
			return;
		}
		else
		{
			// The argument is read before the target object is fetched; each getSingle with
			// GetType.Arg takes the next argument, so this setter uses one.
			System.Single from = JSApi.getSingle(((int)JSApi.GetType.Arg));
			SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
			gen_to_be_invoked.from = from;
			return;
		}

		
	}
	
	static void SlotTweenArg_to(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
			var result = gen_to_be_invoked.to;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)result);
			return;
		}
		else
		{
			System.Single to = JSApi.getSingle(((int)JSApi.GetType.Arg));
			SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
			gen_to_be_invoked.to = to;
			return;
		}

		
	}
	
	static void SlotTweenArg_value(JSVCall vc)
	{
		if(vc.bGet)
		{
			SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
			var result = gen_to_be_invoked.value;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)result);
			return;
		}
		else
		{
			System.Single value = JSApi.getSingle(((int)JSApi.GetType.Arg));
			SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
			gen_to_be_invoked.value = value;
			return;
		}

		
	}
	
	/// <summary>
	/// Only a call with zero arguments invokes By, and its returned object goes back through
	/// JSMgr.datax.setObject in Rval; with any other count nothing is called and the method still
	/// returns true.
	/// </summary>
	static bool SlotTweenArg_By(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 0:
			{
				SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
				var gen_result = gen_to_be_invoked.By(  );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	/// <summary>
	/// From, FromBy and FromRelative below share one shape: one Single argument is read, passed to
	/// the method, and the returned object is written to Rval.
	/// </summary>
	static bool SlotTweenArg_From__Single(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 1:
			{
				System.Single from = JSApi.getSingle(((int)JSApi.GetType.Arg));
				SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
				var gen_result = gen_to_be_invoked.From( from );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static bool SlotTweenArg_FromBy__Single(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 1:
			{
				System.Single by = JSApi.getSingle(((int)JSApi.GetType.Arg));
				SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
				var gen_result = gen_to_be_invoked.FromBy( by );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static bool SlotTweenArg_FromRelative__Single(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 1:
			{
				System.Single relative = JSApi.getSingle(((int)JSApi.GetType.Arg));
				SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
				var gen_result = gen_to_be_invoked.FromRelative( relative );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	/// <summary>
	/// FromThat, FromThatBy and Relative take no arguments and, like By, write their returned
	/// object to Rval.
	/// </summary>
	static bool SlotTweenArg_FromThat(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 0:
			{
				SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
				var gen_result = gen_to_be_invoked.FromThat(  );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static bool SlotTweenArg_FromThatBy(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 0:
			{
				SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
				var gen_result = gen_to_be_invoked.FromThatBy(  );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static bool SlotTweenArg_Relative(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 0:
			{
				SlotTween.SlotTweenArg gen_to_be_invoked = (SlotTween.SlotTweenArg)vc.csObj;
				var gen_result = gen_to_be_invoked.Relative(  );
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}

	/// <summary>
	/// Describes the generic Add&lt;T&gt;(GameObject, Single) for makeGenericMethod: the method
	/// name, the type parameter name, and one TypeFlag for each listed parameter type.
	/// </summary>
	public static MethodID methodID7 = new MethodID("Add", "T", TypeFlag.IsT, new string[]{"GameObject", "Single"}, new TypeFlag[2]);
	static bool SlotTweenArg_AddT1__GameObject__Single(JSVCall vc, int argc)
	{
		// Looks up the Add method on SlotTweenArg that matches methodID7, with 1 passed as the
		// generic argument count; if none resolves, the callback returns true without reading any
		// argument.
		System.Reflection.MethodInfo mi = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.SlotTweenArg), methodID7, 1);

		if (mi == null)
			return true;

		// argc counts one value beyond Add's parameters, so it is reduced first: a script call
		// with argc 3 lands in case 2.
		int gen_param_count = argc - 1;
		
		switch(gen_param_count)
		{
			case 2:
			{
				// Arguments are read in parameter order, GameObject then Single, because each read
				// takes the next argument.
				UnityEngine.GameObject go = (UnityEngine.GameObject)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
				object[] oArg = new object[]{go,duration};
				
				// Invoke gets null as its target because Add is called as a static method; the
				// result is typed object since the return type is T, so it is written with
				// setWhatever rather than setObject.
				var gen_result = mi.Invoke(null, oArg);
				JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}

	/// <summary>
	/// Lists four parameter types; when script passes three values, relative is sent as missing so
	/// Invoke uses its declared default.
	/// </summary>
	public static MethodID methodID8 = new MethodID("Add", "T", TypeFlag.IsT, new string[]{"GameObject", "Single", "Single", "Single"}, new TypeFlag[4]);
	static bool SlotTweenArg_AddT1__GameObject__Single__Single__Single(JSVCall vc, int argc)
	{
		System.Reflection.MethodInfo mi = JSDataExchangeMgr.makeGenericMethod(typeof(SlotTween.SlotTweenArg), methodID8, 1);

		if (mi == null)
			return true;

		// Same reduction as the two-parameter Add: argc 4 means three parameters and argc 5 means
		// four.
		int gen_param_count = argc - 1;
		
		switch(gen_param_count)
		{
			case 3:
			{
				UnityEngine.GameObject target = (UnityEngine.GameObject)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single from = JSApi.getSingle(((int)JSApi.GetType.Arg));
				object[] oArg = new object[]{target,duration,from,Type.Missing};
				
				var gen_result = mi.Invoke(null, oArg);
				JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
			// With four values, relative comes from script and every slot of oArg holds a real
			// argument.
			case 4:
			{
				UnityEngine.GameObject target = (UnityEngine.GameObject)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single from = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single relative = JSApi.getSingle(((int)JSApi.GetType.Arg));
				object[] oArg = new object[]{target,duration,from,relative};
				
				var gen_result = mi.Invoke(null, oArg);
				JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, gen_result);
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	/// <summary>
	/// Builds the table that maps script-visible names to the callbacks above: from and to are
	/// listed as fields, value as a property, the constructors array is empty, and both Add
	/// overloads share the name "Add".
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ct = new JSMgr.CallbackInfo();
		ct.type = typeof(SlotTween.SlotTweenArg);
		ct.fields = new JSMgr.CSCallbackField[]{SlotTweenArg_from, SlotTweenArg_to};
		ct.properties = new JSMgr.CSCallbackProperty[]{SlotTweenArg_value};
		ct.constructors = new JSMgr.MethodCallBackInfo[]{};
		ct.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(SlotTweenArg_By, "By"), new JSMgr.MethodCallBackInfo(SlotTweenArg_From__Single, "From"), new JSMgr.MethodCallBackInfo(SlotTweenArg_FromBy__Single, "FromBy"), new JSMgr.MethodCallBackInfo(SlotTweenArg_FromRelative__Single, "FromRelative"), new JSMgr.MethodCallBackInfo(SlotTweenArg_FromThat, "FromThat"), new JSMgr.MethodCallBackInfo(SlotTweenArg_FromThatBy, "FromThatBy"), new JSMgr.MethodCallBackInfo(SlotTweenArg_Relative, "Relative"), new JSMgr.MethodCallBackInfo(SlotTweenArg_AddT1__GameObject__Single, "Add"), new JSMgr.MethodCallBackInfo(SlotTweenArg_AddT1__GameObject__Single__Single__Single, "Add")};
		JSMgr.allCallbackInfo.Add(ct);
	}
}
