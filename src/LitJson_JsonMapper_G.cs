/// <summary>
/// Binds LitJson.JsonMapper for the JavaScript engine: each static callback reads its arguments
/// from the current JS call, invokes the matching JsonMapper member, and writes any result back as
/// the JS return value. __Register gathers these callbacks into one CallbackInfo for the JsonMapper
/// type and adds it to JSMgr.allCallbackInfo, so none of them is reachable from script until
/// __Register has run. Generic members are closed at call time through
/// JSDataExchangeMgr.makeGenericMethod and the MethodID descriptors, then invoked by reflection.
/// Where a delegate parameter receives a JS function, a GetDelegate helper wraps that function in a
/// C# delegate and caches it under the function's JS object id, so passing the same function again
/// yields the same delegate instance.
/// </summary>
public class LitJson_JsonMapper_G {
    static JSDataExchangeMgr.DGetV<LitJson.WrapperFactory> s_G0;
    static JSDataExchangeMgr.DGetV<LitJson.WrapperFactory> s_G1;

    static JSMgr.CSCallbackMethod s_m0;
    static JSMgr.CSCallbackMethod s_m1;
    static JSMgr.CSCallbackMethod s_m2;
    static JSMgr.CSCallbackMethod s_m3;
    static JSMgr.CSCallbackMethod s_m4;
    static JSMgr.CSCallbackMethod s_m5;
    static JSMgr.CSCallbackMethod s_m6;
    static JSMgr.CSCallbackMethod s_m7;
    static JSMgr.CSCallbackMethod s_m8;
    static JSMgr.CSCallbackMethod s_m9;
    static JSMgr.CSCallbackMethod s_m10;
    static JSMgr.CSCallbackMethod s_m11;
    static JSMgr.CSCallbackMethod s_m12;
    static JSMgr.CSCallbackMethod s_m13;
    static JSMgr.CSCallbackMethod s_m14;

    /// <summary>
    /// Describes RegisterExporter by name, return type and one parameter whose type name is the
    /// generic ExporterFunc`1; the RegisterExporter callback passes it to makeGenericMethod with
    /// one generic argument.
    /// </summary>
    public static MethodID methodID0 = new MethodID("RegisterExporter", "Void", TypeFlag.None,
        new string[] { "ExporterFunc`1"},
        new TypeFlag[] { TypeFlag.IsGenericType});

    public static MethodID methodID1 = new MethodID("RegisterImporter", "Void", TypeFlag.None,
        new string[] { "ImporterFunc`2"},
        new TypeFlag[] { TypeFlag.IsGenericType});

    /// <summary>
    /// methodID4, methodID5 and methodID6 share the name ToObject and the generic return T, and
    /// differ only in the parameter type name, which is all that distinguishes the three generic
    /// ToObject overloads.
    /// </summary>
    public static MethodID methodID4 = new MethodID("ToObject", "T", TypeFlag.IsT,
        new string[] { "JsonReader"},
        new TypeFlag[] { 0});

    public static MethodID methodID5 = new MethodID("ToObject", "T", TypeFlag.IsT,
        new string[] { "TextReader"},
        new TypeFlag[] { 0});

    public static MethodID methodID6 = new MethodID("ToObject", "T", TypeFlag.IsT,
        new string[] { "String"},
        new TypeFlag[] { 0});

    /// <summary>
    /// Constructor callback: takes the JS object being constructed from the return-value slot,
    /// attaches a finalizer to it, and links it to a new JsonMapper through addJSCSRel.
    /// </summary>
    static bool JsonMapper_JsonMapper(JSVCall vc, int argc) {
        var jsObjID= JSApi.getObject(JSApi.SetType.Rval);
        JSApi.attachFinalizerObject(jsObjID);
        // argc is reduced by one before the switch, so a call arriving with argc 1 reaches case 0;
        // any other count creates no C# object, yet the callback still returns true, as every
        // callback here does.
        --argc;
        switch (argc) {
            case 0:
                JSMgr.addJSCSRel(jsObjID, new LitJson.JsonMapper(), false);
                break;
        }
        return true;
    }

