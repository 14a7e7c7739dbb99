/// <summary>
/// Binds the open generic SlotFramework.ListX&lt;&gt; for JavaScript, where the element type is
/// only known per instance. The static ID fields describe each member by name and signature.
/// Construction is resolved by reflection from the generic definition, while Count, the indexer and
/// Add are resolved from vc.csObj's runtime type. All of them are invoked with untyped values
/// converted by getWhatever and setWhatever.
/// </summary>
public class SlotFramework_ListX77_G
{
    /// <summary>
    /// Constructor key with null parameter data, matching the argument-free Invoke below.
    /// </summary>
    public static ConstructorID constructorID0 = new ConstructorID(null, null);
    public static PropertyID propertyID0 = new PropertyID("Count", "Int32", TypeFlag.None, null, null);
    /// <summary>
    /// Indexer key: it returns T and takes one Int32 index, with flags marking which slot is T.
    /// </summary>
    public static PropertyID propertyID1 = new PropertyID("Item", "T", TypeFlag.IsT, new string[] { "Int32"}, new TypeFlag[] { TypeFlag.None});
    public static MethodID methodID0 = new MethodID("Add", "Void", TypeFlag.None, new string[] { "T"}, new TypeFlag[] { TypeFlag.IsT});

    static bool ListXA1_ListXA1(JSVCall vc, int argc)
    {
        int jsObjID= JSApi.getObject((int)JSApi.GetType.Arg);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        // The constructor is looked up on the open type ListX<> through constructorID0. A null
        // result ends the call without linking an object.
        System.Reflection.ConstructorInfo method = JSDataExchangeMgr.makeGenericConstructor(typeof(SlotFramework.ListX<>), constructorID0);
        if (method == null)
            return true;
        switch (argc - 1)
        {
            case 0:
                JSMgr.addJSCSRel(jsObjID, method.Invoke(null, null));
                return true;
        }
        return true;
    }

    static void ListXA1_Count(JSVCall vc)
    {
        // The closed type comes from the live object, because the registration only knows ListX<>.
        // Count's boxed value is then unboxed to int.
        System.Reflection.PropertyInfo property = GenericTypeCache.getProperty(vc.csObj.GetType(), propertyID0);
        if (property == null)
            return;
        object result = property.GetValue(vc.csObj, null);
        JSApi.setInt32((int)JSApi.SetType.Rval, (int)result);
    }

    static void ListXA1_Item_Int32(JSVCall vc)
    {
        System.Reflection.PropertyInfo property = GenericTypeCache.getProperty(vc.csObj.GetType(), propertyID1);
        if (property == null)
            return;
        // The index is read only after the property is found. The set branch then reads the value
        // as an untyped object for T.
        int arg0 = JSApi.getInt32((int)JSApi.GetType.Arg);
        if (vc.bGet)
        {
            object result = property.GetValue(vc.csObj, new object[] {arg0 });
            JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, result);
        }
        else
        {
            object arg1 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
            property.SetValue(vc.csObj, arg1, new object[] { arg0});
        }
    }

    static bool ListXA1_Add__T(JSVCall vc, int argc)
    {
        // Add is found on the object's own closed type, so its parameter matches that instance's
        // T.
        System.Reflection.MethodInfo method = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID0);
        if (method == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    object arg0 = JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
                    object[] objs = new object[]{ arg0};
                    method.Invoke(vc.csObj,objs);
                    return true;
                }
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo newCallbackInfo = new JSMgr.CallbackInfo();
        newCallbackInfo.type = typeof(SlotFramework.ListX<>);
        newCallbackInfo.fields = new JSMgr.CSCallbackField[]
        {
        };
        newCallbackInfo.properties = new JSMgr.CSCallbackProperty[]
        {
            ListXA1_Count,
            ListXA1_Item_Int32,
        };
        newCallbackInfo.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ListXA1_ListXA1, ".ctor"),
        };
        newCallbackInfo.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(ListXA1_Add__T, "Add"),
        };
        JSMgr.allCallbackInfo.Add(newCallbackInfo);

    }
}
