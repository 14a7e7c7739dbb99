/*
 * Exposes the static pool helpers of ObjectPoolExtensions to a script runtime as callbacks that
 * share the JSMgr.CSCallbackMethod signature (JSVCall, int). Each callback checks the argument
 * count, reads arguments through JSMgr.datax or JSApi, calls the matching helper, and writes any
 * result back at slot 0. Overloads that take a plain GameObject call the helper directly. Generic
 * overloads first build a closed MethodInfo from a MethodID descriptor and then call it by
 * reflection. __Register gathers every callback into one JSMgr.CallbackInfo and appends it to
 * JSMgr.allCallbackInfo.
 */
using System;
using UnityEngine;
using System.Reflection;

/// <summary>
/// Holds no instance state; everything is static, and the callbacks are reached only through the
/// delegates stored below once __Register has run.
/// </summary>
public class ObjectPoolExtensions_G
{
	/// <summary>
	/// One delegate per overload, kept in static fields so __Register can list them. Several share
	/// a script-side name, such as eight named "Spawn" at the end of the list, so only their
	/// position in the methods array tells them apart.
	/// </summary>
	static JSMgr.CSCallbackMethod countPooledGameObjectCallback = ObjectPoolExtensions_CountPooled__GameObject;
	static JSMgr.CSCallbackMethod countPooledTCallback = ObjectPoolExtensions_CountPooledT1__T;
	static JSMgr.CSCallbackMethod countSpawnedGameObjectCallback = ObjectPoolExtensions_CountSpawned__GameObject;
	static JSMgr.CSCallbackMethod countSpawnedTCallback = ObjectPoolExtensions_CountSpawnedT1__T;
	static JSMgr.CSCallbackMethod createPoolGameObjectCallback = ObjectPoolExtensions_CreatePool__GameObject;
	static JSMgr.CSCallbackMethod createPoolGameObjectInt32Callback = ObjectPoolExtensions_CreatePool__GameObject__Int32;
	static JSMgr.CSCallbackMethod createPoolTCallback = ObjectPoolExtensions_CreatePoolT1__T;
	static JSMgr.CSCallbackMethod createPoolTInt32Callback = ObjectPoolExtensions_CreatePoolT1__T__Int32;
	static JSMgr.CSCallbackMethod destroyAllGameObjectCallback = ObjectPoolExtensions_DestroyAll__GameObject;
	static JSMgr.CSCallbackMethod destroyAllTCallback = ObjectPoolExtensions_DestroyAllT1__T;
	static JSMgr.CSCallbackMethod destroyPooledGameObjectCallback = ObjectPoolExtensions_DestroyPooled__GameObject;
	static JSMgr.CSCallbackMethod destroyPooledTCallback = ObjectPoolExtensions_DestroyPooledT1__T;
	static JSMgr.CSCallbackMethod recycleGameObjectCallback = ObjectPoolExtensions_Recycle__GameObject;
	static JSMgr.CSCallbackMethod recycleTCallback = ObjectPoolExtensions_RecycleT1__T;
	static JSMgr.CSCallbackMethod recycleAllGameObjectCallback = ObjectPoolExtensions_RecycleAll__GameObject;
	static JSMgr.CSCallbackMethod recycleAllTCallback = ObjectPoolExtensions_RecycleAllT1__T;
	static JSMgr.CSCallbackMethod spawnTCallback = ObjectPoolExtensions_SpawnT1__T;
	static JSMgr.CSCallbackMethod spawnTTransformCallback = ObjectPoolExtensions_SpawnT1__T__Transform;
	static JSMgr.CSCallbackMethod spawnTTransformVector3Callback = ObjectPoolExtensions_SpawnT1__T__Transform__Vector3;
	static JSMgr.CSCallbackMethod spawnTTransformVector3QuaternionCallback = ObjectPoolExtensions_SpawnT1__T__Transform__Vector3__Quaternion;
	static JSMgr.CSCallbackMethod spawnTVector3Callback = ObjectPoolExtensions_SpawnT1__T__Vector3;
	static JSMgr.CSCallbackMethod spawnTVector3QuaternionCallback = ObjectPoolExtensions_SpawnT1__T__Vector3__Quaternion;
	static JSMgr.CSCallbackMethod spawnGameObjectCallback = ObjectPoolExtensions_Spawn__GameObject;
	static JSMgr.CSCallbackMethod spawnGameObjectTransformCallback = ObjectPoolExtensions_Spawn__GameObject__Transform;
	static JSMgr.CSCallbackMethod spawnGameObjectTransformVector3Callback = ObjectPoolExtensions_Spawn__GameObject__Transform__Vector3;
	static JSMgr.CSCallbackMethod spawnGameObjectTransformVector3QuaternionCallback = ObjectPoolExtensions_Spawn__GameObject__Transform__Vector3__Quaternion;
	static JSMgr.CSCallbackMethod spawnGameObjectVector3Callback = ObjectPoolExtensions_Spawn__GameObject__Vector3;
	static JSMgr.CSCallbackMethod spawnGameObjectVector3QuaternionCallback = ObjectPoolExtensions_Spawn__GameObject__Vector3__Quaternion;
	