    /// <summary>
    /// Public and generic so the RegisterExporter callback can find it by name with GetMethod and
    /// close it over T. Returns null for a missing function or id 0, and otherwise reuses a cached
    /// delegate for that JS id before building a new one.
    /// </summary>
    public static LitJson.ExporterFunc<T> JsonMapper_RegisterExporter_GetDelegate_member0_arg0<T>(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;

        LitJson.ExporterFunc<T> ret = JSMgr.getJSFunCSDelegateRel<LitJson.ExporterFunc<T>>(objFunction.jsObjID);
        if (ret != null)
            return ret;

        ret = delegate(T obj, LitJson.JsonWriter writer)
        {
            // The delegate forwards the object and writer to the JS function; exporters return
            // nothing, so no result is read back.
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj, writer);
        };
        // Caching under the JS id means registering the same JS function twice hands LitJson the
        // same delegate instance.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
        return ret;
    }


    static bool JsonMapper_RegisterExporterT1__ExporterFuncT1_T(JSVCall vc, int argc)
    {
        // The generic method is closed with one type argument; if that fails, the callback returns
        // without calling anything.
        var m = JSDataExchangeMgr.makeGenericMethod(typeof(LitJson.JsonMapper), methodID0,  1);
        if (m == null)
            return true;
        // argc is reduced by the generic-argument count passed above, so case 1 means one regular
        // argument after it; a JS call with argc 2 lands in case 1.
        --argc;
        switch (argc)
        {
            case 1:
                {
                    object arg0 = JSDataExchangeMgr.GetJSArg<object>(delegate()
					{
						if (JSApi.isFunctionS(JSApi.SetType.Rval))
						{
							// The closed method's first parameter is ExporterFunc<X>, so
							// GetGenericArguments yields [X], which closes the helper over the
							// same X; e.g. RegisterExporter<Foo> gives ExporterFunc<Foo> and the
							// helper becomes its <Foo> form.
							var mm = typeof(LitJson_JsonMapper_G).GetMethod("JsonMapper_RegisterExporter_GetDelegate_member0_arg0").MakeGenericMethod(m.GetParameters()[0].ParameterType.GetGenericArguments());
							return mm.Invoke(null, new object[] { JSApi.getFunctionS(JSApi.SetType.Rval) });
						}
                        else
                            return JSMgr.datax.getObject(0);
                    });
                    // RegisterExporter is static, so it is invoked with a null target; arg0 is
                    // either the wrapped JS function or an object already held on the C# side.
                    m.Invoke(null, new object[] { arg0 });
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// Same caching pattern as the exporter helper, but over two type parameters, and the delegate
    /// returns a value produced by the JS function.
    /// </summary>
    public static LitJson.ImporterFunc<TJson, TValue> JsonMapper_RegisterImporter_GetDelegate_member1_arg0<TJson, TValue>(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;

        LitJson.ImporterFunc<TJson, TValue> ret = JSMgr.getJSFunCSDelegateRel<LitJson.ImporterFunc<TJson, TValue>>(objFunction.jsObjID);
        if (ret != null)
            return ret;

        ret = delegate(TJson input)
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, input);
            // After the JS call the result is read from index 2 and cast to TValue; a value that
            // is not a TValue makes this cast throw inside LitJson's import.
            return (TValue)JSMgr.datax.getWhatever(2);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
        return ret;
    }


    static bool JsonMapper_RegisterImporterT2__ImporterFuncT2_TJson_TValue(JSVCall vc, int argc)
    {
        var m = JSDataExchangeMgr.makeGenericMethod(typeof(LitJson.JsonMapper), methodID1,  2);
        if (m == null)
            return true;
        // Two is subtracted because RegisterImporter has two generic arguments; a JS call with
        // argc 3 lands in case 1.
        argc -= 2;
        switch (argc)
        {
            case 1:
                {
                    object arg0 = JSDataExchangeMgr.GetJSArg<object>(delegate()
					{
						if (JSApi.isFunctionS(JSApi.SetType.Rval))
						{
							// ImporterFunc<TJson, TValue> yields two generic arguments, matching
							// the helper's two type parameters in order.
							var mm = typeof(LitJson_JsonMapper_G).GetMethod("JsonMapper_RegisterImporter_GetDelegate_member1_arg0").MakeGenericMethod(m.GetParameters()[0].ParameterType.GetGenericArguments());
							return mm.Invoke(null, new object[] { JSApi.getFunctionS(JSApi.SetType.Rval) });
						}
                        else
                            return JSMgr.datax.getObject(0);
                    });
                    m.Invoke(null, new object[] { arg0 });
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// Non-generic, so argc is used as is; with one argument the value is serialized and the JSON
    /// text becomes the JS return value.
    /// </summary>
    static bool JsonMapper_ToJson__Object(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.Object arg0 = (System.Object)JSMgr.datax.getWhatever(0);
                    JSApi.setStringS(JSApi.SetType.Rval, LitJson.JsonMapper.ToJson(arg0));
                }
                break;
        }
        return true;
    }

    static bool JsonMapper_ToJson__Object__JsonWriter(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    System.Object arg0 = (System.Object)JSMgr.datax.getWhatever(0);
                    LitJson.JsonWriter arg1 = (LitJson.JsonWriter)JSMgr.datax.getObject(0);
                    // This overload writes into the supplied JsonWriter and sets no return value.
                    LitJson.JsonMapper.ToJson(arg0, arg1);
                }
                break;
        }
        return true;
    }

    static bool JsonMapper_ToObjectT1__JsonReader(JSVCall vc, int argc)
    {
        // Closes ToObject<T> over one type argument; m is null when that fails, and nothing is
        // read or returned.
        var m = JSDataExchangeMgr.makeGenericMethod(typeof(LitJson.JsonMapper), methodID4,  1);
        if (m == null)
            return true;
        --argc;
        switch (argc)
        {
            case 1:
                {
                    LitJson.JsonReader arg0 = (LitJson.JsonReader)JSMgr.datax.getObject(0);
                    object[] pars = new object[] { arg0 };
                    // The reflected call returns the result boxed as object, so setWhatever is
                    // used to pass it back whatever T turned out to be.
                    JSMgr.datax.setWhatever(JSApi.SetType.Rval, m.Invoke(null, pars));
                }
                break;
        }
        return true;
    }

    static bool JsonMapper_ToObjectT1__TextReader(JSVCall vc, int argc)
    {
        var m = JSDataExchangeMgr.makeGenericMethod(typeof(LitJson.JsonMapper), methodID5,  1);
        if (m == null)
            return true;
        --argc;
        switch (argc)
        {
            case 1:
                {
                    System.IO.TextReader arg0 = (System.IO.TextReader)JSMgr.datax.getObject(0);
                    object[] pars = new object[] { arg0 };
                    JSMgr.datax.setWhatever(JSApi.SetType.Rval, m.Invoke(null, pars));
                }
                break;
        }
        return true;
    }

    static bool JsonMapper_ToObjectT1__String(JSVCall vc, int argc)
    {
        var m = JSDataExchangeMgr.makeGenericMethod(typeof(LitJson.JsonMapper), methodID6,  1);
        if (m == null)
            return true;
        --argc;
        switch (argc)
        {
            case 1:
                {
                    // The JSON text arrives as a JS string and is read with getStringS rather than
                    // as a wrapped object.
                    System.String arg0 = (System.String)JSApi.getStringS(0);
                    object[] pars = new object[] { arg0 };
                    JSMgr.datax.setWhatever(JSApi.SetType.Rval, m.Invoke(null, pars));
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// Non-generic ToObject: the parse result is always a JsonData, so it is returned with
    /// setObject instead of setWhatever.
    /// </summary>
    static bool JsonMapper_ToObject__JsonReader(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    LitJson.JsonReader arg0 = (LitJson.JsonReader)JSMgr.datax.getObject(0);
                    LitJson.JsonData ret = LitJson.JsonMapper.ToObject(arg0);
                    JSMgr.datax.setObject(JSApi.SetType.Rval, ret);
                }
                break;
        }
        return true;
    }

    static bool JsonMapper_ToObject__TextReader(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.IO.TextReader arg0 = (System.IO.TextReader)JSMgr.datax.getObject(0);
                    LitJson.JsonData ret = LitJson.JsonMapper.ToObject(arg0);
                    JSMgr.datax.setObject(JSApi.SetType.Rval, ret);
                }
                break;
        }
        return true;
    }

    static bool JsonMapper_ToObject__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.String arg0 = (System.String)JSApi.getStringS(0);
                    LitJson.JsonData ret = LitJson.JsonMapper.ToObject(arg0);
                    JSMgr.datax.setObject(JSApi.SetType.Rval, ret);
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// Not generic, so the ToWrapper callback calls it directly. The delegate takes no input, calls
    /// the JS function, and reads its result from index 2 as an IJsonWrapper.
    /// </summary>
    public static LitJson.WrapperFactory JsonMapper_ToWrapper_GetDelegate_member10_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;

        LitJson.WrapperFactory ret = JSMgr.getJSFunCSDelegateRel<LitJson.WrapperFactory>(objFunction.jsObjID);
        if (ret != null)
            return ret;

        ret = delegate()
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            return (LitJson.IJsonWrapper)JSMgr.datax.getObject(2);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
        return ret;
    }


    /// <summary>
    /// Two arguments are required: a wrapper factory, given as a JS function or an existing
    /// WrapperFactory object, followed by the JsonReader.
    /// </summary>
    static bool JsonMapper_ToWrapper__WrapperFactory__JsonReader(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    LitJson.WrapperFactory arg0 = JSDataExchangeMgr.GetJSArg<LitJson.WrapperFactory>(delegate()
					{
						if (JSApi.isFunctionS(JSApi.SetType.Rval))
							return JsonMapper_ToWrapper_GetDelegate_member10_arg0(JSApi.getFunctionS(JSApi.SetType.Rval));
                        else
                            return (LitJson.WrapperFactory)JSMgr.datax.getObject(0);
                    });
                    // The reader is read after the factory, matching the argument order of
                    // ToWrapper.
                    LitJson.JsonReader arg1 = (LitJson.JsonReader)JSMgr.datax.getObject(0);
                    LitJson.IJsonWrapper ret = LitJson.JsonMapper.ToWrapper(arg0, arg1);
                    JSMgr.datax.setObject(JSApi.SetType.Rval, ret);
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// Same body as the helper above; both cache under the same delegate type keyed by JS id, so
    /// whichever wraps a function first, the other returns that same delegate.
    /// </summary>
    public static LitJson.WrapperFactory JsonMapper_ToWrapper_GetDelegate_member11_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;

        LitJson.WrapperFactory ret = JSMgr.getJSFunCSDelegateRel<LitJson.WrapperFactory>(objFunction.jsObjID);
        if (ret != null)
            return ret;

        ret = delegate()
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
            return (LitJson.IJsonWrapper)JSMgr.datax.getObject(2);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
        return ret;
    }


    static bool JsonMapper_ToWrapper__WrapperFactory__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    LitJson.WrapperFactory arg0 = JSDataExchangeMgr.GetJSArg<LitJson.WrapperFactory>(delegate()
					{
						if (JSApi.isFunctionS(JSApi.SetType.Rval))
							return JsonMapper_ToWrapper_GetDelegate_member11_arg0(JSApi.getFunctionS(JSApi.SetType.Rval));
                        else
                            return (LitJson.WrapperFactory)JSMgr.datax.getObject(0);
                    });
                    // Here the second argument is JSON text read as a JS string instead of a
                    // reader.
                    System.String arg1 = (System.String)JSApi.getStringS(0);
                    LitJson.IJsonWrapper ret = LitJson.JsonMapper.ToWrapper(arg0, arg1);
                    JSMgr.datax.setObject(JSApi.SetType.Rval, ret);
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// Acts only when called with no arguments; any other count returns true without clearing
    /// exporters.
    /// </summary>
    static bool JsonMapper_UnregisterExporters(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                LitJson.JsonMapper.UnregisterExporters();
                break;
        }
        return true;
    }

    static bool JsonMapper_UnregisterImporters(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0:
                LitJson.JsonMapper.UnregisterImporters();
                break;
        }
        return true;
    }

    /// <summary>
    /// Builds the binding table for JsonMapper: one constructor callback, no fields or properties,
    /// and the method callbacks under their script-visible names, where several entries share the
    /// names ToObject, ToJson and ToWrapper.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo() {
            type = typeof(LitJson.JsonMapper),
            fields = new JSMgr.CSCallbackField[] {
                },
            properties = new JSMgr.CSCallbackProperty[] {
                },
            constructors = new JSMgr.MethodCallBackInfo[] {
                new JSMgr.MethodCallBackInfo(JsonMapper_JsonMapper, ".ctor"),
            },
            methods = new JSMgr.MethodCallBackInfo[] {
                new JSMgr.MethodCallBackInfo(JsonMapper_RegisterExporterT1__ExporterFuncT1_T, "RegisterExporter"),
                new JSMgr.MethodCallBackInfo(JsonMapper_RegisterImporterT2__ImporterFuncT2_TJson_TValue, "RegisterImporter"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToJson__Object, "ToJson"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToJson__Object__JsonWriter, "ToJson"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToObjectT1__JsonReader, "ToObject"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToObjectT1__TextReader, "ToObject"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToObjectT1__String, "ToObject"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToObject__JsonReader, "ToObject"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToObject__TextReader, "ToObject"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToObject__String, "ToObject"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToWrapper__WrapperFactory__JsonReader, "ToWrapper"),
                new JSMgr.MethodCallBackInfo(JsonMapper_ToWrapper__WrapperFactory__String, "ToWrapper"),
                new JSMgr.MethodCallBackInfo(JsonMapper_UnregisterExporters, "UnregisterExporters"),
                new JSMgr.MethodCallBackInfo(JsonMapper_UnregisterImporters, "UnregisterImporters"),
            }
        };
        // Adding to JSMgr.allCallbackInfo is the step that exposes these callbacks; until it runs
        // the script side cannot reach JsonMapper through this class.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
