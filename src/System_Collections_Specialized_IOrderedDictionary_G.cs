/*
 * Exposes an IOrderedDictionary to script code through callbacks. The integer indexer,
 * GetEnumerator, Insert and RemoveAt each read their arguments from JSApi, call the interface
 * member on the object in vc.csObj and write any result back. __Register gathers these callbacks
 * into one JSMgr.CallbackInfo and adds it to JSMgr.allCallbackInfo. Each method callback acts only
 * when argc matches its parameter count, and returns true either way.
 */
using System.Collections.Specialized;
using System.Net.Json;

public class System_Collections_Specialized_IOrderedDictionary_G
{
    [UnityEngine.Scripting.Preserve]
    static void IOrderedDictionary_Item_Int32(JSVCall vc)
    {
        // The position is read before the get/set branch, so both paths use it. It indexes entries
        // by their order, not by key.
        int key = JSApi.getInt32(JSApi.GetType.SSTypeAutoPos);
        if (vc.bGet)
        {
            IOrderedDictionary dic = ((IOrderedDictionary)vc.csObj);

            object val = dic[key];
            JSMgr.datax.setWhatever(0, val);
        }
        else
        {
            // On set, the assigned value is read from position 0 rather than from the automatic
            // position that supplied the index.
            object val = JSMgr.datax.getWhatever(0);

            IOrderedDictionary dic = ((IOrderedDictionary)vc.csObj);
            dic[key] = val;
        }
    }
    [UnityEngine.Scripting.Preserve]
    static bool IOrderedDictionary_GetEnumerator(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 0)
        {
            JSMgr.datax.setObject(0, ((IOrderedDictionary)vc.csObj).GetEnumerator());
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool IOrderedDictionary_Insert__Int32__Object__Object(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 3)
        {
            // Each SSTypeAutoPos read takes the next argument, so the reads must follow the
            // parameter order: index, key, value. By the interface contract, index may run from 0
            // to Count, and Count appends at the end.
            int index = JSApi.getInt32(JSApi.GetType.SSTypeAutoPos);
            object key = JSMgr.datax.getWhatever(JSApi.GetType.SSTypeAutoPos);
            object val = JSMgr.datax.getWhatever(JSApi.GetType.SSTypeAutoPos);

            ((IOrderedDictionary)vc.csObj).Insert(index, key, val);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    static bool IOrderedDictionary_RemoveAt__Int32(JSVCall vc, int argc)
    {
        int cnt = argc;
        if (cnt == 1)
        {
            int index = JSApi.getInt32(JSApi.GetType.SSTypeAutoPos);
            ((IOrderedDictionary)vc.csObj).RemoveAt(index);
        }
        return true;
    }
    [UnityEngine.Scripting.Preserve]
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();

        ci.type = typeof(IOrderedDictionary);
        ci.fields = new JSMgr.CSCallbackField[0];
        ci.properties = new JSMgr.CSCallbackProperty[] { IOrderedDictionary_Item_Int32 };
        ci.constructors = new JSMgr.MethodCallBackInfo[0];
        ci.methods = new JSMgr.MethodCallBackInfo[] {
            new JSMgr.MethodCallBackInfo(IOrderedDictionary_GetEnumerator, "GetEnumerator"),
            new JSMgr.MethodCallBackInfo(IOrderedDictionary_Insert__Int32__Object__Object, "Insert"),
            new JSMgr.MethodCallBackInfo(IOrderedDictionary_RemoveAt__Int32, "RemoveAt"),
        };

        JSMgr.allCallbackInfo.Add(ci);
    }
}
