/*
 * Exposes Spine.AnimationState to a JavaScript runtime. Each static callback reads its arguments
 * through JSApi or JSMgr.datax, casts vc.csObj to the bound AnimationState, calls the matching C#
 * member and writes any result back at slot 0. The constructor callback creates the C# object and
 * links it to the script object through JSMgr.addJSCSRel; later calls reach that object as
 * vc.csObj. __Register gathers the constructor, property and method callbacks into one
 * CallbackInfo and adds it to JSMgr.allCallbackInfo, and scripts can use the type only after that
 * has run.
 */
using System;

public class Spine_AnimationState_G
{
	// auto generate begin
	static JSMgr.CSCallbackProperty propertyCallback0;
	static JSMgr.CSCallbackProperty propertyCallback1;
	static JSMgr.CSCallbackProperty propertyCallback2;

	static JSMgr.CSCallbackMethod methodCallback0;
	static JSMgr.CSCallbackMethod methodCallback1;
	static JSMgr.CSCallbackMethod methodCallback2;
	static JSMgr.CSCallbackMethod methodCallback3;
	static JSMgr.CSCallbackMethod methodCallback4;
	static JSMgr.CSCallbackMethod methodCallback5;
	static JSMgr.CSCallbackMethod methodCallback6;
	static JSMgr.CSCallbackMethod methodCallback7;
	static JSMgr.CSCallbackMethod methodCallback8;
	static JSMgr.CSCallbackMethod methodCallback9;
	static JSMgr.CSCallbackMethod methodCallback10;
	static JSMgr.CSCallbackMethod methodCallback11;
	static JSMgr.CSCallbackMethod methodCallback12;
	static JSMgr.CSCallbackMethod methodCallback13;

	// constructors

	static bool AnimationState_AnimationState ( JSVCall vc, int argc )
	{
		// The first argument is the script object itself. Its binding ID gets a finalizer
		// attached, and argc is decremented so the switch counts only the real constructor
		// arguments.
		int bindingID = JSApi.getObject(0);

		JSApi.attachFinalizerObject(bindingID);
		argc--;

		switch(argc)
		{
		// Only the one-argument form builds an AnimationState. With any other count, no C# object
		// is linked and the callback still returns true.
		case 1:
			Spine.AnimationStateData arg0 = (Spine.AnimationStateData)JSMgr.datax.getObject(0);
			JSMgr.addJSCSRel(bindingID,new Spine.AnimationState(arg0));
			return true;
		}

		return true;
	}

	// property

	static void AnimationState_Data( JSVCall vc )
	{
		// Data has only a read path: the callback never checks vc.bGet and always writes the
		// current value to the result slot.
		Spine.AnimationState csObj = ( Spine.AnimationState )vc.csObj;
		Spine.AnimationStateData val = csObj.Data;
		JSMgr.datax.setObject(0, val);
	}

	static void AnimationState_TimeScale( JSVCall vc )
	{
		// TimeScale is the only property here with both directions, and vc.bGet chooses between
		// returning the value and assigning the incoming Single.
		if( vc.bGet )
		{
			Spine.AnimationState csObj = ( Spine.AnimationState )vc.csObj;
			Single val = csObj.TimeScale;
			JSApi.setSingle(0, (Single)val);
		}
		else
		{
			Single arg0 = (Single)JSApi.getSingle(0);
			Spine.AnimationState csObj = ( Spine.AnimationState )vc.csObj;
			csObj.TimeScale = arg0;
		}
	}

	static void AnimationState_Tracks( JSVCall vc )
	{
		// Like Data, Tracks has no setter branch, so a script can read the list but not replace
		// it.
		Spine.AnimationState csObj = ( Spine.AnimationState )vc.csObj;
		Spine.ExposedList<Spine.TrackEntry> val = csObj.Tracks;
		JSMgr.datax.setObject(0, val);
	}

	// method

