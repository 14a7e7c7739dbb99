/// <summary>
/// Bridges SlotFramework.PayTable to a JavaScript runtime. It has accessor callbacks for the pages
/// array and three Button fields, a constructor callback, and method callbacks that forward button,
/// pointer and show calls to the linked C# instance. Field accessors take a JSVCall whose bGet flag
/// chooses between reading the C# field out to the script and writing a script value into it.
/// __Register lists the four accessors, the constructor and the five methods in one
/// JSMgr.CallbackInfo added to JSMgr.allCallbackInfo.
/// </summary>
public class SlotFramework_PayTable_G
{
    static JSDataExchangeMgr.DGetV<UnityEngine.GameObject[]> s_Get__pages;
    static JSMgr.CSCallbackField s_PayTable_pages;
    static JSMgr.CSCallbackField s_PayTable_CloseButton;
    static JSMgr.CSCallbackField s_PayTable_NextButton;
    static JSMgr.CSCallbackField s_PayTable_PrevButton;
    static JSMgr.CSCallbackMethod s__PayTable_PayTable;
    static JSMgr.CSCallbackMethod s__PayTable_onButtonClose;
    static JSMgr.CSCallbackMethod s__PayTable_onButtonNext;
    static JSMgr.CSCallbackMethod s__PayTable_onButtonPrev;
    static JSMgr.CSCallbackMethod s__PayTable_OnPointerDown__PointerEventData;
    static JSMgr.CSCallbackMethod s__PayTable_showPaytable__Boolean;

    static bool PayTable_PayTable(JSVCall vc, int argc)
    {
        // As with every constructor callback here, slot 0 is the script object itself, so argc 1
        // means a zero-argument construction.
        int objID = JSApi.getObject((int)(0));
        JSApi.attachFinalizerObject((int)(objID));
        argc = argc - 1;
        switch (argc)
        {
            case (int)(0):
            {
                JSMgr.addJSCSRel(objID, new SlotFramework.PayTable(), false);
                return true;
            }
        }
        return true;
    }

    static void PayTable_pages(JSVCall vc)
    {
        // Getter path: each GameObject is set into slot 2 and then moved into the pending array at
        // index i_s. setArrayS then closes the array with its length, so three pages end up as
        // elements 0, 1 and 2 with length 3.
        if (vc.bGet)
        {
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            UnityEngine.GameObject[] objRet___ = (UnityEngine.GameObject[])cs__db__.pages;
            UnityEngine.GameObject[] objRet__ = objRet___;
            // A null pages field skips the loop and, through the ternary below, is sent to the
            // script as an empty array of length 0, not as null.
            for(int i_s=0; objRet__!=null && i_s<objRet__.Length; ++i_s)
            {
                JSMgr.datax.setObject((int)(2), (System.Object)objRet__[i_s]);
                JSApi.moveSaveID2Arr(i_s);
            }
            JSApi.setArrayS((int)(0), objRet__!=null ? objRet__.Length : 0, true);
        }
        else
        {
            // Setter path: the array is rebuilt from the script array in slot 0. Each element is
            // fetched with getElement and read back from datax slot 3.
            UnityEngine.GameObject[] objRet__ = JSDataExchangeMgr.GetJSArg<UnityEngine.GameObject[]>(() =>
            {
                int jsobjarr = JSApi.getObject(0);
                // An object id of 0 gives length 0, so the field is set to an empty GameObject
                // array rather than to null.
                int len = jsobjarr == 0 ? 0 : JSApi.getArrayLength(jsobjarr);
                UnityEngine.GameObject[] objRet_ = new UnityEngine.GameObject[len];
                for(int jsobjcnt = 0; jsobjcnt < len; ++jsobjcnt)
                {
                    JSApi.getElement(jsobjarr, jsobjcnt);
                    objRet_[jsobjcnt] = (UnityEngine.GameObject)JSMgr.datax.getObject(3);
                }
                return objRet_;
            });
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            // The field receives a new array, so later changes to the script array do not reach
            // pages unless the setter runs again.
            cs__db__.pages = (UnityEngine.GameObject[])objRet__;
        }
    }

