// Stands in for the JS binding plug-in's JSMgr: the registry that the generated *_G.cs files fill
// (allCallbackInfo), the script-object id tables that join script objects to C# objects, the
// script-function/delegate table, and the shared vCall/datax. There is no script engine: script
// objects, arrays and functions live in a managed table here, and a script call is played by
// putting its arguments on JSApi's value stack and calling the registered callback (play*).
using System;
using System.Collections.Generic;
using UnityEngine;

public static class JSMgr
{
    public delegate void CSCallbackField(JSVCall vc);
    public delegate void CSCallbackProperty(JSVCall vc);
    public delegate bool CSCallbackMethod(JSVCall vc, int argc);

    public class MethodCallBackInfo
    {
        public CSCallbackMethod fun;
        public string methodName;

        public MethodCallBackInfo(CSCallbackMethod fun, string methodName)
        {
            this.fun = fun;
            this.methodName = methodName;
        }
    }

    // One bound class: its type and its members' callbacks, in the order the script side indexes them
    // (a value: some bindings start from default(CallbackInfo)).
    public struct CallbackInfo
    {
        public Type type;
        public CSCallbackField[] fields;
        public CSCallbackProperty[] properties;
        public MethodCallBackInfo[] constructors;
        public MethodCallBackInfo[] methods;
    }

    // A reference to a script object, as a script value on the stack.
    public struct JSRef
    {
        public int id;
        public JSRef(int id) { this.id = id; }
    }

    // The script side's table of named values (GameDatas).
    public class ScriptObject
    {
        public readonly int id;
        public ScriptObject(int id) { this.id = id; }

        public void set(string name, object value)
        {
            Entry e = entry(id);
            if (e != null)
                e.props[name] = toScript(value);
        }

        public object get(string name)
        {
            Entry e = entry(id);
            object v;
            return e != null && e.props.TryGetValue(name, out v) ? fromScript(v) : null;
        }
    }

    class Entry
    {
        public object csObj;
        public List<object> array;
        public Func<object[], object> fun;
        public Dictionary<string, object> props = new Dictionary<string, object>();
        public bool finalizer;
        public bool released;
    }

    public static List<CallbackInfo> allCallbackInfo = new List<CallbackInfo>();
    public static JSVCall vCall = new JSVCall();
    public static JSDataExchangeMgr datax = new JSDataExchangeMgr();
    public static int MainObj;
    public static ScriptObject GameDatas;

    static Dictionary<int, Entry> objs = new Dictionary<int, Entry>();
    static Dictionary<object, int> csToJs = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
    static Dictionary<int, Delegate> funToDelegate = new Dictionary<int, Delegate>();
    static int nextID = 1;

    static JSMgr()
    {
        reset();
    }

    // Starts the script side (galdetra.JSEngine does it when the first scene comes up): fresh tables,
    // then the bindings are registered.
    public static void InitJSEngine()
    {
        reset();
        CSharp_G.RegisterAll();
    }

    // Empty registry and tables, a new main (global) object and GameDatas.
    static void reset()
    {
        allCallbackInfo.Clear();
        objs.Clear();
        csToJs.Clear();
        funToDelegate.Clear();
        nextID = 1;
        MainObj = newObject();
        GameDatas = new ScriptObject(newObject());
        JSApi.frame = new JSApi.Frame();
    }

    // ---- object ids ----

    static Entry entry(int id)
    {
        Entry e;
        return objs.TryGetValue(id, out e) ? e : null;
    }

    static int add(Entry e)
    {
        int id = nextID++;
        objs[id] = e;
        return id;
    }

    // A new plain script object (what the script side passes as the object under construction).
    public static int newObject()
    {
        return add(new Entry());
    }

    // A script function; body gets the C# values of its arguments and returns its result.
    public static int newFunction(Func<object[], object> body)
    {
        return add(new Entry { fun = body });
    }

    public static int newArray(List<object> items)
    {
        return add(new Entry { array = items });
    }

    public static bool isFunction(int id)
    {
        Entry e = entry(id);
        return e != null && e.fun != null;
    }

    public static List<object> getArray(int id)
    {
        Entry e = entry(id);
        return e == null ? null : e.array;
    }

    public static int idOf(object scriptValue)
    {
        return scriptValue is JSRef r ? r.id : 0;
    }

    public static object getCSObj(int jsObjID)
    {
        Entry e = entry(jsObjID);
        return e == null ? null : e.csObj;
    }

