/// <summary>
/// Connects ObjectPool to a script engine by wrapping its fields, its instance property, its
/// constructor and its static methods as callbacks, each registered under the script-visible name
/// that __Register gives it. Each callback reads its arguments one at a time from the
/// JSApi/JSMgr.datax argument stream, calls ObjectPool, and writes any result into the Rval slot,
/// so the read order must match the C# parameter order. Non-generic overloads call ObjectPool
/// directly. Generic overloads first build a closed MethodInfo from one of the methodID descriptors
/// at the bottom and then call it through reflection. __Register must run before any of these
/// callbacks can be found through JSMgr.allCallbackInfo.
/// </summary>
public class ObjectPool_G
{
	static private JSDataExchangeMgr.DGetV<ObjectPool.StartupPool[]> startupPoolsGetter;
	static private JSMgr.CSCallbackField startupPoolModeCallback;
	static private JSMgr.CSCallbackField startupPoolsCallback;
	static private JSMgr.CSCallbackProperty instanceCallback;
	static private JSMgr.CSCallbackMethod objectPoolCtorCallback;
	static private JSMgr.CSCallbackMethod countAllPooledCallback;
	static private JSMgr.CSCallbackMethod countPooledCallback;
	static private JSMgr.CSCallbackMethod countPooledGenericCallback;
	static private JSMgr.CSCallbackMethod countSpawnedCallback;
	static private JSMgr.CSCallbackMethod countSpawnedGenericCallback;
	static private JSMgr.CSCallbackMethod createPoolCallback;
	static private JSMgr.CSCallbackMethod createPoolGenericCallback;
	static private JSMgr.CSCallbackMethod createStartupPoolsCallback;
	static private JSMgr.CSCallbackMethod destroyAllCallback;
	static private JSMgr.CSCallbackMethod destroyAllGenericCallback;
	static private JSMgr.CSCallbackMethod destroyPooledCallback;
	static private JSMgr.CSCallbackMethod destroyPooledGenericCallback;
	static private JSMgr.CSCallbackMethod isSpawnedCallback;
	static private JSMgr.CSCallbackMethod recycleCallback;
	static private JSMgr.CSCallbackMethod recycleGenericCallback;
	static private JSMgr.CSCallbackMethod recycleAllCallback;
	static private JSMgr.CSCallbackMethod recycleAllGameObjectCallback;
	static private JSMgr.CSCallbackMethod recycleAllGenericCallback;
	static private JSMgr.CSCallbackMethod spawnGenericCallback;
	static private JSMgr.CSCallbackMethod spawnGenericTransformCallback;
	static private JSMgr.CSCallbackMethod spawnGenericTransformVector3Callback;
	static private JSMgr.CSCallbackMethod spawnGenericTransformVector3QuaternionCallback;
	static private JSMgr.CSCallbackMethod spawnGenericVector3Callback;
	static private JSMgr.CSCallbackMethod spawnGenericVector3QuaternionCallback;
	static private JSMgr.CSCallbackMethod spawnCallback;
	static private JSMgr.CSCallbackMethod spawnTransformCallback;
	static private JSMgr.CSCallbackMethod spawnTransformVector3Callback;
	static private JSMgr.CSCallbackMethod spawnTransformVector3QuaternionCallback;
	static private JSMgr.CSCallbackMethod spawnVector3Callback;
	static private JSMgr.CSCallbackMethod spawnVector3QuaternionCallback;

	/// <summary>
	/// Constructor callback. The first Arg read is the script object's own handle, which gets a
	/// finalizer and is then linked through addJSCSRel to a new ObjectPool. The last argument to
	/// addJSCSRel is false.
	/// </summary>
	static private bool ObjectPool_ObjectPool(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
		JSApi.attachFinalizerObject(jsObjID);
		// The handle read above used up one slot of argc, so a script-side `new ObjectPool()`
		// arrives as argc 1, drops to 0 here and takes case 0.
		--argc;
		switch (argc)
		{
			case 0:
				{
					JSMgr.addJSCSRel(jsObjID, new ObjectPool(), false);
				}
				return true;
		}
		// With any other remaining count, no ObjectPool is created or linked, but the callback
		// still returns true.
		return true;
	}

