// Stands in for the JS binding plug-in's JSApi (the native script engine's C entry points): a managed
// value stack. A call frame holds the arguments that the bound callback reads in order, its return
// value, the last script function's return, the element that getElement loaded, and the values
// staged for an array that setArrayS builds. Object values are JSMgr object ids.
using System;
using System.Collections.Generic;

public static class JSApi
{
    // The generated code passes modes as these names or as bare numbers, and sometimes a name of the
    // other enum: for a read 0 is the next argument, 2 the last script function's return, 3 the
    // element getElement loaded; for a write 0 is the return value, 1 the argument at the current
    // index (ref/out), 2 and 3 stage an array element.
    // Read modes (ArrItem is only used as a write mode: staging).
    public enum GetType
    {
        Arg = 0,
        SSTypeAutoPos = 0,
        ArrItem = 2,
        JSFunRet = 2,
        FuncRet = 2,
        Ret = 2,
        SaveAndRemove = 3,
        SaveAndTempTrace = 3,
        Tmp = 3,
        Temp = 3,
    }

    // Write modes (Leftside and Rightside are also read as 0 and 3).
    public enum SetType
    {
        Rval = 0,
        Leftside = 0,
        Arg = 1,
        SaveAndTempTrace = 2,
        ArrInt = 2,
        Tmp = 2,
        Val = 2,
        Temp = 2,
        Rightside = 3,
    }

    public enum CallType { SyncCall = 0 }
    public enum CallbackType { DirectCall = 0 }

    // One call frame of the value stack.
    internal class Frame
    {
        public List<object> args = new List<object>();
        public int argIndex;
        public object rval;
        public object funRet;
        public object element;
        public object saved;
        public List<object> pending = new List<object>();
    }

    internal static Frame frame = new Frame();

    // Starts a new frame with these script values as arguments; returns the previous frame.
    internal static Frame pushFrame(IEnumerable<object> args)
    {
        Frame old = frame;
        frame = new Frame();
        if (args != null)
            frame.args.AddRange(args);
        return old;
    }

    internal static void popFrame(Frame old)
    {
        frame = old;
    }

    // ---- reading ----

    internal static object getValue(int mode)
    {
        switch (mode)
        {
            case 0:
                {
                    int i = frame.argIndex++;
                    return i < frame.args.Count ? frame.args[i] : null;
                }
            case 2:
                return frame.funRet;
            case 3:
                return frame.element;
        }
        throw new ArgumentException("JSApi: no value to read in mode " + mode);
    }

    static object peekValue(int mode)
    {
        if (mode == 0)
            return frame.argIndex < frame.args.Count ? frame.args[frame.argIndex] : null;
        return getValue(mode);
    }

    static double number(object v)
    {
        if (v == null)
            return 0;
        if (v is bool b)
            return b ? 1 : 0;
        if (v is string s)
        {
            double d;
            return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }
        if (v is JSMgr.JSRef)
            return 0;
        return Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
    }

    public static bool getBooleanS(int mode)
    {
        object v = getValue(mode);
        if (v == null) return false;
        if (v is bool b) return b;
        if (v is string s) return s.Length > 0;
        if (v is JSMgr.JSRef) return true;
        return number(v) != 0;
    }
    public static bool getBooleanS(GetType mode) { return getBooleanS((int)mode); }

    public static string getStringS(int mode)
    {
        object v = getValue(mode);
        if (v == null) return null;
        if (v is string s) return s;
        if (v is bool b) return b ? "true" : "false";
        if (v is JSMgr.JSRef r) return JSMgr.getCSObj(r.id)?.ToString();
        return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
    }
    public static string getStringS(GetType mode) { return getStringS((int)mode); }

    public static int getInt32(int mode) { return (int)(long)number(getValue(mode)); }
    public static int getInt32(GetType mode) { return getInt32((int)mode); }
    public static long getInt64(int mode) { return (long)number(getValue(mode)); }
    public static long getInt64(GetType mode) { return getInt64((int)mode); }
    public static float getSingle(int mode) { return (float)number(getValue(mode)); }
    public static float getSingle(GetType mode) { return getSingle((int)mode); }
    public static double getDouble(int mode) { return number(getValue(mode)); }
    public static double getDouble(GetType mode) { return getDouble((int)mode); }
    public static int getEnum(int mode) { return getInt32(mode); }
    public static int getEnum(GetType mode) { return getInt32((int)mode); }
    public static byte getByte(int mode) { return unchecked((byte)(long)number(getValue(mode))); }
    public static byte getByte(GetType mode) { return getByte((int)mode); }

