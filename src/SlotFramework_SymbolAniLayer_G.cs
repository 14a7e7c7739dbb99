/*
 * Exposes SymbolAniLayer to the script side through JSMgr callbacks: __Register lists a
 * constructor and the methods pop, popAll, push and sort in a CallbackInfo and adds it to
 * JSMgr.allCallbackInfo. Each method callback forwards only when the argument count matches the
 * method. It writes no result back and returns true in every case.
 */
using SlotFramework;

public class SlotFramework_SymbolAniLayer_G
{
    static bool SymbolAniLayer_SymbolAniLayer(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        // The instance is created with new and linked to the script object id only when no
        // argument follows that id.
        if (argc == 0)
        {
            JSMgr.addJSCSRel(jsObjID, new SymbolAniLayer(), false);
        }
        return true;
    }

    static bool SymbolAniLayer_pop__SymbolAnimator(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // This is a reference cast, here and in the push callback: a null argument reaches pop
            // or push as null, and a different object type throws InvalidCastException.
            SymbolAnimator ani = (SymbolAnimator)JSMgr.datax.getObject(0);
            ((SymbolAniLayer)vc.csObj).pop(ani);
        }
        return true;
    }

    static bool SymbolAniLayer_popAll(JSVCall vc, int argc)
    {
        if (argc == 0)
        {
            ((SymbolAniLayer)vc.csObj).popAll();
        }
        return true;
    }

    static bool SymbolAniLayer_push__SymbolAnimator(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            SymbolAnimator ani = (SymbolAnimator)JSMgr.datax.getObject(0);
            ((SymbolAniLayer)vc.csObj).push(ani);
        }
        return true;
    }

    static bool SymbolAniLayer_sort(JSVCall vc, int argc)
    {
        if (argc == 0)
        {
            ((SymbolAniLayer)vc.csObj).sort();
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(SymbolAniLayer);
        info.fields = new JSMgr.CSCallbackField[0];
        // No properties or fields of SymbolAniLayer are exposed here; only the constructor and
        // four methods are.
        info.properties = new JSMgr.CSCallbackProperty[0];
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(SymbolAniLayer_SymbolAniLayer, ".ctor"),
        };
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(SymbolAniLayer_pop__SymbolAnimator, "pop"),
            new JSMgr.MethodCallBackInfo(SymbolAniLayer_popAll, "popAll"),
            new JSMgr.MethodCallBackInfo(SymbolAniLayer_push__SymbolAnimator, "push"),
            new JSMgr.MethodCallBackInfo(SymbolAniLayer_sort, "sort"),
        };
        JSMgr.allCallbackInfo.Add(info);
    }
}