	/// <summary>
	/// Field accessor for both directions: vc.bGet selects reading or writing. The enum crosses the
	/// boundary as an int in both directions, so the script sees only the numeric value of
	/// StartupPoolMode.
	/// </summary>
	static private void ObjectPool_startupPoolMode(JSVCall vc)
	{
		if (vc.bGet)
		{
			var val = (ObjectPool)vc.csObj;
			var ret = val.startupPoolMode;
			JSApi.setEnum((int)JSApi.SetType.Rval, (int)ret);
		}
		else
		{
			var arg0 = (ObjectPool.StartupPoolMode)JSApi.getEnum((int)JSApi.GetType.Arg);
			var val = (ObjectPool)vc.csObj;
			val.startupPoolMode = arg0;
		}
	}

	/// <summary>
	/// Field accessor that converts whole arrays in both directions instead of passing a single
	/// reference.
	/// </summary>
	static private void ObjectPool_startupPools(JSVCall vc)
	{
		if (vc.bGet)
		{
			var val = (ObjectPool)vc.csObj;
			var ret = val.startupPools;
			// A null field is sent as an empty script array: retLen becomes 0, the loop body never
			// runs, and setArrayS builds a length-0 array.
			var retLen = ret != null ? ret.Length : 0;
			for (var i = 0; ret != null && i < retLen; i++)
			{
				// Each element is first stored in a save slot and then moved to index i. setArrayS
				// afterwards collects retLen such entries into the returned array, so the two
				// calls must stay paired inside the loop.
				JSMgr.datax.setObject((int)JSApi.SetType.SaveAndTempTrace, ret[i]);
				JSApi.moveSaveID2Arr(i);
			}
			JSApi.setArrayS((int)JSApi.SetType.Rval, retLen, true);
		}
		else
		{
			// The setter builds a new C# array from the script array, so the field never holds the
			// script array itself.
			var arg0 = JSDataExchangeMgr.GetJSArg<ObjectPool.StartupPool[]>(() =>
			{
				int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
				// A handle of 0 (no object) gives length 0, so the field is set to an empty array
				// rather than to null.
				int length = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
				var ret = new ObjectPool.StartupPool[length];
				for (var i = 0; i < length; i++)
				{
					// getElement places element i where the next line's SaveAndRemove read picks
					// it up and clears it. Each element is cast to StartupPool, so an element of
					// any other type fails the cast.
					JSApi.getElement(jsObjID, i);
					ret[i] = (ObjectPool.StartupPool)JSMgr.datax.getObject((int)JSApi.GetType.SaveAndRemove);
				}
				return ret;
			});
			var val = (ObjectPool)vc.csObj;
			val.startupPools = arg0;
		}
	}

	/// <summary>
	/// Read-only in effect: it returns the static ObjectPool.instance as an object whether or not
	/// vc.bGet is set.
	/// </summary>
	static private void ObjectPool_instance(JSVCall vc)
	{
		var ret = ObjectPool.instance;
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
	}