	static bool AnimationState_AddAnimation__Int32__Animation__Boolean__Single ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 4:
			// Every read passes index 0, yet successive reads yield successive parameters. The
			// reads must therefore stay in parameter order: Int32, Animation, Boolean, Single.
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			Spine.Animation arg1 = (Spine.Animation)JSMgr.datax.getObject(0);
			Boolean arg2 = (Boolean)JSApi.getBooleanS(0);
			Single arg3 = (Single)JSApi.getSingle(0);
			// The result is an object, so it goes back through JSMgr.datax.setObject rather than a
			// JSApi primitive setter.
			JSMgr.datax.setObject(0,((Spine.AnimationState)vc.csObj).AddAnimation(arg0, arg1, arg2, arg3));
			return true;
		}

		return true;
	}

	static bool AnimationState_AddAnimation__Int32__String__Boolean__Single ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 4:
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			// This overload differs only in taking the animation as a string. Both overloads are
			// registered under the same script name, AddAnimation.
			String arg1 = (String)JSApi.getStringS(0);
			Boolean arg2 = (Boolean)JSApi.getBooleanS(0);
			Single arg3 = (Single)JSApi.getSingle(0);
			JSMgr.datax.setObject(0,((Spine.AnimationState)vc.csObj).AddAnimation(arg0, arg1, arg2, arg3));
			return true;
		}

		return true;
	}

	static bool AnimationState_AddEmptyAnimation__Int32__Single__Single ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 3:
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			Single arg1 = (Single)JSApi.getSingle(0);
			Single arg2 = (Single)JSApi.getSingle(0);
			JSMgr.datax.setObject(0,((Spine.AnimationState)vc.csObj).AddEmptyAnimation(arg0, arg1, arg2));
			return true;
		}

		return true;
	}

	static bool AnimationState_Apply__Skeleton ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 1:
			Spine.Skeleton arg0 = (Spine.Skeleton)JSMgr.datax.getObject(0);
			// Apply's Boolean result goes out through JSApi.setBooleanS, whereas object results
			// use JSMgr.datax.setObject.
			JSApi.setBooleanS(0,((Spine.AnimationState)vc.csObj).Apply(arg0));
			return true;
		}

		return true;
	}

	static bool AnimationState_ClearTrack__Int32 ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 1:
			// ClearTrack returns nothing, so no result slot is written; the same holds for
			// ClearTracks, SetEmptyAnimations and Update.
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			((Spine.AnimationState)vc.csObj).ClearTrack(arg0);
			return true;
		}

		return true;
	}

	static bool AnimationState_ClearTracks ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 0:
			((Spine.AnimationState)vc.csObj).ClearTracks();
			return true;
		}

		return true;
	}

	static bool AnimationState_GetCurrent__Int32 ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 1:
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			// GetCurrent's result for the given track index is returned as an object reference
			// through datax.
			JSMgr.datax.setObject(0,((Spine.AnimationState)vc.csObj).GetCurrent(arg0));
			return true;
		}

		return true;
	}

	static bool AnimationState_SetAnimation__Int32__Animation__Boolean ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 3:
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			Spine.Animation arg1 = (Spine.Animation)JSMgr.datax.getObject(0);
			Boolean arg2 = (Boolean)JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0,((Spine.AnimationState)vc.csObj).SetAnimation(arg0, arg1, arg2));
			return true;
		}

		return true;
	}

	static bool AnimationState_SetAnimation__Int32__String__Boolean ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 3:
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			// As with AddAnimation, the string form must read its arguments in the same order as
			// the Animation form.
			String arg1 = (String)JSApi.getStringS(0);
			Boolean arg2 = (Boolean)JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0,((Spine.AnimationState)vc.csObj).SetAnimation(arg0, arg1, arg2));
			return true;
		}

		return true;
	}

	static bool AnimationState_SetEmptyAnimation__Int32__Single ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 2:
			Int32 arg0 = (Int32)JSApi.getInt32(0);
			Single arg1 = (Single)JSApi.getSingle(0);
			JSMgr.datax.setObject(0,((Spine.AnimationState)vc.csObj).SetEmptyAnimation(arg0, arg1));
			return true;
		}

		return true;
	}

	static bool AnimationState_SetEmptyAnimations__Single ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 1:
			Single arg0 = (Single)JSApi.getSingle(0);
			((Spine.AnimationState)vc.csObj).SetEmptyAnimations(arg0);
			return true;
		}

		return true;
	}

	static bool AnimationState_ToString ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 0:
			// ToString's result is sent as a string through JSApi.setStringS.
			JSApi.setStringS(0,(String)((Spine.AnimationState)vc.csObj).ToString());
			return true;
		}

		return true;
	}

	static bool AnimationState_Update__Single ( JSVCall vc, int argc )
	{
		switch ( argc )
		{
		case 1:
			Single arg0 = (Single)JSApi.getSingle(0);
			((Spine.AnimationState)vc.csObj).Update(arg0);
			return true;
		}

		return true;
	}

	public static void __Register()
	{
		// Each array lists callbacks in the order given to JSMgr. The two AddAnimation and two
		// SetAnimation entries share a script name and differ only in parameter types.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		Type type = typeof(Spine.AnimationState);
		ci.type = type;
		// The fields array stays empty because no AnimationState fields are exposed.
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			AnimationState_Data,AnimationState_TimeScale,AnimationState_Tracks		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_AnimationState, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_AddAnimation__Int32__Animation__Boolean__Single, "AddAnimation"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_AddAnimation__Int32__String__Boolean__Single, "AddAnimation"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_AddEmptyAnimation__Int32__Single__Single, "AddEmptyAnimation"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_Apply__Skeleton, "Apply"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_ClearTrack__Int32, "ClearTrack"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_ClearTracks, "ClearTracks"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_GetCurrent__Int32, "GetCurrent"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_SetAnimation__Int32__Animation__Boolean, "SetAnimation"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_SetAnimation__Int32__String__Boolean, "SetAnimation"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_SetEmptyAnimation__Int32__Single, "SetEmptyAnimation"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_SetEmptyAnimations__Single, "SetEmptyAnimations"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_ToString, "ToString"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AnimationState_Update__Single, "Update"),
		};
		// Adding the info to JSMgr.allCallbackInfo is what makes the type's callbacks known to
		// JSMgr.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
