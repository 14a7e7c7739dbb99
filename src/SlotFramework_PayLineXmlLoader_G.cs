/// <summary>
/// Exposes SlotFramework.PayLineXmlLoader to a JavaScript runtime through static callbacks. Each
/// callback reads its arguments from JSApi slots, calls the matching member on the C# object linked
/// to the script caller (vc.csObj), and writes any result back. __Register packs the constructor
/// callback and the four method callbacks into one JSMgr.CallbackInfo and appends it to
/// JSMgr.allCallbackInfo. A callback does its work only when the argument count matches the C#
/// signature; any other count returns true with nothing called.
/// </summary>
public class SlotFramework_PayLineXmlLoader_G
{
    static JSMgr.CSCallbackMethod s__PayLineXmlLoader_PayLineXmlLoader;
    static JSMgr.CSCallbackMethod s__PayLineXmlLoader_Destroy;
    static JSMgr.CSCallbackMethod s__PayLineXmlLoader_getPayLineColor__Int32;
    static JSMgr.CSCallbackMethod s__PayLineXmlLoader_getPayLineCount;
    static JSMgr.CSCallbackMethod s__PayLineXmlLoader_loadXml__String;

    static bool PayLineXmlLoader_PayLineXmlLoader(JSVCall vc, int argc)
    {
        // Slot 0 holds the script object being constructed, not a real argument. That is why argc
        // is reduced by one before the count is checked, and why attachFinalizerObject is given
        // this id first.
        int objID = JSApi.getObject((int)(0));
        JSApi.attachFinalizerObject((int)(objID));
        argc = argc - 1;
        switch (argc)
        {
            case (int)(0):
            {
                // A script call with argc 1 (only the object slot) reaches this case and links a
                // new loader to objID. Any other count leaves the script object with no C#
                // instance, and later method callbacks would then find no object in vc.csObj.
                JSMgr.addJSCSRel(objID, new SlotFramework.PayLineXmlLoader(), false);
                return true;
            }
        }
        return true;
    }

    static bool PayLineXmlLoader_Destroy(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                ((SlotFramework.PayLineXmlLoader)vc.csObj).Destroy();
                return true;
            }
        }
        return true;
    }

    static bool PayLineXmlLoader_getPayLineColor__Int32(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            // The color index is read as an Int32 from slot 0. The result is boxed and returned
            // through datax.setObject rather than as a primitive.
            case (int)(1):
            {
                System.Int32 a1 = JSApi.getInt32((int)(0));
                JSMgr.datax.setObject((int)(0), (System.Object)((SlotFramework.PayLineXmlLoader)vc.csObj).getPayLineColor(a1));
                return true;
            }
        }
        return true;
    }

    static bool PayLineXmlLoader_getPayLineCount(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(0):
            {
                JSApi.setInt32((int)(0), (System.Int32)(((SlotFramework.PayLineXmlLoader)vc.csObj).getPayLineCount()));
                return true;
            }
        }
        return true;
    }

    static bool PayLineXmlLoader_loadXml__String(JSVCall vc, int argc)
    {
        int argcold = argc;
        switch (argc)
        {
            case (int)(1):
            {
                System.String a1 = JSApi.getStringS((int)(0));
                // The path string comes from slot 0, and the boolean returned by loadXml goes back
                // in slot 0 for the script to test.
                JSApi.setBooleanS((int)(0), (System.Boolean)(((SlotFramework.PayLineXmlLoader)vc.csObj).loadXml(a1)));
                return true;
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = (System.Type)(typeof(SlotFramework.PayLineXmlLoader));
        ci.fields = new JSMgr.CSCallbackField[]{
        
        };
        ci.properties = new JSMgr.CSCallbackProperty[]{
        
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(PayLineXmlLoader_PayLineXmlLoader, ".ctor")
        
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(PayLineXmlLoader_Destroy, "Destroy"),
            new JSMgr.MethodCallBackInfo(PayLineXmlLoader_getPayLineColor__Int32, "getPayLineColor"),
            new JSMgr.MethodCallBackInfo(PayLineXmlLoader_getPayLineCount, "getPayLineCount"),
            new JSMgr.MethodCallBackInfo(PayLineXmlLoader_loadXml__String, "loadXml")
        
        };
        // The entry is only appended, so running __Register twice adds a duplicate entry for the
        // same type.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
