/// <summary>
/// Bridges SlotFramework.PopupMaintenanceBehaviour to a JavaScript runtime through a constructor
/// callback and five method callbacks, one of which takes a System.Action. A script function passed
/// to setRetryAction is wrapped in a C# delegate. The wrapper is cached by the function's script
/// id, so repeated calls with the same function return the same delegate. __Register publishes the
/// callbacks through a JSMgr.CallbackInfo added to JSMgr.allCallbackInfo.
/// </summary>
public class SlotFramework_PopupMaintenanceBehaviour_G
{
    static JSDataExchangeMgr.DGetV<System.Action> s_Get_member3_arg0;
    static JSMgr.CSCallbackMethod s__PopupMaintenanceBehaviour_PopupMaintenanceBehaviour;
    static JSMgr.CSCallbackMethod s__PopupMaintenanceBehaviour_onButtonExit;
    static JSMgr.CSCallbackMethod s__PopupMaintenanceBehaviour_retryProceed;
    static JSMgr.CSCallbackMethod s__PopupMaintenanceBehaviour_setRemainTime__Int32;
    static JSMgr.CSCallbackMethod s__PopupMaintenanceBehaviour_setRetryAction__Action;
    static JSMgr.CSCallbackMethod s__PopupMaintenanceBehaviour_Update;

    static bool PopupMaintenanceBehaviour_PopupMaintenanceBehaviour(JSVCall vc, int argc)
    {
        int objID = JSApi.getObject((int)(0));
        JSApi.attachFinalizerObject((int)(objID));
        argc = argc - 1;
        switch (argc)
        {
            case (int)(0):
            {
                // Only the zero-argument form is handled. Slot 0 is the script object, so argc
                // must be 1 on entry.
                JSMgr.addJSCSRel(objID, new SlotFramework.PopupMaintenanceBehaviour(), false);
                return true;
            }
        }
        return true;
    }

    static bool PopupMaintenanceBehaviour_onButtonExit(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                ((SlotFramework.PopupMaintenanceBehaviour)vc.csObj).onButtonExit();
                return true;
            }
        }
        return true;
    }

    static bool PopupMaintenanceBehaviour_retryProceed(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                ((SlotFramework.PopupMaintenanceBehaviour)vc.csObj).retryProceed();
                return true;
            }
        }
        return true;
    }

    static bool PopupMaintenanceBehaviour_setRemainTime__Int32(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(1):
            {
                // The remaining time is passed through unchanged as an Int32, so any range check
                // is left to setRemainTime.
                System.Int32 a1 = JSApi.getInt32((int)(0));
                ((SlotFramework.PopupMaintenanceBehaviour)vc.csObj).setRemainTime(a1);
                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// Turns a script function into a System.Action. Returns null when there is no function object
    /// or its id is 0.
    /// </summary>
    static public System.Action PopupMaintenanceBehaviour_setRetryAction_GetDelegate_member3_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        // Checks the cache first, so the same jsObjID always returns the same delegate instance.
        System.Action result = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
        if (result != null)
        {
            return result;
        }
        // The delegate calls the script function by its id each time it is invoked, with no
        // arguments passed.
        result = delegate ()
        {
            JSMgr.vCall.CallJSFunctionValue((int)(0), objFunction.jsObjID);
        }
        ;
        // The new delegate is recorded under the function id so the next lookup above finds it.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, result);
        return result;
    }

    static bool PopupMaintenanceBehaviour_setRetryAction__Action(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(1):
            {
                System.Action a1 = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
                {
                    // A script function is wrapped through the cached delegate path. Any other
                    // value is read from datax slot 0 and cast to Action, so a non-delegate object
                    // there makes the cast throw.
                    if (JSApi.isFunctionS((int)(0)))
                    {
                        return SlotFramework_PopupMaintenanceBehaviour_G.PopupMaintenanceBehaviour_setRetryAction_GetDelegate_member3_arg0(JSApi.getFunctionS((int)(0)));
                    }
                    return (System.Action)JSMgr.datax.getObject((int)(0));
                });
                ((SlotFramework.PopupMaintenanceBehaviour)vc.csObj).setRetryAction(a1);
                return true;
            }
        }
        return true;
    }

    static bool PopupMaintenanceBehaviour_Update(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                ((SlotFramework.PopupMaintenanceBehaviour)vc.csObj).Update();
                return true;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = (System.Type)(typeof(SlotFramework.PopupMaintenanceBehaviour));
        ci.fields = new JSMgr.CSCallbackField[]{
        
        };
        ci.properties = new JSMgr.CSCallbackProperty[]{
        
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(PopupMaintenanceBehaviour_PopupMaintenanceBehaviour, ".ctor")
        
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(PopupMaintenanceBehaviour_onButtonExit, "onButtonExit"),
            new JSMgr.MethodCallBackInfo(PopupMaintenanceBehaviour_retryProceed, "retryProceed"),
            new JSMgr.MethodCallBackInfo(PopupMaintenanceBehaviour_setRemainTime__Int32, "setRemainTime"),
            new JSMgr.MethodCallBackInfo(PopupMaintenanceBehaviour_setRetryAction__Action, "setRetryAction"),
            new JSMgr.MethodCallBackInfo(PopupMaintenanceBehaviour_Update, "Update")
        
        };
        // The entry is appended to JSMgr.allCallbackInfo, which makes these callbacks known to
        // JSMgr.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
