/// <summary>
/// Exposes the parameterless constructor of TestCallJs to script code. TestCallJs_TestCallJs links
/// a new C# object to the calling JS object, and __Register records that constructor in
/// JSMgr.allCallbackInfo with no fields, properties or methods.
/// </summary>
public class TestCallJs_G
{
    static JSMgr.CSCallbackMethod s_TestCallJs;

    public TestCallJs_G()
    {
    }

    private static bool TestCallJs_TestCallJs(JSVCall vc, int argc)
    {
        int id = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(id);
        // The first argument is the JS object itself, so argc 1 becomes 0, and only that case
        // builds and links the C# object.
        argc--;
        {
            int argc1 = argc;
            switch (argc1)
            {
                case 0:
                {
                    JSMgr.addJSCSRel(id, new TestCallJs(), false);
                    break;
                }
            }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo tmpci = new JSMgr.CallbackInfo();
        tmpci.type = typeof(TestCallJs);
        tmpci.fields = new JSMgr.CSCallbackField[0];
        tmpci.properties = new JSMgr.CSCallbackProperty[0];
        tmpci.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(TestCallJs_TestCallJs, ".ctor") };
        tmpci.methods = new JSMgr.MethodCallBackInfo[0];
        JSMgr.allCallbackInfo.Add(tmpci);
    }
}