	/// <summary>
	/// Each non-generic callback follows this shape: when argc matches the helper's parameter count
	/// it reads, calls and writes back. On any other count it does nothing. It returns true either
	/// way, so a wrong count produces no error and no result.
	/// </summary>
	static bool ObjectPoolExtensions_CountPooled__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			// The cast to GameObject throws InvalidCastException if the stored object is of
			// another type. A null reference passes through the cast unchanged.
			p0 = (GameObject)JSMgr.datax.getObject(0);
			// The count is returned through JSApi.setInt32 at slot 0, the same slot every callback
			// here uses for its result.
			JSApi.setInt32(0, (int)ObjectPoolExtensions.CountPooled(p0));
		}
		return true;
	}
	
	/// <summary>
	/// Generic counterpart of the callback above. The target method is resolved at call time rather
	/// than bound at compile time, so it is rebuilt on every call.
	/// </summary>
	static bool ObjectPoolExtensions_CountPooledT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		// Builds the closed generic method from the descriptor methodID1. The trailing 1 is passed
		// alongside the descriptor on every generic path in this class.
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID1, 1);
		// If no method could be built, the call ends silently with true and no result is written.
		if (mi == null) {
			return true;
		}
		
		// On the generic path argc is one more than the helper's parameter count, so one is
		// subtracted before the check. For example, argc 2 gives argc1 1, which matches the single
		// T parameter.
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			// The value for T is read with getWhatever rather than a typed getObject, because its
			// type is known only at run time.
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			// Invoke takes null as its target because the method is static. Its boxed return value
			// is unboxed to int, which throws if the result is not an Int32. An exception thrown
			// inside the helper arrives wrapped in TargetInvocationException.
			JSApi.setInt32(0, (int)mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// Same shape as the CountPooled callback, but calls CountSpawned.
	/// </summary>
	static bool ObjectPoolExtensions_CountSpawned__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, (int)ObjectPoolExtensions.CountSpawned(p0));
		}
		return true;
	}
	
	/// <summary>
	/// Same shape as the generic CountPooled callback, but resolves the descriptor methodID3.
	/// </summary>
	static bool ObjectPoolExtensions_CountSpawnedT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID3, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			JSApi.setInt32(0, (int)mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// Takes no result; nothing is written back after the helper is called.
	/// </summary>
	static bool ObjectPoolExtensions_CreatePool__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			ObjectPoolExtensions.CreatePool(p0);
		}
		return true;
	}
	
	/// <summary>
	/// The two-argument overload takes the GameObject and an Int32.
	/// </summary>
	static bool ObjectPoolExtensions_CreatePool__GameObject__Int32(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 2)
		{
			GameObject p0;
			Int32 p1;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			// Every read passes index 0, whether through JSMgr.datax or JSApi, so which argument a
			// read returns depends on the order of the reads. Keep the reads in the order of the
			// helper's parameters.
			p1 = JSApi.getInt32(0);
			ObjectPoolExtensions.CreatePool(p0, p1);
		}
		return true;
	}
	
	/// <summary>
	/// Generic form of the one-argument CreatePool; it writes nothing back.
	/// </summary>
	static bool ObjectPoolExtensions_CreatePoolT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID6, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			// The return value of Invoke is discarded because the descriptor methodID6 declares a
			// Void return.
			mi.Invoke(null, parms__);
		}
		return true;
	}
	
	/// <summary>
	/// Generic two-argument CreatePool. After the subtraction, argc1 must be 2.
	/// </summary>
	static bool ObjectPoolExtensions_CreatePoolT1__T__Int32(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID7, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 2)
		{
			System.Object T;
			Int32 p1;
			T = JSMgr.datax.getWhatever(0);
			// The Int32 is read after T, which matches the order of the descriptor's parameter
			// list { "T", "Int32" }.
			p1 = JSApi.getInt32(0);
			System.Object[] parms__ = new System.Object[]{T, p1};
			mi.Invoke(null, parms__);
		}
		return true;
	}
	
	/// <summary>
	/// Passes the single GameObject straight to DestroyAll and writes nothing back.
	/// </summary>
	static bool ObjectPoolExtensions_DestroyAll__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			ObjectPoolExtensions.DestroyAll(p0);
		}
		return true;
	}
	
	/// <summary>
	/// Generic DestroyAll, resolved through methodID9.
	/// </summary>
	static bool ObjectPoolExtensions_DestroyAllT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID9, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			mi.Invoke(null, parms__);
		}
		return true;
	}
	
	/// <summary>
	/// Passes the single GameObject straight to DestroyPooled and writes nothing back.
	/// </summary>
	static bool ObjectPoolExtensions_DestroyPooled__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			ObjectPoolExtensions.DestroyPooled(p0);
		}
		return true;
	}
	
	/// <summary>
	/// Generic DestroyPooled, resolved through methodID11.
	/// </summary>
	static bool ObjectPoolExtensions_DestroyPooledT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID11, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			mi.Invoke(null, parms__);
		}
		return true;
	}
	
	/// <summary>
	/// Passes the single GameObject straight to Recycle and writes nothing back.
	/// </summary>
	static bool ObjectPoolExtensions_Recycle__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			ObjectPoolExtensions.Recycle(p0);
		}
		return true;
	}
	
	/// <summary>
	/// Generic Recycle, resolved through methodID13.
	/// </summary>
	static bool ObjectPoolExtensions_RecycleT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID13, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			mi.Invoke(null, parms__);
		}
		return true;
	}
	
	/// <summary>
	/// Passes the single GameObject straight to RecycleAll and writes nothing back.
	/// </summary>
	static bool ObjectPoolExtensions_RecycleAll__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			ObjectPoolExtensions.RecycleAll(p0);
		}
		return true;
	}
	
	/// <summary>
	/// Generic RecycleAll, resolved through methodID15.
	/// </summary>
	static bool ObjectPoolExtensions_RecycleAllT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID15, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			mi.Invoke(null, parms__);
		}
		return true;
	}
	
	/// <summary>
	/// First of six generic Spawn callbacks. Each one resolves its own descriptor, numbered 16 to
	/// 21, and returns its result with setWhatever because that result has the run-time type T.
	/// </summary>
	static bool ObjectPoolExtensions_SpawnT1__T(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID16, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 1)
		{
			System.Object T;
			T = JSMgr.datax.getWhatever(0);
			System.Object[] parms__ = new System.Object[]{T};
			// The spawned object is written to slot 0 exactly as Invoke returned it, with no cast.
			JSMgr.datax.setWhatever(0, mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// The Transform is read after T, matching the descriptor order { "T", "Transform" }.
	/// </summary>
	static bool ObjectPoolExtensions_SpawnT1__T__Transform(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID17, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 2)
		{
			System.Object T;
			Transform p1;
			T = JSMgr.datax.getWhatever(0);
			// This cast to Transform throws InvalidCastException when the value read is of another
			// type.
			p1 = (Transform)JSMgr.datax.getObject(0);
			System.Object[] parms__ = new System.Object[]{T, p1};
			JSMgr.datax.setWhatever(0, mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// Three parameters: T, Transform and Vector3, so argc must be 4 before the subtraction.
	/// </summary>
	static bool ObjectPoolExtensions_SpawnT1__T__Transform__Vector3(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID18, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 3)
		{
			System.Object T;
			Transform p1;
			Vector3 p2;
			T = JSMgr.datax.getWhatever(0);
			p1 = (Transform)JSMgr.datax.getObject(0);
			// Vector3 is a struct, so this is an unboxing cast. It needs a boxed Vector3 exactly,
			// and a null value here throws NullReferenceException.
			p2 = (Vector3)JSMgr.datax.getObject(0);
			System.Object[] parms__ = new System.Object[]{T, p1, p2};
			JSMgr.datax.setWhatever(0, mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// The longest generic form takes T, Transform, Vector3 and Quaternion, so argc must be 5
	/// before the subtraction.
	/// </summary>
	static bool ObjectPoolExtensions_SpawnT1__T__Transform__Vector3__Quaternion(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID19, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 4)
		{
			System.Object T;
			Transform p1;
			Vector3 p2;
			Quaternion p3;
			T = JSMgr.datax.getWhatever(0);
			p1 = (Transform)JSMgr.datax.getObject(0);
			p2 = (Vector3)JSMgr.datax.getObject(0);
			p3 = (Quaternion)JSMgr.datax.getObject(0);
			System.Object[] parms__ = new System.Object[]{T, p1, p2, p3};
			JSMgr.datax.setWhatever(0, mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// Generic Spawn with a position only and no Transform. Its argument count of 2 matches the
	/// Transform overload, so the two are told apart only by their separate entries in the methods
	/// list.
	/// </summary>
	static bool ObjectPoolExtensions_SpawnT1__T__Vector3(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID20, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 2)
		{
			System.Object T;
			Vector3 p1;
			T = JSMgr.datax.getWhatever(0);
			p1 = (Vector3)JSMgr.datax.getObject(0);
			System.Object[] parms__ = new System.Object[]{T, p1};
			JSMgr.datax.setWhatever(0, mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// Generic Spawn with a position and a rotation, resolved through methodID21.
	/// </summary>
	static bool ObjectPoolExtensions_SpawnT1__T__Vector3__Quaternion(JSVCall vc, int argc)
	{
		MethodInfo mi;
		mi = JSDataExchangeMgr.makeGenericMethod(typeof(ObjectPoolExtensions), methodID21, 1);
		if (mi == null) {
			return true;
		}
		
		int argc1 = argc - 1;
		if (argc1 == 3)
		{
			System.Object T;
			Vector3 p1;
			Quaternion p2;
			T = JSMgr.datax.getWhatever(0);
			p1 = (Vector3)JSMgr.datax.getObject(0);
			p2 = (Quaternion)JSMgr.datax.getObject(0);
			System.Object[] parms__ = new System.Object[]{T, p1, p2};
			JSMgr.datax.setWhatever(0, mi.Invoke(null, parms__));
		}
		return true;
	}
	
	/// <summary>
	/// Non-generic Spawn. Its result is written with setObject rather than setWhatever because its
	/// type is fixed at compile time.
	/// </summary>
	static bool ObjectPoolExtensions_Spawn__GameObject(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 1)
		{
			GameObject p0;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			// The result of the helper goes straight into slot 0.
			JSMgr.datax.setObject(0, ObjectPoolExtensions.Spawn(p0));
		}
		return true;
	}
	
	/// <summary>
	/// Shares an argument count of 2 with the GameObject and Vector3 overload further down.
	/// </summary>
	static bool ObjectPoolExtensions_Spawn__GameObject__Transform(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 2)
		{
			GameObject p0;
			Transform p1;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			p1 = (Transform)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, ObjectPoolExtensions.Spawn(p0, p1));
		}
		return true;
	}
	
	/// <summary>
	/// Reads GameObject, Transform and Vector3, in that order, before calling the helper.
	/// </summary>
	static bool ObjectPoolExtensions_Spawn__GameObject__Transform__Vector3(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 3)
		{
			GameObject p0;
			Transform p1;
			Vector3 p2;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			p1 = (Transform)JSMgr.datax.getObject(0);
			p2 = (Vector3)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, ObjectPoolExtensions.Spawn(p0, p1, p2));
		}
		return true;
	}
	
	/// <summary>
	/// Four arguments; the Quaternion is read last, matching the helper's parameter order.
	/// </summary>
	static bool ObjectPoolExtensions_Spawn__GameObject__Transform__Vector3__Quaternion(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 4)
		{
			GameObject p0;
			Transform p1;
			Vector3 p2;
			Quaternion p3;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			p1 = (Transform)JSMgr.datax.getObject(0);
			p2 = (Vector3)JSMgr.datax.getObject(0);
			p3 = (Quaternion)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, ObjectPoolExtensions.Spawn(p0, p1, p2, p3));
		}
		return true;
	}
	
	/// <summary>
	/// Its argument count of 2 matches the Transform overload above, so the argument count alone
	/// does not decide between them.
	/// </summary>
	static bool ObjectPoolExtensions_Spawn__GameObject__Vector3(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 2)
		{
			GameObject p0;
			Vector3 p1;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			p1 = (Vector3)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, ObjectPoolExtensions.Spawn(p0, p1));
		}
		return true;
	}
	
	/// <summary>
	/// Reads GameObject, Vector3 and Quaternion; the last two are unboxing casts with the same
	/// rules as above.
	/// </summary>
	static bool ObjectPoolExtensions_Spawn__GameObject__Vector3__Quaternion(JSVCall vc, int argc)
	{
		int argc1 = argc;
		if (argc1 == 3)
		{
			GameObject p0;
			Vector3 p1;
			Quaternion p2;
			p0 = (GameObject)JSMgr.datax.getObject(0);
			p1 = (Vector3)JSMgr.datax.getObject(0);
			p2 = (Quaternion)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, ObjectPoolExtensions.Spawn(p0, p1, p2));
		}
		return true;
	}
	
	/// <summary>
	/// Each descriptor gives the method name, the return type name with its flag, the parameter
	/// type names, and a flag per parameter, where IsT marks the generic T. Each number matches the
	/// index of its callback in the methods array: CountPooled T is entry 1 and CountSpawned T is
	/// entry 3. Inserting or moving entries breaks that match.
	/// </summary>
	public static MethodID methodID1 = new MethodID("CountPooled", "Int32", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID3 = new MethodID("CountSpawned", "Int32", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID6 = new MethodID("CreatePool", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID7 = new MethodID("CreatePool", "Void", TypeFlag.None, new string[] { "T", "Int32" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None });
	public static MethodID methodID9 = new MethodID("DestroyAll", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID11 = new MethodID("DestroyPooled", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID13 = new MethodID("Recycle", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID15 = new MethodID("RecycleAll", "Void", TypeFlag.None, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	/// <summary>
	/// From this descriptor on, the return is flagged IsT, which matches the use of setWhatever in
	/// the Spawn callbacks.
	/// </summary>
	public static MethodID methodID16 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T" }, new TypeFlag[] { TypeFlag.IsT });
	public static MethodID methodID17 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Transform" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None });
	public static MethodID methodID18 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Transform", "Vector3" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None, TypeFlag.None });
	public static MethodID methodID19 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Transform", "Vector3", "Quaternion" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None, TypeFlag.None, TypeFlag.None });
	public static MethodID methodID20 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Vector3" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None });
	public static MethodID methodID21 = new MethodID("Spawn", "T", TypeFlag.IsT, new string[] { "T", "Vector3", "Quaternion" }, new TypeFlag[] { TypeFlag.IsT, TypeFlag.None, TypeFlag.None });

	/// <summary>
	/// Must run before the runtime can reach any of these callbacks. Each call appends another
	/// CallbackInfo, so calling it twice adds the same type twice.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		// Binds the entry to ObjectPoolExtensions itself, whose members the callbacks call.
		type.type = typeof(ObjectPoolExtensions);
		// Fields, properties and constructors are left empty, so only the static methods are
		// exposed.
		type.fields = new JSMgr.CSCallbackField[]
		{
		};
		type.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		type.constructors = new JSMgr.MethodCallBackInfo[]
		{
		};
		// The order of this list sets each callback's index, which the methodID numbers follow,
		// and overloads that share a name are listed next to each other.
		type.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(countPooledGameObjectCallback, "CountPooled"),
			new JSMgr.MethodCallBackInfo(countPooledTCallback, "CountPooled"),
			new JSMgr.MethodCallBackInfo(countSpawnedGameObjectCallback, "CountSpawned"),
			new JSMgr.MethodCallBackInfo(countSpawnedTCallback, "CountSpawned"),
			new JSMgr.MethodCallBackInfo(createPoolGameObjectCallback, "CreatePool"),
			new JSMgr.MethodCallBackInfo(createPoolGameObjectInt32Callback, "CreatePool"),
			new JSMgr.MethodCallBackInfo(createPoolTCallback, "CreatePool"),
			new JSMgr.MethodCallBackInfo(createPoolTInt32Callback, "CreatePool"),
			new JSMgr.MethodCallBackInfo(destroyAllGameObjectCallback, "DestroyAll"),
			new JSMgr.MethodCallBackInfo(destroyAllTCallback, "DestroyAll"),
			new JSMgr.MethodCallBackInfo(destroyPooledGameObjectCallback, "DestroyPooled"),
			new JSMgr.MethodCallBackInfo(destroyPooledTCallback, "DestroyPooled"),
			new JSMgr.MethodCallBackInfo(recycleGameObjectCallback, "Recycle"),
			new JSMgr.MethodCallBackInfo(recycleTCallback, "Recycle"),
			new JSMgr.MethodCallBackInfo(recycleAllGameObjectCallback, "RecycleAll"),
			new JSMgr.MethodCallBackInfo(recycleAllTCallback, "RecycleAll"),
			new JSMgr.MethodCallBackInfo(spawnTCallback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnTTransformCallback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnTTransformVector3Callback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnTTransformVector3QuaternionCallback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnTVector3Callback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnTVector3QuaternionCallback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnGameObjectCallback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnGameObjectTransformCallback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnGameObjectTransformVector3Callback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnGameObjectTransformVector3QuaternionCallback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnGameObjectVector3Callback, "Spawn"),
			new JSMgr.MethodCallBackInfo(spawnGameObjectVector3QuaternionCallback, "Spawn"),
		};
		
		// Appending to the shared list is what makes this type's callbacks visible to JSMgr.
		JSMgr.allCallbackInfo.Add(type);
	}
}
