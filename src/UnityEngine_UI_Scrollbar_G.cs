/// <summary>
/// Exposes a UnityEngine.UI.Scrollbar to script code by turning each call from the script side into
/// a direct call on the Scrollbar held in vc.csObj. Property callbacks serve both reads and writes:
/// vc.bGet picks the branch, reads send the current value back through the Rval slot, and writes
/// take the new value from the Arg slot and assign it. Method callbacks switch on the argument
/// count and invoke the matching Scrollbar method, passing any result back through Rval. __Register
/// bundles these callbacks with the Scrollbar type and adds them to JSMgr.allCallbackInfo, and none
/// of them is reachable until that happens.
/// </summary>
public class UnityEngine_UI_Scrollbar_G
{
    /// <summary>
    /// Holds no state and does nothing, since every callback is static and works only on the
    /// objects handed to it through vc and the JSApi slots.
    /// </summary>
    public UnityEngine_UI_Scrollbar_G()
	{
	}

    /// <summary>
    /// The getter sends the enum to the script side as a plain int, and the setter casts the
    /// incoming int back to Scrollbar.Direction.
    /// </summary>
    static void Scrollbar_direction(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            UnityEngine.UI.Scrollbar.Direction r;
            r = a.direction;
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)r);
        }
        else
        {
            UnityEngine.UI.Scrollbar.Direction ji;
            // A cast from int to an enum is not range-checked in C#, so an int that matches no
            // Direction member is stored as it stands rather than rejected here.
            ji = (UnityEngine.UI.Scrollbar.Direction)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            a.direction = ji;
        }
    }

    /// <summary>
    /// Reference-typed values go through JSMgr.datax.setObject and getObject rather than the typed
    /// JSApi setters used for numbers and enums.
    /// </summary>
    static void Scrollbar_handleRect(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            UnityEngine.RectTransform r;
            r = a.handleRect;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, r);
        }
        else
        {
            UnityEngine.RectTransform ji;
            // An incoming null survives the cast and clears handleRect, while an object of any
            // other type makes the cast throw an InvalidCastException before the Scrollbar is
            // touched.
            ji = (UnityEngine.RectTransform)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            a.handleRect = ji;
        }
    }

    /// <summary>
    /// The step count crosses as a 32-bit integer, and whatever int arrives is assigned directly,
    /// with no clamping or validation in this callback.
    /// </summary>
    static void Scrollbar_numberOfSteps(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            int r;
            r = a.numberOfSteps;
            JSApi.setInt32((int)JSApi.SetType.Rval, r);
        }
        else
        {
            int ji;
            ji = JSApi.getInt32((int)JSApi.GetType.Arg);
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            a.numberOfSteps = ji;
        }
    }

    /// <summary>
    /// The getter returns the Scrollbar's own ScrollEvent object, while the setter replaces it with
    /// whatever object arrives, null included.
    /// </summary>
    static void Scrollbar_onValueChanged(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            UnityEngine.UI.Scrollbar.ScrollEvent r;
            r = a.onValueChanged;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, r);
        }
        else
        {
            UnityEngine.UI.Scrollbar.ScrollEvent ji;
            ji = (UnityEngine.UI.Scrollbar.ScrollEvent)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            a.onValueChanged = ji;
        }
    }

    /// <summary>
    /// size and value share the float path through getSingle and setSingle, and any range limiting
    /// is left to the Scrollbar's own setters, because nothing here checks the number.
    /// </summary>
    static void Scrollbar_size(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            float r;
            r = a.size;
            JSApi.setSingle((int)JSApi.SetType.Rval, r);
        }
        else
        {
            float ji;
            ji = JSApi.getSingle((int)JSApi.GetType.Arg);
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            a.size = ji;
        }
    }

    static void Scrollbar_value(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            float r;
            r = a.value;
            JSApi.setSingle((int)JSApi.SetType.Rval, r);
        }
        else
        {
            float ji;
            ji = JSApi.getSingle((int)JSApi.GetType.Arg);
            UnityEngine.UI.Scrollbar a;
            a = (UnityEngine.UI.Scrollbar)vc.csObj;
            a.value = ji;
        }
    }

    /// <summary>
    /// Each method callback takes argc, the number of arguments supplied, and runs only the branch
    /// written for that count. A zero-argument call returns the neighbouring Selectable through
    /// Rval, and a null result goes back as null.
    /// </summary>
    static bool Scrollbar_FindSelectableOnDown(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 0:
                {
                    UnityEngine.UI.Selectable r;
                    r = ((UnityEngine.UI.Scrollbar)vc.csObj).FindSelectableOnDown();
                    JSMgr.datax.setObject((int)JSApi.SetType.Rval, r);
                }
                return true;
        }
        // When argc matches no case, the Scrollbar is never called and nothing is written to Rval,
        // yet the callback still reports true.
        return true;
    }

    static bool Scrollbar_FindSelectableOnLeft(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 0:
                {
                    UnityEngine.UI.Selectable r;
                    r = ((UnityEngine.UI.Scrollbar)vc.csObj).FindSelectableOnLeft();
                    JSMgr.datax.setObject((int)JSApi.SetType.Rval, r);
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_FindSelectableOnRight(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 0:
                {
                    UnityEngine.UI.Selectable r;
                    r = ((UnityEngine.UI.Scrollbar)vc.csObj).FindSelectableOnRight();
                    JSMgr.datax.setObject((int)JSApi.SetType.Rval, r);
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_FindSelectableOnUp(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 0:
                {
                    UnityEngine.UI.Selectable r;
                    r = ((UnityEngine.UI.Scrollbar)vc.csObj).FindSelectableOnUp();
                    JSMgr.datax.setObject((int)JSApi.SetType.Rval, r);
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// Methods with no return value write nothing to Rval, so the case only invokes the Scrollbar
    /// and returns.
    /// </summary>
    static bool Scrollbar_GraphicUpdateComplete(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 0:
                {
                    ((UnityEngine.UI.Scrollbar)vc.csObj).GraphicUpdateComplete();
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_LayoutComplete(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 0:
                {
                    ((UnityEngine.UI.Scrollbar)vc.csObj).LayoutComplete();
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// The drag and pointer callbacks all follow one pattern: exactly one argument, read from the
    /// Arg slot as an object and cast to PointerEventData before being handed to the matching
    /// Scrollbar handler.
    /// </summary>
    static bool Scrollbar_OnBeginDrag__PointerEventData(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 1:
                {
                	UnityEngine.EventSystems.PointerEventData a1;
                	// If the script passes an object of another type, the cast throws here and
                	// OnBeginDrag is never reached.
                	a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).OnBeginDrag(a1);
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_OnDrag__PointerEventData(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 1:
                {
                	UnityEngine.EventSystems.PointerEventData a1;
                	a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).OnDrag(a1);
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_OnInitializePotentialDrag__PointerEventData(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 1:
                {
                	UnityEngine.EventSystems.PointerEventData a1;
                	a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).OnInitializePotentialDrag(a1);
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// Here the single argument is cast to AxisEventData rather than PointerEventData, matching the
    /// parameter of OnMove.
    /// </summary>
    static bool Scrollbar_OnMove__AxisEventData(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 1:
                {
                	UnityEngine.EventSystems.AxisEventData a1;
                	a1 = (UnityEngine.EventSystems.AxisEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).OnMove(a1);
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_OnPointerDown__PointerEventData(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 1:
                {
                	UnityEngine.EventSystems.PointerEventData a1;
                	a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).OnPointerDown(a1);
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_OnPointerUp__PointerEventData(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 1:
                {
                	UnityEngine.EventSystems.PointerEventData a1;
                	a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).OnPointerUp(a1);
                }
                return true;
        }
        return true;
    }

    static bool Scrollbar_Rebuild__CanvasUpdate(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 1:
                {
                	UnityEngine.UI.CanvasUpdate a1;
                	// The CanvasUpdate stage arrives as an int and is cast to the enum without a
                	// range check, in the same way as the direction property.
                	a1 = (UnityEngine.UI.CanvasUpdate)JSApi.getEnum((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).Rebuild(a1);
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// Runs only with two arguments, and the two reads follow the parameter order of SetDirection:
    /// the Direction as an int first, then the boolean.
    /// </summary>
    static bool Scrollbar_SetDirection__Direction__Boolean(JSVCall vc, int argc)
    {
        int op = argc;
        switch (op)
        {
            case 2:
                {
                	UnityEngine.UI.Scrollbar.Direction a1;
                	a1 = (UnityEngine.UI.Scrollbar.Direction)JSApi.getEnum((int)JSApi.GetType.Arg);
                	bool a2;
                	// The boolean is read with getBooleanS, while the other callbacks use the
                	// typed readers getEnum, getInt32 and getSingle.
                	a2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
                	((UnityEngine.UI.Scrollbar)vc.csObj).SetDirection(a1, a2);
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// Builds a single CallbackInfo for the Scrollbar type and appends it to JSMgr.allCallbackInfo,
    /// so script access to this type depends on this method being run.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(UnityEngine.UI.Scrollbar);
        // Both the fields array and the constructors array below are left empty, so no field
        // callbacks and no constructor callbacks are registered for Scrollbar.
        ci.fields = new JSMgr.CSCallbackField[]{
        };
        // The property callbacks are passed as method groups that the compiler converts to
        // CSCallbackProperty delegates, one for each exposed property.
        ci.properties = new JSMgr.CSCallbackProperty[]{
        Scrollbar_direction, 
        Scrollbar_handleRect, 
        Scrollbar_numberOfSteps, 
        Scrollbar_onValueChanged, 
        Scrollbar_size, 
        Scrollbar_value, 
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
        };
        // Each method callback is paired with the plain Scrollbar method name, without the
        // parameter-type suffix that the C# callback name carries, such as OnDrag for
        // Scrollbar_OnDrag__PointerEventData.
        ci.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(Scrollbar_FindSelectableOnDown, "FindSelectableOnDown"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_FindSelectableOnLeft, "FindSelectableOnLeft"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_FindSelectableOnRight, "FindSelectableOnRight"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_FindSelectableOnUp, "FindSelectableOnUp"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_GraphicUpdateComplete, "GraphicUpdateComplete"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_LayoutComplete, "LayoutComplete"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_OnBeginDrag__PointerEventData, "OnBeginDrag"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_OnDrag__PointerEventData, "OnDrag"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_OnInitializePotentialDrag__PointerEventData, "OnInitializePotentialDrag"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_OnMove__AxisEventData, "OnMove"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_OnPointerDown__PointerEventData, "OnPointerDown"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_OnPointerUp__PointerEventData, "OnPointerUp"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_Rebuild__CanvasUpdate, "Rebuild"), 
            new JSMgr.MethodCallBackInfo(Scrollbar_SetDirection__Direction__Boolean, "SetDirection"), 
        };

        // The CallbackInfo is only stored once every array on it has been filled in.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