	/// <summary>
	/// Only a call with no arguments reaches CountAllPooled. For any other count, nothing is
	/// written to Rval, yet the callback still returns true.
	/// </summary>
	static private bool ObjectPool_CountAllPooled(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					JSApi.setInt32((int)JSApi.SetType.Rval, ObjectPool.CountAllPooled());
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Non-generic overloads take argc as the exact number of script arguments. For example,
	/// CountPooled(prefab) arrives as argc 1, reads one GameObject and returns the count as an
	/// Int32.
	/// </summary>
	static private bool ObjectPool_CountPooled__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					JSApi.setInt32((int)JSApi.SetType.Rval, ObjectPool.CountPooled(arg0));
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Generic overload. makeGenericMethod closes ObjectPool's matching generic method using the
	/// methodID2 descriptor. If that fails, the callback returns true without reading any argument
	/// or setting a result.
	/// </summary>
	static private bool ObjectPool_CountPooledT1__T(JSVCall vc, int argc)
	{
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID2, 1);
		if (methodInfo == null)
		{
			return true;
		}
		// argc counts one slot more than the method's declared parameters here, so a one-parameter
		// call such as CountPooled(component) arrives as argc 2 and reaches case 1.
		switch (argc - 1)
		{
			case 1:
				{
					// T is only known at run time, so the argument is fetched untyped with
					// getWhatever rather than through a typed getter.
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					// The target is null because ObjectPool's methods are static.
					var result = methodInfo.Invoke(null, new System.Object[] { arg0 });
					// Invoke returns the Int32 boxed, and the cast unboxes it. This relies on
					// methodID2 declaring an Int32 return.
					JSApi.setInt32((int)JSApi.SetType.Rval, (int)result);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_CountSpawned__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					JSApi.setInt32((int)JSApi.SetType.Rval, ObjectPool.CountSpawned(arg0));
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_CountSpawnedT1__T(JSVCall vc, int argc)
	{
		// Same pattern as the generic CountPooled callback, but with the methodID4 descriptor. Its
		// boxed Int32 result is unboxed the same way.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID4, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 1:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var result = methodInfo.Invoke(null, new System.Object[] { arg0 });
					JSApi.setInt32((int)JSApi.SetType.Rval, (int)result);
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// The arguments are read in stream order, the prefab first and then the size, so swapping
	/// these reads would pass the wrong values.
	/// </summary>
	static private bool ObjectPool_CreatePool__GameObject__Int32(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg1 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
					ObjectPool.CreatePool(arg0, arg1);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_CreatePoolT1__T__Int32(JSVCall vc, int argc)
	{
		// Generic CreatePool. Its two parameters arrive as argc 3 because of the extra slot. Only
		// the second is typed: it is read as an Int32, since methodID6 flags only the first as T.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID6, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 2:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var arg1 = (int)JSApi.getInt32((int)JSApi.GetType.Arg);
					methodInfo.Invoke(null, new System.Object[] { arg0, arg1 });
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Accepts only a call with no arguments. It forwards to the static CreateStartupPools and
	/// returns nothing to the script.
	/// </summary>
	static private bool ObjectPool_CreateStartupPools(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					ObjectPool.CreateStartupPools();
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_DestroyAll__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					ObjectPool.DestroyAll(arg0);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_DestroyAllT1__T(JSVCall vc, int argc)
	{
		// Generic DestroyAll. Invoke's return value is discarded because methodID9 declares Void.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID9, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 1:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					methodInfo.Invoke(null, new System.Object[] { arg0 });
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_DestroyPooled__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					ObjectPool.DestroyPooled(arg0);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_DestroyPooledT1__T(JSVCall vc, int argc)
	{
		// Generic DestroyPooled, closed from methodID11. It is called through reflection with one
		// untyped argument.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID11, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 1:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					methodInfo.Invoke(null, new System.Object[] { arg0 });
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// The bool result is written with setBooleanS so the script receives a boolean rather than a
	/// number.
	/// </summary>
	static private bool ObjectPool_IsSpawned__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					JSApi.setBooleanS((int)JSApi.SetType.Rval, ObjectPool.IsSpawned(arg0));
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_Recycle__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					ObjectPool.Recycle(arg0);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_RecycleT1__T(JSVCall vc, int argc)
	{
		// Generic Recycle, closed from methodID14. It needs argc 2 for its single argument.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID14, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 1:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					methodInfo.Invoke(null, new System.Object[] { arg0 });
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// RecycleAll has three callbacks under one script name, for zero arguments, a GameObject and a
	/// generic T. Each callback acts only when argc matches its own count.
	/// </summary>
	static private bool ObjectPool_RecycleAll(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
				{
					ObjectPool.RecycleAll();
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_RecycleAll__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					ObjectPool.RecycleAll(arg0);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_RecycleAllT1__T(JSVCall vc, int argc)
	{
		// Generic RecycleAll, closed from methodID17. It has the same argc rule as the other
		// one-parameter generic callbacks.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID17, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 1:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					methodInfo.Invoke(null, new System.Object[] { arg0 });
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Generic Spawn. The result's type is T, which is not fixed at compile time, so it is returned
	/// with setWhatever instead of setObject.
	/// </summary>
	static private bool ObjectPool_SpawnT1__T(JSVCall vc, int argc)
	{
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID18, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 1:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var result = methodInfo.Invoke(null, new System.Object[] { arg0 });
					JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_SpawnT1__T__Transform(JSVCall vc, int argc)
	{
		// Generic Spawn with a Transform. Only the first argument is untyped; the Transform is
		// read and cast as an object.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID19, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 2:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Transform)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = methodInfo.Invoke(null, new System.Object[] { arg0, arg1 });
					JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_SpawnT1__T__Transform__Vector3(JSVCall vc, int argc)
	{
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID20, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 3:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Transform)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					// Vector3 is a struct, so it comes back boxed from getObject and this cast
					// unboxes it. A value of another type would make the cast fail.
					var arg2 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = methodInfo.Invoke(null, new System.Object[] { arg0, arg1, arg2 });
					JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_SpawnT1__T__Transform__Vector3__Quaternion(JSVCall vc, int argc)
	{
		// Generic Spawn with four typed trailing parameters. It expects argc 5 (4 + 1), and its
		// arguments are read in the order T, Transform, Vector3, Quaternion, matching methodID21.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID21, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 4:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Transform)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg2 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg3 = (UnityEngine.Quaternion)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = methodInfo.Invoke(null, new System.Object[] { arg0, arg1, arg2, arg3 });
					JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_SpawnT1__T__Vector3(JSVCall vc, int argc)
	{
		// Generic Spawn with a position only. Its two parameters make argc 3, which reaches case
		// 2.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID22, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 2:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = methodInfo.Invoke(null, new System.Object[] { arg0, arg1 });
					JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	static private bool ObjectPool_SpawnT1__T__Vector3__Quaternion(JSVCall vc, int argc)
	{
		// Generic Spawn with a position and a rotation. It expects argc 4, and its reads match
		// methodID23's order T, Vector3, Quaternion.
		var methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPool), methodID23, 1);
		if (methodInfo == null)
		{
			return true;
		}
		switch (argc - 1)
		{
			case 3:
				{
					var arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg2 = (UnityEngine.Quaternion)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = methodInfo.Invoke(null, new System.Object[] { arg0, arg1, arg2 });
					JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Non-generic Spawn. The GameObject result is returned with setObject, since its type is known
	/// here.
	/// </summary>
	static private bool ObjectPool_Spawn__GameObject(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = ObjectPool.Spawn(arg0);
					JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Spawn with a prefab and a Transform. The exact argc 2 is what tells it apart from the
	/// Vector3 overload below, which has the same count.
	/// </summary>
	static private bool ObjectPool_Spawn__GameObject__Transform(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Transform)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = ObjectPool.Spawn(arg0, arg1);
					JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Three-argument Spawn. It reads the prefab, the Transform and a boxed Vector3 in that order.
	/// </summary>
	static private bool ObjectPool_Spawn__GameObject__Transform__Vector3(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 3:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Transform)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg2 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = ObjectPool.Spawn(arg0, arg1, arg2);
					JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Four-argument Spawn. It is the only non-generic overload that reads all of prefab,
	/// Transform, position and rotation.
	/// </summary>
	static private bool ObjectPool_Spawn__GameObject__Transform__Vector3__Quaternion(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 4:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Transform)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg2 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg3 = (UnityEngine.Quaternion)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = ObjectPool.Spawn(arg0, arg1, arg2, arg3);
					JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Spawn with a prefab and a position. Like the Transform overload, it reaches case 2 with argc
	/// 2.
	/// </summary>
	static private bool ObjectPool_Spawn__GameObject__Vector3(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = ObjectPool.Spawn(arg0, arg1);
					JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}

	/// <summary>
	/// Spawn with a prefab, a position and a rotation. It reads the GameObject, a Vector3 and a
	/// Quaternion.
	/// </summary>
	static private bool ObjectPool_Spawn__GameObject__Vector3__Quaternion(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 3:
				{
					var arg0 = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg1 = (UnityEngine.Vector3)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var arg2 = (UnityEngine.Quaternion)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
					var result = ObjectPool.Spawn(arg0, arg1, arg2);
					JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
				}
				return true;
		}
		return true;
	}


	/// <summary>
	/// Collects every wrapper into one CallbackInfo for the ObjectPool type and publishes it.
	/// Fields, properties, constructors and methods go into separate arrays.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(ObjectPool);
		ci.fields = new JSMgr.CSCallbackField[] {
			ObjectPool_startupPoolMode,
			ObjectPool_startupPools,
		};
		ci.properties = new JSMgr.CSCallbackProperty[] {
			ObjectPool_instance,
		};
		// The constructor is registered under the name ".ctor", not under the type name.
		ci.constructors = new JSMgr.MethodCallBackInfo[] {
			new JSMgr.MethodCallBackInfo(ObjectPool_ObjectPool, ".ctor"),
		};
		// Holds 30 entries, and several share a script name: twelve are called Spawn and three
		// RecycleAll. So the name alone does not separate the overloads. The number in each
		// methodID field equals its generic callback's index here (methodID6 belongs to
		// CreatePoolT1 at index 6), so inserting or moving entries breaks that match.
		ci.methods = new JSMgr.MethodCallBackInfo[] {
			new JSMgr.MethodCallBackInfo(ObjectPool_CountAllPooled, "CountAllPooled"),
			new JSMgr.MethodCallBackInfo(ObjectPool_CountPooled__GameObject, "CountPooled"),
			new JSMgr.MethodCallBackInfo(ObjectPool_CountPooledT1__T, "CountPooled"),
			new JSMgr.MethodCallBackInfo(ObjectPool_CountSpawned__GameObject, "CountSpawned"),
			new JSMgr.MethodCallBackInfo(ObjectPool_CountSpawnedT1__T, "CountSpawned"),
			new JSMgr.MethodCallBackInfo(ObjectPool_CreatePool__GameObject__Int32, "CreatePool"),
			new JSMgr.MethodCallBackInfo(ObjectPool_CreatePoolT1__T__Int32, "CreatePool"),
			new JSMgr.MethodCallBackInfo(ObjectPool_CreateStartupPools, "CreateStartupPools"),
			new JSMgr.MethodCallBackInfo(ObjectPool_DestroyAll__GameObject, "DestroyAll"),
			new JSMgr.MethodCallBackInfo(ObjectPool_DestroyAllT1__T, "DestroyAll"),
			new JSMgr.MethodCallBackInfo(ObjectPool_DestroyPooled__GameObject, "DestroyPooled"),
			new JSMgr.MethodCallBackInfo(ObjectPool_DestroyPooledT1__T, "DestroyPooled"),
			new JSMgr.MethodCallBackInfo(ObjectPool_IsSpawned__GameObject, "IsSpawned"),
			new JSMgr.MethodCallBackInfo(ObjectPool_Recycle__GameObject, "Recycle"),
			new JSMgr.MethodCallBackInfo(ObjectPool_RecycleT1__T, "Recycle"),
			new JSMgr.MethodCallBackInfo(ObjectPool_RecycleAll, "RecycleAll"),
			new JSMgr.MethodCallBackInfo(ObjectPool_RecycleAll__GameObject, "RecycleAll"),
			new JSMgr.MethodCallBackInfo(ObjectPool_RecycleAllT1__T, "RecycleAll"),
			new JSMgr.MethodCallBackInfo(ObjectPool_SpawnT1__T, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_SpawnT1__T__Transform, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_SpawnT1__T__Transform__Vector3, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_SpawnT1__T__Transform__Vector3__Quaternion, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_SpawnT1__T__Vector3, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_SpawnT1__T__Vector3__Quaternion, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_Spawn__GameObject, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_Spawn__GameObject__Transform, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_Spawn__GameObject__Transform__Vector3, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_Spawn__GameObject__Transform__Vector3__Quaternion, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_Spawn__GameObject__Vector3, "Spawn"),
			new JSMgr.MethodCallBackInfo(ObjectPool_Spawn__GameObject__Vector3__Quaternion, "Spawn"),
		};
		// Until this Add runs, none of the callbacks above can be found through
		// JSMgr.allCallbackInfo.
		JSMgr.allCallbackInfo.Add(ci);
	}
	/// <summary>
	/// Descriptors used to close the generic overloads. Each one gives the method name, the return
	/// type name with its flag, and the parameter type names with flags, where IsT marks the
	/// generic T. As static field initializers, they are set before the generic callbacks can read
	/// them.
	/// </summary>
	public static MethodID methodID2 = new MethodID("CountPooled", "Int32", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID4 = new MethodID("CountSpawned", "Int32", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID6 = new MethodID("CreatePool", "Void", TypeFlag.None, new string[] { "T", "Int32" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None });
	public static MethodID methodID9 = new MethodID("DestroyAll", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID11 = new MethodID("DestroyPooled", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID14 = new MethodID("Recycle", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID17 = new MethodID("RecycleAll", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	/// <summary>
	/// From here on the return type is T itself and is flagged IsT, unlike the Int32 and Void
	/// returns above.
	/// </summary>
	public static MethodID methodID18 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID19 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Transform" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None });
	public static MethodID methodID20 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Transform", "Vector3" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None, TypeFlag.None });
	public static MethodID methodID21 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Transform", "Vector3", "Quaternion" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None, TypeFlag.None, TypeFlag.None });
	public static MethodID methodID22 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Vector3" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None });
	public static MethodID methodID23 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Vector3", "Quaternion" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None, TypeFlag.None });
}