    // The script object that stands for csObj (made on first use; a value type gets a new one each time).
    public static int getJSObjID(object csObj)
    {
        if (csObj == null)
            return 0;
        int id;
        if (!csObj.GetType().IsValueType && csToJs.TryGetValue(csObj, out id))
            return id;
        id = newObject();
        addJSCSRel(id, csObj);
        return id;
    }

    public static void addJSCSRel(int jsObjID, object csObj, bool weakReference = false)
    {
        Entry e = entry(jsObjID);
        if (e == null)
        {
            e = new Entry();
            objs[jsObjID] = e;
            if (jsObjID >= nextID)
                nextID = jsObjID + 1;
        }
        e.csObj = csObj;
        if (csObj != null && !csObj.GetType().IsValueType)
            csToJs[csObj] = jsObjID;
    }

    // A struct member was set on a copy: the script object now stands for the changed copy.
    public static void changeJSObj(int jsObjID, object csObjNew)
    {
        Entry e = entry(jsObjID);
        if (e != null && e.csObj != null && !e.csObj.GetType().IsValueType)
            csToJs.Remove(e.csObj);
        addJSCSRel(jsObjID, csObjNew);
    }

    public static T getJSFunCSDelegateRel<T>(int funID) where T : class
    {
        Delegate d;
        return funToDelegate.TryGetValue(funID, out d) ? d as T : null;
    }

    public static void addJSFunCSDelegateRel(int funID, Delegate del)
    {
        funToDelegate[funID] = del;
    }

    // The script side lets the object go; JSApi.gc then runs its finalizer.
    public static void releaseJSObj(int jsObjID)
    {
        Entry e = entry(jsObjID);
        if (e != null)
            e.released = true;
    }

    internal static void markFinalizer(int jsObjID)
    {
        Entry e = entry(jsObjID);
        if (e != null)
            e.finalizer = true;
    }

    // Script GC: released objects go, and their finalizers drop the links to C# objects and delegates.
    internal static void collect()
    {
        var dead = new List<int>();
        foreach (var kv in objs)
            if (kv.Value.released)
                dead.Add(kv.Key);
        foreach (int id in dead)
        {
            Entry e = objs[id];
            if (e.finalizer && e.csObj != null && !e.csObj.GetType().IsValueType)
                csToJs.Remove(e.csObj);
            funToDelegate.Remove(id);
            objs.Remove(id);
        }
    }

    // ---- script values ----

    public static object toScript(object v)
    {
        if (v == null || v is JSRef || v is string || v is bool)
            return v;
        if (v is CSRepresentedObject ro)
            return new JSRef(ro.jsObjID);
        if (v is Enum)
            return Convert.ToInt32(v);
        if (v.GetType().IsPrimitive)
            return v;
        if (v is Array arr)
        {
            // a C# array goes to script as a script array
            var items = new List<object>();
            foreach (object x in arr)
                items.Add(toScript(x));
            return new JSRef(newArray(items));
        }
        return new JSRef(getJSObjID(v));
    }

    // The C# value of a script value: the C# object behind an object, an object[] for an array,
    // the JSRef itself for a script-only object or function.
    public static object fromScript(object v)
    {
        if (!(v is JSRef r))
            return v;
        Entry e = entry(r.id);
        if (e == null)
            return null;
        if (e.csObj != null)
            return e.csObj;
        if (e.array != null)
        {
            var arr = new object[e.array.Count];
            for (int i = 0; i < arr.Length; i++)
                arr[i] = fromScript(e.array[i]);
            return arr;
        }
        return r;
    }

    // Runs a script function with C# arguments; its result is left where GetType.JSFunRet reads it.
    internal static bool runFunction(int funID, object[] args)
    {
        Entry e = entry(funID);
        if (e == null || e.fun == null)
        {
            Debug.LogError("JSMgr: no script function " + funID);
            JSApi.frame.funRet = null;
            return false;
        }
        object ret = e.fun(args ?? new object[0]);
        JSApi.frame.funRet = toScript(ret);
        return true;
    }

    internal static bool runMember(int jsObjID, string name, object[] args)
    {
        Entry e = entry(jsObjID);
        object f;
        if (e == null || !e.props.TryGetValue(name, out f) || !isFunction(idOf(f)))
        {
            Debug.LogWarning("JSMgr: script object " + jsObjID + " has no function " + name);
            JSApi.frame.funRet = null;
            return false;
        }
        return runFunction(idOf(f), args);
    }

    public static bool hasFunction(int jsObjID, string name)
    {
        Entry e = entry(jsObjID);
        object f;
        return e != null && e.props.TryGetValue(name, out f) && isFunction(idOf(f));
    }

