// Stands in for the JS binding plug-in's JSVCall: the state of the script call being served (the
// C# object behind `this`, get or set, its script object id) and the calls from C# into script
// functions, which run the managed script functions of JSMgr's table.
using System;

public class JSVCall
{
    public object csObj;
    public bool bGet;
    public int jsObjID;

    // Calls script function funID (with `this` = jsObjID, 0 for none); the result is read with
    // JSApi's GetType.JSFunRet.
    public bool CallJSFunctionValue(int jsObjID, int funID, params object[] args)
    {
        return JSMgr.runFunction(funID, args);
    }

    // Calls the function member named funName of script object jsObjID.
    public bool CallJSFunctionName(int jsObjID, string funName, params object[] args)
    {
        return JSMgr.runMember(jsObjID, funName, args);
    }

    public bool CallFunction(int jsObjID, string funName, params object[] args)
    {
        return JSMgr.runMember(jsObjID, funName, args);
    }
}
