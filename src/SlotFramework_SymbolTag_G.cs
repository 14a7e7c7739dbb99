/*
 * Exposes SlotFramework.SymbolTag to a JavaScript runtime by pairing each of its members with a
 * static callback that moves values between the JS argument/return slots (JSApi, JSMgr.datax) and
 * the C# object found in vc.csObj. Each method callback matches on the argument count, reads the
 * arguments in parameter order, calls the C# member and writes any result back to slot 0. Where a
 * C# member takes an Action or Action<int>, a JS function is wrapped in a delegate that is cached
 * by its JS object id, so handing over the same id again reuses the stored delegate. __Register
 * ties all callbacks to the type in one JSMgr.CallbackInfo and appends it to
 * JSMgr.allCallbackInfo; none of the callbacks here can be reached from JS until that registration
 * has run.
 */
using System;
using UnityEngine;

/// <summary>
/// The class holds no state of its own: every callback works only through its JSVCall argument, the
/// JSApi/JSMgr slots and the JSMgr delegate registry.
/// </summary>
public class SlotFramework_SymbolTag_G
{
    /// <summary>
    /// Constructor callback: takes the JS object's id from slot 0, attaches a finalizer to it and,
    /// when no further arguments follow, binds that id to a new SymbolTag through JSMgr.addJSCSRel.
    /// </summary>
    static private bool SymbolTag_SymbolTag(JSVCall vc, int argc)
    {
        int jsobjid            = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsobjid);
        // argc includes the JS object read just above, so it is reduced by one before matching.
        // For example, a JS call with no constructor arguments arrives as argc 1, becomes 0 and
        // takes case 0.
        --argc;
        switch (argc)
        {
            case 0:                
                // Only the zero-argument form creates an object. For any other count the switch
                // matches nothing, so no C# object is bound to jsobjid even though the finalizer
                // is already attached.
                JSMgr.addJSCSRel(jsobjid, new SlotFramework.SymbolTag(), false);
            break;            
        }
		// Returns true for every argument count, including counts that created nothing.
		return true;
    }
    /// <summary>
    /// Accessor for cascadeCount, registered in __Register as a field rather than a property.
    /// vc.bGet selects the direction: a get writes the int to slot 0, a set reads an int from slot
    /// 0 and stores it.
    /// </summary>
    static private void SymbolTag_cascadeCount(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
            System.Int32 result            = csObj.cascadeCount;
            JSApi.setInt32(0, (System.Int32)(result));
        }
        else
        {
            // On the set path the new value is read before the target object is fetched. Neither
            // step depends on the other, so the order has no effect.
            System.Int32 arg0    = (System.Int32)JSApi.getInt32(0);
            SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
            csObj.cascadeCount    = arg0;
        }
    }
    /// <summary>
    /// Get/set accessor for bAniLayer, built the same way as cascadeCount but with the boolean slot
    /// functions getBooleanS/setBooleanS.
    /// </summary>
    static private void SymbolTag_bAniLayer(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
            System.Boolean result           = csObj.bAniLayer;
            JSApi.setBooleanS(0,(System.Boolean)result);
        }
        else
        {
            System.Boolean arg0    = (System.Boolean)JSApi.getBooleanS(0);
            SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
            csObj.bAniLayer        = arg0;
        }
    }
    /// <summary>
    /// Read-only accessor: it has no bGet branch, so it reads nLink and writes it to slot 0
    /// whatever the request direction.
    /// </summary>
    static private void SymbolTag_nLink(JSVCall vc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        System.Int32 result            = csObj.nLink;
        JSApi.setInt32(0, (System.Int32)(result));
    }
    /// <summary>
    /// Read-only accessor for nSymbolID, with the same shape as nLink: there is no set branch.
    /// </summary>
    static private void SymbolTag_nSymbolID(JSVCall vc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        System.Int32 result            = csObj.nSymbolID;
        JSApi.setInt32(0, (System.Int32)(result));
    }
    /// <summary>
    /// Object values such as SymbolData go back through JSMgr.datax.setObject rather than a typed
    /// JSApi setter. The same holds for symbolImage below.
    /// </summary>
    static private void SymbolTag_symbolData(JSVCall vc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        SlotFramework.SymbolData result = csObj.symbolData;
        JSMgr.datax.setObject(0, result);
    }
    static private void SymbolTag_symbolImage(JSVCall vc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        UnityEngine.UI.Image result   = csObj.symbolImage;
        JSMgr.datax.setObject(0, result);
    }
    /// <summary>
    /// Get/set accessor for the visible property, separate from the SetVisible method registered
    /// further down.
    /// </summary>
    static private void SymbolTag_visible(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
            System.Boolean result           = csObj.visible;
            JSApi.setBooleanS(0,(System.Boolean)result);
        }
        else
        {
            System.Boolean arg0    = (System.Boolean)JSApi.getBooleanS(0);
            SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
            csObj.visible          = arg0;
        }
    }


    /// <summary>
    /// Forwards FindAnimator(string) only when exactly one argument is given; the found object is
    /// written to slot 0 through datax.setObject.
    /// </summary>
    static private bool SymbolTag_FindAnimator__String(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    JSMgr.datax.setObject(0, csObj.FindAnimator(arg0));
                    
                    return true;
                }
        }
        // With any other argument count nothing is called and no result is written, yet true is
        // still returned. Every method callback below ends the same way.
        return true;
    }
    static private bool SymbolTag_FindSymbolAnimator__String(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    JSMgr.datax.setObject(0, csObj.FindSymbolAnimator(arg0));
                    
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Returns the SymbolAnimator array as a JS array. Each element is first placed in slot 2, then
    /// moved into array position i, and finally slot 0 receives an array of the counted length.
    /// </summary>
    static private bool SymbolTag_GetSymbolAnimators(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    
                    SymbolAnimator[] objs = csObj.GetSymbolAnimators();
                    // The null test sits in the loop condition, so a null array runs zero
                    // iterations instead of throwing.
                    for (int i = 0; objs != null&&i < objs.Length; i++)
                    {
                        JSMgr.datax.setObject(2, objs[i]);
                        // Moves the value just placed in slot 2 into index i. With three animators
                        // this runs for i = 0, 1 and 2 before the array is built.
                        JSApi.moveSaveID2Arr(i);
                                                                    
                    }
                    // The length passed here must match the number of elements moved in by the
                    // loop: objs.Length, or 0 when GetSymbolAnimators returned null. A null result
                    // therefore reaches JS as an empty array, not as null.
                    JSApi.setArrayS(0, (objs != null ? objs.Length : 0), true);
                    
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Calls Init with no arguments. A call carrying any arguments takes no action.
    /// </summary>
    static private bool SymbolTag_Init(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.Init();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Reads one string, calls IsPlaying with it and writes the boolean result to slot 0.
    /// </summary>
    static private bool SymbolTag_IsPlaying__String(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    JSApi.setBooleanS(0,(System.Boolean)csObj.IsPlaying(arg0));
                    
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Reads one Int32 from slot 0 and passes it to OnReelAttached. Nothing is returned to JS.
    /// </summary>
    static private bool SymbolTag_OnReelAttached__Int32(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    System.Int32 arg0              = (System.Int32)JSApi.getInt32(0);
                    csObj.OnReelAttached(arg0);
                    return true;
                }
        }
        return true;
    }
    static private bool SymbolTag_OnRefreshShowStaticImage(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.OnRefreshShowStaticImage();
                    return true;
                }
        }
        return true;
    }
    static private bool SymbolTag_OnRelease(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.OnRelease();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// OnSpawn takes a SymbolData object, which is read through datax.getObject rather than a typed
    /// JSApi getter.
    /// </summary>
    static private bool SymbolTag_OnSpawn__SymbolData(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    SlotFramework.SymbolData arg0  = null;
                    // A null object from slot 0 passes through the cast as null. An object of any
                    // other type makes the cast throw InvalidCastException.
                    arg0 = (SlotFramework.SymbolData)JSMgr.datax.getObject(0);
                    csObj.OnSpawn(arg0);
                    return true;
                }
        }
        return true;
    }
    static private bool SymbolTag_OnSymbolStatusChanged(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.OnSymbolStatusChanged();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Turns a JS function into a parameterless System.Action for the callback parameter of the 4-
    /// and 5-argument Play forms.
    /// </summary>
    static public System.Action SymbolTag_Play_GetDelegate_member10_arg3(CSRepresentedObject objFunction)
    {
        // A null wrapper or a JS id of 0 yields a null delegate, and no registry entry is made.
        if (objFunction == null || objFunction.jsObjID == 0) { return null; }
        Int32 jsObjID = objFunction.jsObjID;

        // Looks up a delegate already stored for this JS id. When one exists it is returned, so
        // the same JS function keeps mapping to one C# delegate.
        System.Action dele = JSMgr.getJSFunCSDelegateRel<System.Action>(jsObjID);
        if (dele != null) { return dele; }

        // The closure captures only the id. Each time it runs it asks JSMgr.vCall to call that JS
        // function with an empty argument array.
        dele = delegate() {
        JSMgr.vCall.CallJSFunctionValue(0, jsObjID, new System.Object[]{});
        };
        
        // Stores the new delegate under the id, so the lookup above finds it on later calls.
        JSMgr.addJSFunCSDelegateRel(jsObjID, dele);
        return dele;
    }
    /// <summary>
    /// Serves the Play(string, int, bool, Action, float) overload for 2 to 5 arguments. Any
    /// trailing arguments that are missing get the values false, null and 0f. A call with 2
    /// arguments, for example, becomes Play(name, n, false, null, 0f).
    /// </summary>
    static private bool SymbolTag_Play__String__Int32__Boolean__Action__Single(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        
        switch (argc)
        {
            case 2:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    // Each read passes index 0, and the reads run in parameter order: string, then
                    // int, then bool, then callback, then float.
                    System.Int32 arg1              = (System.Int32)JSApi.getInt32(0);
                    JSApi.setBooleanS(0,(System.Boolean)csObj.Play(arg0, arg1, false, (System.Action)null, 0f));
                    
                    return true;
                }
            case 3:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    System.Int32 arg1              = (System.Int32)JSApi.getInt32(0);
                    System.Boolean arg2            = (System.Boolean)JSApi.getBooleanS(0);
                    JSApi.setBooleanS(0,(System.Boolean)csObj.Play(arg0, arg1, arg2, (System.Action)null, 0f));
                    
                    return true;
                }
            case 4:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    System.Int32 arg1              = (System.Int32)JSApi.getInt32(0);
                    System.Boolean arg2            = (System.Boolean)JSApi.getBooleanS(0);                    
                    // The callback argument goes through JSDataExchangeMgr.GetJSArg with a getter
                    // that either wraps a JS function or casts an object already held on the C#
                    // side.
                    System.Action arg3 = JSDataExchangeMgr.GetJSArg<System.Action>(new JSDataExchangeMgr.DGetV<System.Action>(delegate() 
                    {
		                // When slot 0 holds a JS function, it is wrapped and cached through the
		                // helper above. Otherwise the value read by datax.getObject must already
		                // be a System.Action or null, or the cast throws.
		                return JSApi.isFunctionS(0) ? SymbolTag_Play_GetDelegate_member10_arg3(JSApi.getFunctionS(0)) : (System.Action)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    JSApi.setBooleanS(0,(System.Boolean)csObj.Play(arg0, arg1, arg2, arg3, 0f));
                    
                    return true;
                }
            case 5:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    System.Int32 arg1              = (System.Int32)JSApi.getInt32(0);
                    System.Boolean arg2            = (System.Boolean)JSApi.getBooleanS(0);                    
                    System.Action arg3 = JSDataExchangeMgr.GetJSArg<System.Action>(new JSDataExchangeMgr.DGetV<System.Action>(delegate() 
                    {
		                return JSApi.isFunctionS(0) ? SymbolTag_Play_GetDelegate_member10_arg3(JSApi.getFunctionS(0)) : (System.Action)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    // The float is read only after the callback, keeping to the parameter order
                    // given above.
                    System.Single arg4             = (System.Single)JSApi.getSingle(0);
                    
                    // The boolean returned by Play is written back to slot 0 for every argument
                    // count from 2 to 5.
                    JSApi.setBooleanS(0,(System.Boolean)csObj.Play(arg0, arg1, arg2, arg3, arg4));
                    
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// The parameterless Play, also registered under the name "Play". This callback acts only at
    /// argc 0, and the other Play callback only at counts 2 to 5, so a single-argument Play call
    /// does nothing in either.
    /// </summary>
    static private bool SymbolTag_Play(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.Play();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Forwards a single string to PlayIfExists. No result is written back.
    /// </summary>
    static private bool SymbolTag_PlayIfExists__String(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    csObj.PlayIfExists(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Builds and caches a parameterless Action for the PlayTween callback, with the same null,
    /// zero-id and cache rules as the Play helper.
    /// </summary>
    static public System.Action SymbolTag_PlayTween_GetDelegate_member13_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) { return null; }
        Int32 jsObjID = objFunction.jsObjID;

        System.Action dele = JSMgr.getJSFunCSDelegateRel<System.Action>(jsObjID);
        if (dele != null) { return dele; }

        dele = delegate() {
        JSMgr.vCall.CallJSFunctionValue(0, jsObjID, new System.Object[]{});
        };
        
        JSMgr.addJSFunCSDelegateRel(jsObjID, dele);
        return dele;
    }
    /// <summary>
    /// PlayTween with one argument (STweenerParam) or two (plus a completion callback). The
    /// one-argument form passes null for the callback.
    /// </summary>
    static private bool SymbolTag_PlayTween__STweenerParam__Action(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        
        switch (argc)
        {
            case 1:                
                {
                    SlotFramework.STweenerParam arg0 = null;
                    arg0 = (SlotFramework.STweenerParam)JSMgr.datax.getObject(0);
                    csObj.PlayTween(arg0, null);
                    
                    return true;
                }
            case 2:                
                {
                    SlotFramework.STweenerParam arg0 = null;
                    // The STweenerParam is taken from datax.getObject and cast. It is read before
                    // the callback, matching the parameter order.
                    arg0 = (SlotFramework.STweenerParam)JSMgr.datax.getObject(0);                    
                    System.Action arg1 = JSDataExchangeMgr.GetJSArg<System.Action>(new JSDataExchangeMgr.DGetV<System.Action>(delegate() 
                    {
		                return JSApi.isFunctionS(0) ? SymbolTag_PlayTween_GetDelegate_member13_arg1(JSApi.getFunctionS(0)) : (System.Action)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    csObj.PlayTween(arg0, arg1);
                    
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Reads an Animator object and then an Int32, in that order, and passes both to
    /// ReplaceAnimator.
    /// </summary>
    static private bool SymbolTag_ReplaceAnimator__Animator__Int32(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 2:                
                {
                    UnityEngine.Animator arg0      = null;
                    arg0 = (UnityEngine.Animator)JSMgr.datax.getObject(0);
                    System.Int32 arg1              = (System.Int32)JSApi.getInt32(0);
                    csObj.ReplaceAnimator(arg0, arg1);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Reads a Color from datax.getObject and passes it to SetColor.
    /// </summary>
    static private bool SymbolTag_SetColor__Color(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    // The default Color is overwritten at once. Because Color is a struct, the
                    // cast below unboxes: a null object throws NullReferenceException, and a
                    // non-Color value throws InvalidCastException.
                    UnityEngine.Color arg0         = new UnityEngine.Color();
                    arg0 = (UnityEngine.Color)JSMgr.datax.getObject(0);
                    csObj.SetColor(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Forwards one string to setDefaultAnimKey. The registered JS name keeps the lowercase first
    /// letter.
    /// </summary>
    static private bool SymbolTag_setDefaultAnimKey__String(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    csObj.setDefaultAnimKey(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Wraps a JS function as the parameterless Action given to SetIdleHookAction, reusing a cached
    /// delegate for a JS id already seen.
    /// </summary>
    static public System.Action SymbolTag_SetIdleHookAction_GetDelegate_member17_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) { return null; }
        Int32 jsObjID = objFunction.jsObjID;

        System.Action dele = JSMgr.getJSFunCSDelegateRel<System.Action>(jsObjID);
        if (dele != null) { return dele; }

        dele = delegate() {
        JSMgr.vCall.CallJSFunctionValue(0, jsObjID, new System.Object[]{});
        };
        
        JSMgr.addJSFunCSDelegateRel(jsObjID, dele);
        return dele;
    }
    /// <summary>
    /// Installs the idle hook from either a JS function or a C# Action object. A null wrapper or id
    /// 0 reaches SetIdleHookAction as null.
    /// </summary>
    static private bool SymbolTag_SetIdleHookAction__Action(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(new JSDataExchangeMgr.DGetV<System.Action>(delegate() 
                    {
		                return JSApi.isFunctionS(0) ? SymbolTag_SetIdleHookAction_GetDelegate_member17_arg0(JSApi.getFunctionS(0)) : (System.Action)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    csObj.SetIdleHookAction(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Unlike the other helpers this one builds Action&lt;int&gt;. A delegate cached under the same
    /// id with another delegate type is not returned here, because the lookup is typed
    /// System.Action&lt;System.Int32&gt;.
    /// </summary>
    static public System.Action<System.Int32> SymbolTag_SetOnReelAttachedAction_GetDelegate_member18_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) { return null; }
        Int32 jsObjID = objFunction.jsObjID;

        System.Action<System.Int32> dele = JSMgr.getJSFunCSDelegateRel<System.Action<System.Int32>>(jsObjID);
        if (dele != null) { return dele; }

        // The int argument is boxed into a one-element object array, so the JS function receives
        // it as its single argument.
        dele = delegate(System.Int32 obj) { 
        JSMgr.vCall.CallJSFunctionValue(0, jsObjID, new System.Object[]{obj});
        };
        
        JSMgr.addJSFunCSDelegateRel(jsObjID, dele);
        return dele;
    }
    /// <summary>
    /// Installs the reel-attached callback. That delegate receives an Int32 when the C# side calls
    /// it.
    /// </summary>
    static private bool SymbolTag_SetOnReelAttachedAction__ActionT1_Int32(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    System.Action<System.Int32> arg0 = JSDataExchangeMgr.GetJSArg<System.Action<System.Int32>>(new JSDataExchangeMgr.DGetV<System.Action<System.Int32>>(delegate() 
                    {
		                return JSApi.isFunctionS(0) ? SymbolTag_SetOnReelAttachedAction_GetDelegate_member18_arg0(JSApi.getFunctionS(0)) : (System.Action<System.Int32>)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    csObj.SetOnReelAttachedAction(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Parameterless Action wrapper for the release hook, with the same caching rules as the other
    /// helpers.
    /// </summary>
    static public System.Action SymbolTag_SetOnReleaseHookAction_GetDelegate_member19_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) { return null; }
        Int32 jsObjID = objFunction.jsObjID;

        System.Action dele = JSMgr.getJSFunCSDelegateRel<System.Action>(jsObjID);
        if (dele != null) { return dele; }

        dele = delegate() {
        JSMgr.vCall.CallJSFunctionValue(0, jsObjID, new System.Object[]{});
        };
        
        JSMgr.addJSFunCSDelegateRel(jsObjID, dele);
        return dele;
    }
    /// <summary>
    /// Passes the release-hook callback to SetOnReleaseHookAction. The callback comes from a JS
    /// function or from an object held on the C# side.
    /// </summary>
    static private bool SymbolTag_SetOnReleaseHookAction__Action(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(new JSDataExchangeMgr.DGetV<System.Action>(delegate() 
                    {
		                return JSApi.isFunctionS(0) ? SymbolTag_SetOnReleaseHookAction_GetDelegate_member19_arg0(JSApi.getFunctionS(0)) : (System.Action)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    csObj.SetOnReleaseHookAction(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Parameterless Action wrapper for the spawn hook, cached by JS id like the others.
    /// </summary>
    static public System.Action SymbolTag_SetOnSpawnHookAction_GetDelegate_member20_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) { return null; }
        Int32 jsObjID = objFunction.jsObjID;

        System.Action dele = JSMgr.getJSFunCSDelegateRel<System.Action>(jsObjID);
        if (dele != null) { return dele; }

        dele = delegate() {
        JSMgr.vCall.CallJSFunctionValue(0, jsObjID, new System.Object[]{});
        };
        
        JSMgr.addJSFunCSDelegateRel(jsObjID, dele);
        return dele;
    }
    /// <summary>
    /// Passes the spawn-hook callback to SetOnSpawnHookAction. Exactly one argument is required,
    /// otherwise nothing is set.
    /// </summary>
    static private bool SymbolTag_SetOnSpawnHookAction__Action(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(new JSDataExchangeMgr.DGetV<System.Action>(delegate() 
                    {
		                return JSApi.isFunctionS(0) ? SymbolTag_SetOnSpawnHookAction_GetDelegate_member20_arg0(JSApi.getFunctionS(0)) : (System.Action)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    csObj.SetOnSpawnHookAction(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Parameterless Action wrapper for the status-change hook, cached by JS id like the others.
    /// </summary>
    static public System.Action SymbolTag_SetOnStatusChangeAction_GetDelegate_member21_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) { return null; }
        Int32 jsObjID = objFunction.jsObjID;

        System.Action dele = JSMgr.getJSFunCSDelegateRel<System.Action>(jsObjID);
        if (dele != null) { return dele; }

        dele = delegate() {
        JSMgr.vCall.CallJSFunctionValue(0, jsObjID, new System.Object[]{});
        };
        
        JSMgr.addJSFunCSDelegateRel(jsObjID, dele);
        return dele;
    }
    /// <summary>
    /// Passes the status-change callback to SetOnStatusChangeAction, taking the same
    /// function-or-object choice as the other hook setters.
    /// </summary>
    static private bool SymbolTag_SetOnStatusChangeAction__Action(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(new JSDataExchangeMgr.DGetV<System.Action>(delegate() 
                    {
		                return JSApi.isFunctionS(0) ? SymbolTag_SetOnStatusChangeAction_GetDelegate_member21_arg0(JSApi.getFunctionS(0)) : (System.Action)JSMgr.datax.getObject(0);
		                
	                }
	                ));
                    csObj.SetOnStatusChangeAction(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Same unboxing path as SetColor, but the Color is passed to SetStaticImageColor.
    /// </summary>
    static private bool SymbolTag_SetStaticImageColor__Color(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    UnityEngine.Color arg0         = new UnityEngine.Color();
                    arg0 = (UnityEngine.Color)JSMgr.datax.getObject(0);
                    csObj.SetStaticImageColor(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Reads a SymbolAniLayer object, which may be null, and passes it to SetSymbolAniLayer.
    /// </summary>
    static private bool SymbolTag_SetSymbolAniLayer__SymbolAniLayer(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    SlotFramework.SymbolAniLayer arg0 = null;
                    arg0 = (SlotFramework.SymbolAniLayer)JSMgr.datax.getObject(0);
                    csObj.SetSymbolAniLayer(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Reads a Material object through datax.getObject and passes it to SetSymbolMaterial after the
    /// cast.
    /// </summary>
    static private bool SymbolTag_SetSymbolMaterial__Material(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    UnityEngine.Material arg0      = null;
                    arg0 = (UnityEngine.Material)JSMgr.datax.getObject(0);
                    csObj.SetSymbolMaterial(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Method form of visibility: calls SetVisible(bool) and returns nothing, unlike the visible
    /// property accessor above.
    /// </summary>
    static private bool SymbolTag_SetVisible__Boolean(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    System.Boolean arg0            = (System.Boolean)JSApi.getBooleanS(0);
                    csObj.SetVisible(arg0);
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Calls StateDim with no arguments.
    /// </summary>
    static private bool SymbolTag_StateDim(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.StateDim();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Calls StateIdle with no arguments.
    /// </summary>
    static private bool SymbolTag_StateIdle(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.StateIdle();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Calls StateStatic with no arguments.
    /// </summary>
    static private bool SymbolTag_StateStatic(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.StateStatic();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Calls StopAllPlay with no arguments. A call with arguments takes no action.
    /// </summary>
    static private bool SymbolTag_StopAllPlay(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 0:                
                {
                    csObj.StopAllPlay();
                    return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Stops the animation named by one string argument through StopPlay.
    /// </summary>
    static private bool SymbolTag_StopPlay__String(JSVCall vc, int argc)
    {
        SlotFramework.SymbolTag csObj = (SlotFramework.SymbolTag)vc.csObj;
        switch (argc)
        {
            case 1:                
                {
                    String arg0                    = JSApi.getStringS(0);
                    csObj.StopPlay(arg0);
                    return true;
                }
        }
        return true;
    }
	/// <summary>
	/// Builds the binding table for SymbolTag from the static callbacks above and adds it to the
	/// global list in JSMgr.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.SymbolTag);
        // cascadeCount is the only entry listed as a field. The accessors below it are listed as
        // properties.
        ci.fields = new JSMgr.CSCallbackField[]{    
            new JSMgr.CSCallbackField(SymbolTag_cascadeCount)
        };
        
        // Six property accessors. Three of them (bAniLayer, visible and, among fields,
        // cascadeCount) handle set requests; nLink, nSymbolID, symbolData and symbolImage only
        // read.
        ci.properties = new JSMgr.CSCallbackProperty[]{    
            new JSMgr.CSCallbackProperty(SymbolTag_bAniLayer)
            ,new JSMgr.CSCallbackProperty(SymbolTag_nLink)
            ,new JSMgr.CSCallbackProperty(SymbolTag_nSymbolID)
            ,new JSMgr.CSCallbackProperty(SymbolTag_symbolData)
            ,new JSMgr.CSCallbackProperty(SymbolTag_symbolImage)
            ,new JSMgr.CSCallbackProperty(SymbolTag_visible)
        };
        
        // The single constructor entry is registered under the name ".ctor".
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
        
            new JSMgr.MethodCallBackInfo(SymbolTag_SymbolTag, ".ctor")
        };

        // 31 method entries, with two registered under "Play": one for counts 2 to 5, one for
        // count 0. Each name string is what the callback is registered under for SymbolTag.
        ci.methods = new JSMgr.MethodCallBackInfo[]{    
            new JSMgr.MethodCallBackInfo(SymbolTag_FindAnimator__String, "FindAnimator")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_FindSymbolAnimator__String, "FindSymbolAnimator")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_GetSymbolAnimators, "GetSymbolAnimators")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_Init, "Init")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_IsPlaying__String, "IsPlaying")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_OnReelAttached__Int32, "OnReelAttached")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_OnRefreshShowStaticImage, "OnRefreshShowStaticImage")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_OnRelease, "OnRelease")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_OnSpawn__SymbolData, "OnSpawn")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_OnSymbolStatusChanged, "OnSymbolStatusChanged")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_Play__String__Int32__Boolean__Action__Single, "Play")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_Play, "Play")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_PlayIfExists__String, "PlayIfExists")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_PlayTween__STweenerParam__Action, "PlayTween")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_ReplaceAnimator__Animator__Int32, "ReplaceAnimator")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetColor__Color, "SetColor")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_setDefaultAnimKey__String, "setDefaultAnimKey")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetIdleHookAction__Action, "SetIdleHookAction")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetOnReelAttachedAction__ActionT1_Int32, "SetOnReelAttachedAction")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetOnReleaseHookAction__Action, "SetOnReleaseHookAction")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetOnSpawnHookAction__Action, "SetOnSpawnHookAction")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetOnStatusChangeAction__Action, "SetOnStatusChangeAction")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetStaticImageColor__Color, "SetStaticImageColor")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetSymbolAniLayer__SymbolAniLayer, "SetSymbolAniLayer")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetSymbolMaterial__Material, "SetSymbolMaterial")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_SetVisible__Boolean, "SetVisible")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_StateDim, "StateDim")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_StateIdle, "StateIdle")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_StateStatic, "StateStatic")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_StopAllPlay, "StopAllPlay")
            ,new JSMgr.MethodCallBackInfo(SymbolTag_StopPlay__String, "StopPlay")
        };

        
        // Appends the finished CallbackInfo. Running __Register more than once appends a further
        // entry each time.
        JSMgr.allCallbackInfo.Add(ci);
        
    }
}