    // Gives a script object a function member (what a script class defines).
    public static void setFunction(int jsObjID, string name, Func<object[], object> body)
    {
        Entry e = entry(jsObjID);
        if (e != null)
            e.props[name] = new JSRef(newFunction(body));
    }

    // ---- playing script calls through the registry ----

    public static CallbackInfo findCallbackInfo(Type type)
    {
        Type def = type.IsGenericType ? type.GetGenericTypeDefinition() : null;
        foreach (CallbackInfo ci in allCallbackInfo)
            if (ci.type == type || (def != null && ci.type == def))
                return ci;
        throw new ArgumentException("JSMgr: " + type + " is not registered");
    }

    // A field/property callback by its member name (callbacks are named Class_Member or Class_Item_Int32).
    static T byName<T>(T[] callbacks, string name) where T : Delegate
    {
        foreach (T cb in callbacks)
            if (cb.Method.Name == name || cb.Method.Name.EndsWith("_" + name))
                return cb;
        foreach (T cb in callbacks)
            if (cb.Method.Name.Contains("_" + name + "_"))
                return cb;
        throw new ArgumentException("JSMgr: no member " + name);
    }

    static MethodCallBackInfo byName(MethodCallBackInfo[] infos, string name, int overload)
    {
        foreach (MethodCallBackInfo mi in infos)
            if (mi.methodName == name && overload-- == 0)
                return mi;
        throw new ArgumentException("JSMgr: no method " + name);
    }

    // Calls the callback the way the script engine does; args (C# values) get ref/out results back.
    static object play(object csThis, Func<JSVCall, int, bool> call, object[] args, bool bGet)
    {
        var scriptArgs = new List<object>();
        if (args != null)
            foreach (object a in args)
                scriptArgs.Add(toScript(a));
        JSApi.Frame old = JSApi.pushFrame(scriptArgs);
        object oldObj = vCall.csObj;
        bool oldGet = vCall.bGet;
        int oldID = vCall.jsObjID;
        try
        {
            vCall.csObj = csThis;
            vCall.bGet = bGet;
            vCall.jsObjID = csThis == null ? 0 : getJSObjID(csThis);
            call(vCall, scriptArgs.Count);
            if (args != null)
                for (int i = 0; i < args.Length && i < JSApi.frame.args.Count; i++)
                    args[i] = fromScript(JSApi.frame.args[i]);
            return fromScript(JSApi.frame.rval);
        }
        finally
        {
            vCall.csObj = oldObj;
            vCall.bGet = oldGet;
            vCall.jsObjID = oldID;
            JSApi.popFrame(old);
        }
    }

    // A script call of a method (csThis null for a static one); overload picks among same-named entries.
    public static object playMethod(Type type, string name, object csThis, object[] args, int overload = 0)
    {
        MethodCallBackInfo mi = byName(findCallbackInfo(type).methods, name, overload);
        return play(csThis, (vc, argc) => mi.fun(vc, argc), args, false);
    }

    // A script `new`: a fresh script object goes first, as the constructors read it; returns the C# object.
    public static object playConstructor(Type type, object[] args, int overload = 0)
    {
        MethodCallBackInfo mi = findCallbackInfo(type).constructors[overload];
        int id = newObject();
        var all = new List<object> { new CSRepresentedObject(id, false) };
        if (args != null)
            all.AddRange(args);
        object[] allArgs = all.ToArray();
        play(null, (vc, argc) => mi.fun(vc, argc), allArgs, false);
        if (args != null)
            Array.Copy(allArgs, 1, args, 0, args.Length);
        return getCSObj(id);
    }

    // index: an indexer's arguments, read before the value.
    public static object playGetProperty(Type type, string name, object csThis, params object[] index)
    {
        CSCallbackProperty p = byName(findCallbackInfo(type).properties, name);
        return play(csThis, (vc, argc) => { p(vc); return true; }, index, true);
    }

    public static void playSetProperty(Type type, string name, object csThis, object value, params object[] index)
    {
        CSCallbackProperty p = byName(findCallbackInfo(type).properties, name);
        var args = new List<object>(index);
        args.Add(value);
        play(csThis, (vc, argc) => { p(vc); return true; }, args.ToArray(), false);
    }

    public static object playGetField(Type type, string name, object csThis)
    {
        CSCallbackField f = byName(findCallbackInfo(type).fields, name);
        return play(csThis, (vc, argc) => { f(vc); return true; }, null, true);
    }

    public static void playSetField(Type type, string name, object csThis, object value)
    {
        CSCallbackField f = byName(findCallbackInfo(type).fields, name);
        play(csThis, (vc, argc) => { f(vc); return true; }, new object[] { value }, false);
    }
}
