/*
 * Binds SlotFramework.SymbolPrefab to the JavaScript runtime: a parameterless constructor plus
 * five read/write fields, registered through one JSMgr.CallbackInfo appended to
 * JSMgr.allCallbackInfo. Each field callback works on the C# object bound to the calling JS
 * object, vc.csObj. It uses vc.bGet to choose between returning the field and assigning it from
 * the first argument.
 */
using UnityEngine;

public class SlotFramework_SymbolPrefab_G
{
    /// <summary>
    /// Same shape as the other constructor callbacks: the leading argument is the JS object, hence
    /// argc--. Only a call with zero real arguments links a new C# instance, and true is returned
    /// either way.
    /// </summary>
    static bool SymbolPrefab_SymbolPrefab(JSVCall vc, int argc)
    {
        int jsObjID_SymbolPrefab_SymbolPrefab = JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID_SymbolPrefab_SymbolPrefab);
        argc--;
        switch (argc)
        {
            case 0:
                JSMgr.addJSCSRel(jsObjID_SymbolPrefab_SymbolPrefab, new SlotFramework.SymbolPrefab());
                break;
        }
        return true;
    }
    /// <summary>
    /// vc.csObj is cast to SymbolPrefab on both paths, so calling this on an object bound to
    /// another C# type throws InvalidCastException.
    /// </summary>
    static void SymbolPrefab_symbolName(JSVCall vc)
    {
        if (vc.bGet)
        {
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            string csRet = csObj.symbolName;
            JSApi.setStringS((int)JSApi.SetType.Rval, csRet);

        }
        else
        {
            // On the set path the new value is read from the first argument before the target
            // object is fetched; the getter path reads no argument.
            string cVal = JSApi.getStringS((int)JSApi.GetType.Arg);
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            csObj.symbolName = cVal;

        }
    }
    static void SymbolPrefab_symbolID(JSVCall vc)
    {
        if (vc.bGet)
        {
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            int csRet = csObj.symbolID;
            JSApi.setInt32((int)JSApi.SetType.Rval, csRet);

        }
        else
        {
            int cVal = JSApi.getInt32((int)JSApi.GetType.Arg);
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            csObj.symbolID = cVal;

        }
    }
    static void SymbolPrefab_link(JSVCall vc)
    {
        if (vc.bGet)
        {
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            int csRet = csObj.link;
            JSApi.setInt32((int)JSApi.SetType.Rval, csRet);

        }
        else
        {
            int cVal = JSApi.getInt32((int)JSApi.GetType.Arg);
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            csObj.link = cVal;

        }
    }
    static void SymbolPrefab_symbolType(JSVCall vc)
    {
        if (vc.bGet)
        {
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            int csRet = csObj.symbolType;
            JSApi.setInt32((int)JSApi.SetType.Rval, csRet);

        }
        else
        {
            int cVal = JSApi.getInt32((int)JSApi.GetType.Arg);
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            csObj.symbolType = cVal;

        }
    }
    static void SymbolPrefab_symbolPrefab(JSVCall vc)
    {
        if (vc.bGet)
        {
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            UnityEngine.GameObject csRet = csObj.symbolPrefab;
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, csRet);

        }
        else
        {
            // Unlike the string and int fields above, the GameObject passes through JSMgr.datax
            // rather than a JSApi primitive call. The cast throws InvalidCastException if the
            // stored object is of another type, while null passes through as null.
            UnityEngine.GameObject cVal = (UnityEngine.GameObject)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            var csObj = (SlotFramework.SymbolPrefab)vc.csObj;
            csObj.symbolPrefab = cVal;

        }
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.SymbolPrefab);
        ci.fields = new JSMgr.CSCallbackField[]
        {
            SymbolPrefab_symbolName,
            SymbolPrefab_symbolID,
            SymbolPrefab_link,
            SymbolPrefab_symbolType,
            SymbolPrefab_symbolPrefab,
        };

        // Properties and methods are empty arrays, so scripts reach SymbolPrefab only through its
        // fields and its constructor.
        ci.properties = new JSMgr.CSCallbackProperty[]
        {
        };

        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(SymbolPrefab_SymbolPrefab, ".ctor"),
        };

        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
        };

        // Each call to __Register appends another CallbackInfo for SymbolPrefab; nothing here
        // checks for an existing entry.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