    public static char getChar(int mode)
    {
        object v = getValue(mode);
        if (v is string s) return s.Length > 0 ? s[0] : '\0';
        if (v is char c) return c;
        return unchecked((char)(long)number(v));
    }
    public static char getChar(GetType mode) { return getChar((int)mode); }

    // The object id of the value (0 for null or a plain value).
    public static int getObject(int mode)
    {
        return JSMgr.idOf(getValue(mode));
    }
    public static int getObject(GetType mode) { return getObject((int)mode); }
    public static int getObject(SetType mode) { return getObject((int)mode); }

    public static bool isFunctionS(int mode)
    {
        return JSMgr.isFunction(JSMgr.idOf(peekValue(mode)));
    }
    public static bool isFunctionS(GetType mode) { return isFunctionS((int)mode); }
    public static bool isFunctionS(SetType mode) { return isFunctionS((int)mode); }

    public static CSRepresentedObject getFunctionS(int mode)
    {
        int id = JSMgr.idOf(getValue(mode));
        return id == 0 ? null : new CSRepresentedObject(id, true);
    }
    public static CSRepresentedObject getFunctionS(GetType mode) { return getFunctionS((int)mode); }
    public static CSRepresentedObject getFunctionS(SetType mode) { return getFunctionS((int)mode); }

    public static int getArrayLength(int jsObjID)
    {
        List<object> items = JSMgr.getArray(jsObjID);
        return items == null ? 0 : items.Count;
    }

    // Loads element i of a script array where the element modes read it.
    public static void getElement(int jsObjID, int i)
    {
        List<object> items = JSMgr.getArray(jsObjID);
        frame.element = (items != null && i >= 0 && i < items.Count) ? items[i] : null;
    }

    // The index of the next argument, then skips it (an out argument has nothing to read).
    public static int incArgIndex()
    {
        return frame.argIndex++;
    }

    public static void setArgIndex(int index)
    {
        frame.argIndex = index;
    }

    // ---- writing ----

    internal static void setValue(int mode, object v)
    {
        switch (mode)
        {
            case 0:
                frame.rval = v;
                return;
            case 1:
                {
                    // ref/out write-back into the argument at the current index
                    int i = frame.argIndex;
                    while (frame.args.Count <= i)
                        frame.args.Add(null);
                    frame.args[i] = v;
                    return;
                }
            case 2:
            case 3:
                frame.saved = v;
                return;
        }
        throw new ArgumentException("JSApi: no place to write in mode " + mode);
    }

    public static void setBooleanS(int mode, bool v) { setValue(mode, v); }
    public static void setStringS(int mode, string v) { setValue(mode, v); }
    public static void setStringS(SetType mode, string v) { setValue((int)mode, v); }
    public static void setInt32(int mode, int v) { setValue(mode, v); }
    public static void setInt32(SetType mode, int v) { setValue((int)mode, v); }
    public static void setInt64(int mode, long v) { setValue(mode, v); }
    public static void setSingle(int mode, float v) { setValue(mode, v); }
    public static void setDouble(int mode, double v) { setValue(mode, v); }
    public static void setEnum(int mode, int v) { setValue(mode, v); }
    public static void setEnum(SetType mode, int v) { setValue((int)mode, v); }
    public static void setByte(int mode, byte v) { setValue(mode, v); }
    public static void setChar(int mode, char v) { setValue(mode, v); }
    public static void setInt16(int mode, short v) { setValue(mode, v); }
    public static void setUInt16(int mode, ushort v) { setValue(mode, v); }
    public static void setUInt32(int mode, uint v) { setValue(mode, v); }
    public static void setUInt64(int mode, ulong v) { setValue(mode, v); }

    // Puts the value staged by a save-mode write at index i of the array being built.
    public static void moveSaveID2Arr(int i)
    {
        while (frame.pending.Count <= i)
            frame.pending.Add(null);
        frame.pending[i] = frame.saved;
        frame.saved = null;
    }

    // Makes a script array of the first length staged elements and writes it in the given mode.
    public static void setArrayS(int mode, int length, bool bClear)
    {
        var items = new List<object>();
        for (int i = 0; i < length; i++)
            items.Add(i < frame.pending.Count ? frame.pending[i] : null);
        if (bClear)
            frame.pending.Clear();
        setValue(mode, new JSMgr.JSRef(JSMgr.newArray(items)));
    }

    // The script engine's finalizer on a script object: when the script side lets the object go
    // (JSMgr.releaseJSObj), gc drops its link to the C# object.
    public static void attachFinalizerObject(int jsObjID)
    {
        JSMgr.markFinalizer(jsObjID);
    }

    public static void gc()
    {
        JSMgr.collect();
    }
}