    static void PayTable_CloseButton(JSVCall vc)
    {
        // The three Button accessors share this shape. The getter boxes the field into slot 0. The
        // setter casts whatever datax holds in slot 0 to Button, so a script value of another type
        // makes the cast throw.
        if (vc.bGet)
        {
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            UnityEngine.UI.Button objRet__ = (UnityEngine.UI.Button)cs__db__.CloseButton;
            JSMgr.datax.setObject((int)(0), (System.Object)objRet__);
        }
        else
        {
            UnityEngine.UI.Button objRet__ = (UnityEngine.UI.Button)JSMgr.datax.getObject((int)(0));
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            cs__db__.CloseButton = (UnityEngine.UI.Button)objRet__;
        }
    }

    static void PayTable_NextButton(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            UnityEngine.UI.Button objRet__ = (UnityEngine.UI.Button)cs__db__.NextButton;
            JSMgr.datax.setObject((int)(0), (System.Object)objRet__);
        }
        else
        {
            UnityEngine.UI.Button objRet__ = (UnityEngine.UI.Button)JSMgr.datax.getObject((int)(0));
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            cs__db__.NextButton = (UnityEngine.UI.Button)objRet__;
        }
    }

    static void PayTable_PrevButton(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            UnityEngine.UI.Button objRet__ = (UnityEngine.UI.Button)cs__db__.PrevButton;
            JSMgr.datax.setObject((int)(0), (System.Object)objRet__);
        }
        else
        {
            UnityEngine.UI.Button objRet__ = (UnityEngine.UI.Button)JSMgr.datax.getObject((int)(0));
            SlotFramework.PayTable cs__db__ = (SlotFramework.PayTable)vc.csObj;
            cs__db__.PrevButton = (UnityEngine.UI.Button)objRet__;
        }
    }

    /// <summary>
    /// Like the Next and Prev callbacks, this runs the handler only for a zero-argument call. It
    /// lets a script trigger the same action as the button.
    /// </summary>
    static bool PayTable_onButtonClose(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                ((SlotFramework.PayTable)vc.csObj).onButtonClose();
                return true;
            }
        }
        return true;
    }

    static bool PayTable_onButtonNext(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                ((SlotFramework.PayTable)vc.csObj).onButtonNext();
                return true;
            }
        }
        return true;
    }

    static bool PayTable_onButtonPrev(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                ((SlotFramework.PayTable)vc.csObj).onButtonPrev();
                return true;
            }
        }
        return true;
    }

    static bool PayTable_OnPointerDown__PointerEventData(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(1):
            {
                // The event data arrives as a boxed object in slot 0 and is cast to
                // PointerEventData before it is forwarded to OnPointerDown.
                UnityEngine.EventSystems.PointerEventData a1 = (UnityEngine.EventSystems.PointerEventData)JSMgr.datax.getObject((int)(0));
                ((SlotFramework.PayTable)vc.csObj).OnPointerDown(a1);
                return true;
            }
        }
        return true;
    }

    static bool PayTable_showPaytable__Boolean(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(1):
            {
                // The show flag is read with getBooleanS from slot 0. Other argument counts skip
                // the call.
                System.Boolean a1 = JSApi.getBooleanS((int)(0));
                ((SlotFramework.PayTable)vc.csObj).showPaytable(a1);
                return true;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = (System.Type)(typeof(SlotFramework.PayTable));
        // Fields are registered as accessor callbacks rather than MethodCallBackInfo, so each
        // entry serves both reading and writing.
        ci.fields = new JSMgr.CSCallbackField[]{
            (JSMgr.CSCallbackField)SlotFramework_PayTable_G.PayTable_pages,
            (JSMgr.CSCallbackField)SlotFramework_PayTable_G.PayTable_CloseButton,
            (JSMgr.CSCallbackField)SlotFramework_PayTable_G.PayTable_NextButton,
            (JSMgr.CSCallbackField)SlotFramework_PayTable_G.PayTable_PrevButton
        
        };
        ci.properties = new JSMgr.CSCallbackProperty[]{
        
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(PayTable_PayTable, ".ctor")
        
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(PayTable_onButtonClose, "onButtonClose"),
            new JSMgr.MethodCallBackInfo(PayTable_onButtonNext, "onButtonNext"),
            new JSMgr.MethodCallBackInfo(PayTable_onButtonPrev, "onButtonPrev"),
            new JSMgr.MethodCallBackInfo(PayTable_OnPointerDown__PointerEventData, "OnPointerDown"),
            new JSMgr.MethodCallBackInfo(PayTable_showPaytable__Boolean, "showPaytable")
        
        };
        // This adds the PayTable entry to the shared JSMgr.allCallbackInfo list.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
