using System;
#if UNITY_EDITOR 
#endif
using UnityEngine;
using UnityEngine.UI;

public class UnityEngine_WaitForSeconds_G
{
    public UnityEngine_WaitForSeconds_G()
    {
    }
    // constructor
    private static bool WaitForSeconds_WaitForSeconds(JSVCall vc, int argc)
    {
        int id = JSApi.getObject(0);
        JSApi.attachFinalizerObject(id);
        argc--;
        switch (argc)
        {
            // WaitForSeconds(Single time)
            case 1:
                {
                    float time = JSApi.getSingle(0);
                    JSMgr.addJSCSRel(id, new UnityEngine.WaitForSeconds(time), false);
                }
                break;
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo mi = new JSMgr.CallbackInfo();
        mi.type = typeof(UnityEngine.WaitForSeconds);
        mi.fields = new JSMgr.CSCallbackField[0];

        mi.properties = new JSMgr.CSCallbackProperty[0];

        mi.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(WaitForSeconds_WaitForSeconds,".ctor"),
        };

        mi.methods = new JSMgr.MethodCallBackInfo[]
        {

        };

        JSMgr.allCallbackInfo.Add(mi);

    }
}
