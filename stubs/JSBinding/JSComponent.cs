// Stands in for the JS binding plug-in's JSComponent: the MonoBehaviour whose behaviour is a script
// class (jsClassName). It makes its script object from the script classes defined in scriptClasses,
// and the engine messages that reach it (directly or through the galdetra.M_* relays) call the
// script object's function of the same name.
using System;
using System.Collections.Generic;
using UnityEngine;

public class JSComponent : MonoBehaviour
{
    public string jsClassName;

    // Script classes by name: each fills a new script object (its id given) with its members.
    public static Dictionary<string, Action<int>> scriptClasses = new Dictionary<string, Action<int>>();

    int jsObjID;

    // The script object of this component; made on first ask when bCreate is set (0 if its class is unknown).
    public int GetJSObjID(bool bCreate)
    {
        if (jsObjID == 0 && bCreate)
            initJS();
        return jsObjID;
    }

    void initJS()
    {
        Action<int> fill;
        if (string.IsNullOrEmpty(jsClassName) || !scriptClasses.TryGetValue(jsClassName, out fill))
        {
            Debug.LogWarning("JSComponent: no script class " + jsClassName);
            return;
        }
        jsObjID = JSMgr.newObject();
        JSMgr.addJSCSRel(jsObjID, this);
        JSApi.attachFinalizerObject(jsObjID);
        fill(jsObjID);
    }

    // Calls the script object's function named msg, if it has one.
    public void RecvMsg(string msg, params object[] args)
    {
        if (jsObjID != 0 && JSMgr.hasFunction(jsObjID, msg))
            JSMgr.vCall.CallJSFunctionName(jsObjID, msg, args);
    }

    void Awake()
    {
        GetJSObjID(true);
        RecvMsg("Awake");
    }

    void Start()
    {
        RecvMsg("Start");
    }

    void OnDestroy()
    {
        RecvMsg("OnDestroy");
        if (jsObjID != 0)
            JSMgr.releaseJSObj(jsObjID);
        jsObjID = 0;
    }
}
