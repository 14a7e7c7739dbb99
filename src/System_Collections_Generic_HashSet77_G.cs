/*
 * Exposes System.Collections.Generic.HashSet<> to a JavaScript engine by reflection. Each callback
 * reads its arguments from the current JS call through JSApi and JSMgr.datax, finds the matching
 * member on the closed runtime type of vc.csObj (or builds a closed constructor), invokes it and
 * writes any result back. Constructor callbacks bind the new set to the calling JS object id
 * through JSMgr.addJSCSRel, and later member calls reach that set as vc.csObj. Static ID fields
 * describe each member for the lookups, and the s_ delegate fields wrap the callbacks. __Register
 * hands all of this to JSMgr.allCallbackInfo, keyed on the open generic type.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Static-only binding class with no instance state. Callbacks are reached only through the
/// delegates that __Register places in JSMgr.allCallbackInfo.
/// </summary>
public class System_Collections_Generic_HashSet77_G
{
    /// <summary>
    /// Array reader for CopyTo(T[]). It stays null until the first such call builds it, and every
    /// later call reuses it.
    /// </summary>
    static JSDataExchangeMgr.DGetV<System.Object[]> s_GetJSArg0;
    /// <summary>
    /// Array reader for CopyTo(T[], Int32). It is built lazily on first use in the same way as
    /// s_GetJSArg0.
    /// </summary>
    static JSDataExchangeMgr.DGetV<System.Object[]> s_GetJSArg1;
    /// <summary>
    /// Array reader for CopyTo(T[], Int32, Int32). It is built lazily on first use and then shared
    /// by all later calls.
    /// </summary>
    static JSDataExchangeMgr.DGetV<System.Object[]> s_GetJSArg2;
    /// <summary>
    /// Describes the parameterless constructor: null name and flag arrays mean no parameters to
    /// match.
    /// </summary>
    public static ConstructorID constructorID0 = new ConstructorID(null, null);
    /// <summary>
    /// Describes the constructor taking one generic IEnumerable; "`1" is the CLR arity suffix, so
    /// it matches IEnumerable&lt;T&gt; for any T.
    /// </summary>
    public static ConstructorID constructorID1 = new ConstructorID(new string[] { "IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Describes the two-parameter constructor (IEnumerable&lt;T&gt;, IEqualityComparer&lt;T&gt;);
    /// the names and flags are paired by position.
    /// </summary>
    public static ConstructorID constructorID2 = new ConstructorID(new string[] { "IEnumerable`1", "IEqualityComparer`1" }, new TypeFlag[] { TypeFlag.IsGenericType, TypeFlag.IsGenericType });
    /// <summary>
    /// Describes the constructor that takes only an IEqualityComparer&lt;T&gt;.
    /// </summary>
    public static ConstructorID constructorID3 = new ConstructorID(new string[] { "IEqualityComparer`1" }, new TypeFlag[] { TypeFlag.IsGenericType });

    /// <summary>
    /// Binds a parameterless HashSet to a JS object: it reads the target id, closes the generic
    /// constructor, and registers the created instance against that id.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_HashSetA1(JSVCall vc, int argc)
    {
        // Slot 0 carries the JS object that will own the new set. Its id is the key that
        // JSMgr.addJSCSRel uses to link it to the C# instance.
        int jsObjID = JSApi.getObject(0);
        // Registers the JS object for finalization. This happens before the constructor lookup, so
        // it is done even if no instance is created.
        JSApi.attachFinalizerObject(jsObjID);
        // Drops the owning JS object from the argument count, so argc now counts only constructor
        // arguments.
        argc--;

        ///<summary>
        /// To Initialize the Object
        ///<summary>
        System.Reflection.ConstructorInfo ctor = JSDataExchangeMgr.makeGenericConstructor(typeof(System.Collections.Generic.HashSet<>),
                                              System_Collections_Generic_HashSet77_G.constructorID0);
        // The constructor could not be resolved for this call. The method returns true with
        // nothing bound to jsObjID.
        if (ctor == null)
            return true;


        // The single case is the only path that creates an instance. Any other count falls through
        // to the final return true and nothing is bound.
        switch (argc - 1)
        {
            case 0:
                // Links the instance returned by ctor.Invoke to jsObjID. Later property and method
                // callbacks receive that instance as vc.csObj.
                JSMgr.addJSCSRel(jsObjID, ctor.Invoke(null, new object[0]), false);
                return true;
        }
        return true;
    }

    /// <summary>
    /// Builds a HashSet from an existing collection. It uses the same id-reading and binding
    /// sequence as the parameterless constructor, with one argument.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_HashSetA11(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        argc--;

        ///<summary>
        /// To Initialize the Object
        ///<summary>
        System.Reflection.ConstructorInfo ctor = JSDataExchangeMgr.makeGenericConstructor(typeof(System.Collections.Generic.HashSet<>),
                                              System_Collections_Generic_HashSet77_G.constructorID1);
        // A null constructor means nothing is created or bound, and the caller still gets true.
        if (ctor == null)
            return true;


        // The case matches the one-argument shape described by constructorID1.
        switch (argc - 1)
        {
            case 1:
                {
                    // The collection is read as a plain object. Its fitness as IEnumerable<T> is
                    // left to reflection when the constructor is invoked.
                    var arg0 = JSMgr.datax.getObject(0);
                    // Passes the collection as the only constructor argument and binds the result
                    // to the owning JS object.
                    JSMgr.addJSCSRel(jsObjID, ctor.Invoke(null, new object[] { arg0 }), false);
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// Builds a HashSet from a collection plus an equality comparer. The arguments follow the order
    /// given in constructorID2.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_HashSetA12(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        argc--;

        ///<summary>
        /// To Initialize the Object
        ///<summary>
        System.Reflection.ConstructorInfo ctor = JSDataExchangeMgr.makeGenericConstructor(typeof(System.Collections.Generic.HashSet<>),
                                              System_Collections_Generic_HashSet77_G.constructorID2);
        // A null constructor leaves the JS object unbound, and the method still returns true.
        if (ctor == null)
            return true;


        switch (argc - 1)
        {
            // Only the two-argument case constructs and binds; every other count returns true
            // without doing so.
            case 2:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    var arg1 = JSMgr.datax.getObject(0);
                    // The argument array order (collection, comparer) must match constructorID2,
                    // or reflection binds them to the wrong parameters.
                    JSMgr.addJSCSRel(jsObjID, ctor.Invoke(null, new object[] { arg0, arg1 }), false);
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// Builds an empty HashSet that uses a supplied IEqualityComparer&lt;T&gt;. It follows the same
    /// pattern as the other constructors, with one argument.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_HashSetA13(JSVCall vc, int argc)
    {
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        argc--;

        ///<summary>
        /// To Initialize the Object
        ///<summary>
        System.Reflection.ConstructorInfo ctor = JSDataExchangeMgr.makeGenericConstructor(typeof(System.Collections.Generic.HashSet<>),
                                              System_Collections_Generic_HashSet77_G.constructorID3);
        // A null constructor means no instance is created for jsObjID.
        if (ctor == null)
            return true;


        switch (argc - 1)
        {
            // One argument matches the comparer-only shape of constructorID3.
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    // The comparer read from slot 0 is the constructor's only argument.
                    JSMgr.addJSCSRel(jsObjID, ctor.Invoke(null, new object[] { arg0 }), false);
                }
                return true;
        }
        return true;
    }

    /// <summary>
    /// Describes the read-only Comparer property for the runtime property lookup.
    /// </summary>
    static public PropertyID propertyID0 = new PropertyID(@"Comparer", @"IEqualityComparer`1", TypeFlag.None, null, null);
    /// <summary>
    /// Property getter callback: resolves Comparer on the concrete HashSet&lt;T&gt; type of
    /// vc.csObj and returns its value to JS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static void HashSetA1_Comparer(JSVCall vc)
    {
        System.Reflection.PropertyInfo pi = null;
        {
            // Uses vc.csObj.GetType(), the closed type such as HashSet<int>, because the
            // registration is only for the open HashSet<>.
            pi = GenericTypeCache.getProperty(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.propertyID0);
            // With no matching property, nothing is written back to the JS side.
            if (pi == null)
                return;
        }
        // The empty index array fits a non-indexed property getter.
        object result = pi.GetValue(vc.csObj, new object[] { });
        {
        }

        {
            // The comparer goes back as a general object, since its concrete type depends on T.
            JSMgr.datax.setObject(0, result);
        }
    }

    /// <summary>
    /// Describes the Count property, typed Int32.
    /// </summary>
    static public PropertyID propertyID1 = new PropertyID(@"Count", @"Int32", TypeFlag.None, null, null);
    /// <summary>
    /// Property getter callback for Count. It resolves the property on the runtime closed type and
    /// returns the value as a JS integer.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static void HashSetA1_Count(JSVCall vc)
    {
        System.Reflection.PropertyInfo pi = null;
        {
            // Count lives on each closed HashSet<T>, so it is looked up per runtime type rather
            // than once for HashSet<>.
            pi = GenericTypeCache.getProperty(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.propertyID1);
            if (pi == null)
                return;
        }
        // Reflection returns the Int32 count boxed as object.
        object result = pi.GetValue(vc.csObj, new object[] { });
        {
        }

        {
            // Unboxes to Int32 before writing. A different boxed type here would throw
            // InvalidCastException.
            JSApi.setInt32(0, ((System.Int32)result));
        }
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID0 = new MethodID(@"Add", @"Boolean", TypeFlag.None, new string[] { @"T" }, new TypeFlag[] { TypeFlag.IsT });
    /// <summary>
    /// Adds one element of type T. The Boolean result (false if the element was already present) is
    /// returned to JS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_Add__T(JSVCall vc, int argc)
    {
        // Every method callback resolves its MethodInfo against the concrete type of vc.csObj, so
        // one callback serves every HashSet<T>.
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID0);
        // An unresolved method returns true without invoking anything or writing a result.
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    // Parameters flagged IsT are read with getWhatever, which yields a value for
                    // the runtime T. Other parameters in this class are read with getObject or
                    // typed getters.
                    var arg0 = JSMgr.datax.getWhatever(0);
                    // Invoke returns the bool boxed; it is unboxed here before being written back.
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID1 = new MethodID(@"Clear", @"Void", TypeFlag.None, null, null);
    /// <summary>
    /// Empties the set. It takes no arguments and writes no result.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_Clear(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID1);
        if (m == null)
            return true;
        switch (argc)
        {
            case 0:
                {
                    // A null argument array is what reflection expects for a parameterless method.
                    m.Invoke(vc.csObj, null);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID2 = new MethodID(@"Contains", @"Boolean", TypeFlag.None, new string[] { @"T" }, new TypeFlag[] { TypeFlag.IsT });
    /// <summary>
    /// Membership test for one T-typed element. The Boolean answer goes back to JS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_Contains__T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID2);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    // The element is read with getWhatever because Contains takes T.
                    var arg0 = JSMgr.datax.getWhatever(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID3 = new MethodID(@"CopyTo", @"Void", TypeFlag.None, new string[] { @"T[]" }, new TypeFlag[] { TypeFlag.IsArray });
    /// <summary>
    /// Copies the set into an array built from a JS array argument.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_CopyTo__T_Array(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID3);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    // The reader lambda is created on the first CopyTo(T[]) call and cached in the
                    // static field for all later calls.
                    if (s_GetJSArg0 == null)
                    {
                        s_GetJSArg0 = () =>
                        {
                            // Reads the JS array's object id from slot 0.
                            int jsObjID = JSApi.getObject(0);
                            // An id of 0 gives length 0, so a missing array becomes an empty
                            // object[] instead of querying the engine.
                            int length = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                            var ret = new System.Object[length];
                            for (int idx = 0; idx < length; idx++)
                            {
                                // Selects element idx; the value is then fetched by the next
                                // getWhatever(3).
                                JSApi.getElement(jsObjID, idx);
                                // For example, a JS array of length 3 fills ret[0], ret[1] and
                                // ret[2] in order.
                                ret[idx] = JSMgr.datax.getWhatever(3);
                            }
                            return ret;
                        }
                        ;

                    }
                    // Runs the cached reader through JSDataExchangeMgr.GetJSArg to produce the
                    // array argument.
                    var arg0 = JSDataExchangeMgr.GetJSArg(s_GetJSArg0);
                    m.Invoke(vc.csObj, new object[] { arg0 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID4 = new MethodID(@"CopyTo", @"Void", TypeFlag.None, new string[] { @"T[]", @"Int32" }, new TypeFlag[] { TypeFlag.IsArray, TypeFlag.None });
    /// <summary>
    /// Copies into an array from a given start index. The array is read first, then the index.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_CopyTo__T_Array__Int32(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID4);
        if (m == null)
            return true;
        switch (argc)
        {
            case 2:
                {
                    // This overload has its own cached reader, held in s_GetJSArg1.
                    if (s_GetJSArg1 == null)
                    {
                        s_GetJSArg1 = () =>
                        {
                            int jsObjID = JSApi.getObject(0);
                            // A JS id of 0 again gives a zero-length array.
                            int length = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                            var ret = new System.Object[length];
                            for (int idx = 0; idx < length; idx++)
                            {
                                JSApi.getElement(jsObjID, idx);
                                ret[idx] = JSMgr.datax.getWhatever(3);
                            }
                            return ret;
                        }
                        ;

                    }
                    // The array is read before the Int32, matching the parameter order in
                    // methodID4.
                    var arg0 = JSDataExchangeMgr.GetJSArg(s_GetJSArg1);
                    // The start index is read as a 32-bit integer.
                    var arg1 = JSApi.getInt32(0);
                    m.Invoke(vc.csObj, new object[] { arg0, arg1 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID5 = new MethodID(@"CopyTo", @"Void", TypeFlag.None, new string[] { @"T[]", @"Int32", @"Int32" }, new TypeFlag[] { TypeFlag.IsArray, TypeFlag.None, TypeFlag.None });
    /// <summary>
    /// Copies a given count of elements starting at a given index, into an array read from JS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_CopyTo__T_Array__Int32__Int32(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID5);
        if (m == null)
            return true;
        switch (argc)
        {
            case 3:
                {
                    // This overload has its own cached reader, held in s_GetJSArg2.
                    if (s_GetJSArg2 == null)
                    {
                        s_GetJSArg2 = () =>
                        {
                            int jsObjID = JSApi.getObject(0);
                            int length = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
                            var ret = new System.Object[length];
                            for (int idx = 0; idx < length; idx++)
                            {
                                JSApi.getElement(jsObjID, idx);
                                ret[idx] = JSMgr.datax.getWhatever(3);
                            }
                            return ret;
                        }
                        ;

                    }
                    // The argument order (array, then two Int32 values) follows methodID5's
                    // parameter list.
                    var arg0 = JSDataExchangeMgr.GetJSArg(s_GetJSArg2);
                    var arg1 = JSApi.getInt32(0);
                    // Reflection binds arg1 and arg2 positionally to the two Int32 parameters.
                    var arg2 = JSApi.getInt32(0);
                    m.Invoke(vc.csObj, new object[] { arg0, arg1, arg2 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID6 = new MethodID(@"ExceptWith", @"Void", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Removes from the set every element found in the given collection. There is no return value.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_ExceptWith__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID6);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    // The collection argument is read as an object and handed to reflection for
                    // binding to IEnumerable<T>.
                    var arg0 = JSMgr.datax.getObject(0);
                    m.Invoke(vc.csObj, new object[] { arg0 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID7 = new MethodID(@"GetEnumerator", @"Enumerator", TypeFlag.None, null, null);
    /// <summary>
    /// Returns the set's enumerator to JS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_GetEnumerator(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID7);
        if (m == null)
            return true;
        switch (argc)
        {
            case 0:
                {
                    // HashSet<T>.GetEnumerator returns a struct, so Invoke hands back a boxed copy
                    // of it.
                    var __ret = m.Invoke(vc.csObj, null);

                    // JS receives that boxed enumerator as an object.
                    JSMgr.datax.setObject(0, __ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID8 = new MethodID(@"GetObjectData", @"Void", TypeFlag.None, new string[] { @"SerializationInfo", @"StreamingContext" }, new TypeFlag[] { TypeFlag.None, TypeFlag.None });
    /// <summary>
    /// Forwards the ISerializable serialization call with the SerializationInfo and
    /// StreamingContext read from JS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_GetObjectData__SerializationInfo__StreamingContext(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID8);
        if (m == null)
            return true;
        switch (argc)
        {
            case 2:
                {
                    // Each argument is cast to its parameter type before invoking. A mismatched
                    // value throws at the cast, not inside the method.
                    var arg0 = (System.Runtime.Serialization.SerializationInfo)JSMgr.datax.getObject(0);
                    var arg1 = (System.Runtime.Serialization.StreamingContext)JSMgr.datax.getObject(0);
                    m.Invoke(vc.csObj, new object[] { arg0, arg1 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID9 = new MethodID(@"IntersectWith", @"Void", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Keeps only the elements that also occur in the given collection. There is no return value.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_IntersectWith__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID9);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    m.Invoke(vc.csObj, new object[] { arg0 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID10 = new MethodID(@"IsProperSubsetOf", @"Boolean", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Tests whether the set is a strict subset of the collection; the bool goes back through
    /// setBooleanS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_IsProperSubsetOf__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID10);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID11 = new MethodID(@"IsProperSupersetOf", @"Boolean", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Tests whether the set is a strict superset of the collection and returns the bool.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_IsProperSupersetOf__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID11);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID12 = new MethodID(@"IsSubsetOf", @"Boolean", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Tests whether every element of the set occurs in the collection and returns the bool.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_IsSubsetOf__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID12);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID13 = new MethodID(@"IsSupersetOf", @"Boolean", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Tests whether the set contains every element of the collection and returns the bool.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_IsSupersetOf__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID13);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID14 = new MethodID(@"OnDeserialization", @"Void", TypeFlag.None, new string[] { @"Object" }, new TypeFlag[] { TypeFlag.None });
    /// <summary>
    /// Forwards the deserialization callback with its sender argument. No result is written.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_OnDeserialization__Object(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID14);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    // The Object parameter is read with getWhatever, so any JS value can be passed
                    // as the sender.
                    var arg0 = JSMgr.datax.getWhatever(0);
                    m.Invoke(vc.csObj, new object[] { arg0 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID15 = new MethodID(@"Overlaps", @"Boolean", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Tests whether the set and the collection share at least one element and returns the bool.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_Overlaps__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID15);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID16 = new MethodID(@"Remove", @"Boolean", TypeFlag.None, new string[] { @"T" }, new TypeFlag[] { TypeFlag.IsT });
    /// <summary>
    /// Removes one T element and returns whether it was present.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_Remove__T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID16);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getWhatever(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID17 = new MethodID(@"RemoveWhere", @"Int32", TypeFlag.None, new string[] { @"Predicate`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Turns a JS function into a System.Predicate&lt;T&gt; that calls back into JS. It must stay
    /// public, because RemoveWhere finds it with Type.GetMethod(string), which returns public
    /// members only.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    public static System.Predicate<T> HashSetA1_RemoveWhere_GetDelegate_member17_arg0<T>(CSRepresentedObject objFunction)
    {
        // A null wrapper or an id of 0 yields a null predicate instead of a delegate.
        if (objFunction == null || objFunction.jsObjID == 0)
            return null;

        // Looks up an earlier delegate for the same JS function id, so repeated calls reuse one
        // Predicate<T> per function and T.
        System.Predicate<T> ret = JSMgr.getJSFunCSDelegateRel<System.Predicate<T>>(objFunction.jsObjID);
        if (ret != null)
            return ret;

        // Each test calls the JS function with the element and converts its result to bool.
        ret = (T obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[] { obj });
            return JSApi.getBooleanS(2);
        }
        ;

        // Caches the new delegate under the function id for later lookups.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, ret);
        return ret;
    }

    /// <summary>
    /// Removes every element that the predicate accepts and returns the removed count to JS.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_RemoveWhere__PredicateT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID17);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    // The predicate argument is produced lazily through GetJSArg. JS functions and
                    // other values take different paths.
                    var arg0 = JSDataExchangeMgr.GetJSArg<System.Object>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                        {
                            // Closes the factory over the runtime T taken from the method's
                            // Predicate<T> parameter. For HashSet<string>, Predicate<string>
                            // yields T = string.
                            var method = typeof(System_Collections_Generic_HashSet77_G).GetMethod("HashSetA1_RemoveWhere_GetDelegate_member17_arg0").MakeGenericMethod(m.GetParameters()[0].ParameterType.GetGenericArguments());
                            // Invokes the static factory with the JS function wrapper read from
                            // slot 0.
                            return (System.Object)method.Invoke(null, new object[] { JSApi.getFunctionS(0) });
                        }
                        else return (System.Object)JSMgr.datax.getObject(0);
                    }
                    );
                    // RemoveWhere returns the number of elements removed, unboxed here as Int32.
                    var __ret = ((System.Int32)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setInt32(0, (System.Int32)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID18 = new MethodID(@"SetEquals", @"Boolean", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Tests whether the set and the collection hold the same elements, ignoring order and
    /// duplicates, and returns the bool.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_SetEquals__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID18);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    var __ret = ((System.Boolean)m.Invoke(vc.csObj, new object[] { arg0 }));

                    JSApi.setBooleanS(0, (System.Boolean)__ret);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID19 = new MethodID(@"SymmetricExceptWith", @"Void", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Changes the set to hold the elements found in exactly one of the two. There is no return
    /// value.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_SymmetricExceptWith__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID19);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    m.Invoke(vc.csObj, new object[] { arg0 });
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID20 = new MethodID(@"TrimExcess", @"Void", TypeFlag.None, null, null);
    /// <summary>
    /// Trims the set's internal capacity. It takes no arguments and writes no result.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_TrimExcess(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID20);
        if (m == null)
            return true;
        switch (argc)
        {
            case 0:
                {
                    m.Invoke(vc.csObj, null);
                }
                return true;
        }
        return true;
    }

    ///<summary>
    /// Translate Method
    ///<summary>
    static public MethodID methodID21 = new MethodID(@"UnionWith", @"Void", TypeFlag.None, new string[] { @"IEnumerable`1" }, new TypeFlag[] { TypeFlag.IsGenericType });
    /// <summary>
    /// Adds every element of the collection to the set. There is no return value.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = true)]
    static bool HashSetA1_UnionWith__IEnumerableT1_T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo m = GenericTypeCache.getMethod(vc.csObj.GetType(), System_Collections_Generic_HashSet77_G.methodID21);
        if (m == null)
            return true;
        switch (argc)
        {
            case 1:
                {
                    var arg0 = JSMgr.datax.getObject(0);
                    m.Invoke(vc.csObj, new object[] { arg0 });
                }
                return true;
        }
        return true;
    }
    /// <summary>
    /// Delegate wrappers for the callbacks, created once during static initialization so __Register
    /// hands out the same instances on every call.
    /// </summary>
    static JSMgr.CSCallbackProperty s_HashSetA1_Comparer = (JSMgr.CSCallbackProperty)HashSetA1_Comparer;
    static JSMgr.CSCallbackProperty s_HashSetA1_Count = (JSMgr.CSCallbackProperty)HashSetA1_Count;
    /// <summary>
    /// The four constructor callbacks are registered in the same order as constructorID0 through
    /// constructorID3.
    /// </summary>
    static JSMgr.CSCallbackMethod s_HashSetA1_HashSetA1 = (JSMgr.CSCallbackMethod)HashSetA1_HashSetA1;
    static JSMgr.CSCallbackMethod s_HashSetA1_HashSetA11 = (JSMgr.CSCallbackMethod)HashSetA1_HashSetA11;
    static JSMgr.CSCallbackMethod s_HashSetA1_HashSetA12 = (JSMgr.CSCallbackMethod)HashSetA1_HashSetA12;
    static JSMgr.CSCallbackMethod s_HashSetA1_HashSetA13 = (JSMgr.CSCallbackMethod)HashSetA1_HashSetA13;
    static JSMgr.CSCallbackMethod s_HashSetA1_Add__T = (JSMgr.CSCallbackMethod)HashSetA1_Add__T;
    static JSMgr.CSCallbackMethod s_HashSetA1_Clear = (JSMgr.CSCallbackMethod)HashSetA1_Clear;
    static JSMgr.CSCallbackMethod s_HashSetA1_Contains__T = (JSMgr.CSCallbackMethod)HashSetA1_Contains__T;
    static JSMgr.CSCallbackMethod s_HashSetA1_CopyTo__T_Array = (JSMgr.CSCallbackMethod)HashSetA1_CopyTo__T_Array;
    static JSMgr.CSCallbackMethod s_HashSetA1_CopyTo__T_Array__Int32 = (JSMgr.CSCallbackMethod)HashSetA1_CopyTo__T_Array__Int32;
    static JSMgr.CSCallbackMethod s_HashSetA1_CopyTo__T_Array__Int32__Int32 = (JSMgr.CSCallbackMethod)HashSetA1_CopyTo__T_Array__Int32__Int32;
    static JSMgr.CSCallbackMethod s_HashSetA1_ExceptWith__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_ExceptWith__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_GetEnumerator = (JSMgr.CSCallbackMethod)HashSetA1_GetEnumerator;
    static JSMgr.CSCallbackMethod s_HashSetA1_GetObjectData__SerializationInfo__StreamingContext = (JSMgr.CSCallbackMethod)HashSetA1_GetObjectData__SerializationInfo__StreamingContext;
    static JSMgr.CSCallbackMethod s_HashSetA1_IntersectWith__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_IntersectWith__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_IsProperSubsetOf__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_IsProperSubsetOf__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_IsProperSupersetOf__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_IsProperSupersetOf__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_IsSubsetOf__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_IsSubsetOf__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_IsSupersetOf__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_IsSupersetOf__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_OnDeserialization__Object = (JSMgr.CSCallbackMethod)HashSetA1_OnDeserialization__Object;
    static JSMgr.CSCallbackMethod s_HashSetA1_Overlaps__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_Overlaps__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_Remove__T = (JSMgr.CSCallbackMethod)HashSetA1_Remove__T;
    static JSMgr.CSCallbackMethod s_HashSetA1_RemoveWhere__PredicateT1_T = (JSMgr.CSCallbackMethod)HashSetA1_RemoveWhere__PredicateT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_SetEquals__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_SetEquals__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_SymmetricExceptWith__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_SymmetricExceptWith__IEnumerableT1_T;
    static JSMgr.CSCallbackMethod s_HashSetA1_TrimExcess = (JSMgr.CSCallbackMethod)HashSetA1_TrimExcess;
    static JSMgr.CSCallbackMethod s_HashSetA1_UnionWith__IEnumerableT1_T = (JSMgr.CSCallbackMethod)HashSetA1_UnionWith__IEnumerableT1_T;
    /// <summary>
    /// Builds the callback table for HashSet&lt;&gt; and appends it to JSMgr.allCallbackInfo. Each
    /// call appends another entry.
    /// </summary>
    static public void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        // Registers under the open generic type. Each callback finds the closed type's members at
        // runtime.
        ci.type = typeof(System.Collections.Generic.HashSet<>);
        // HashSet exposes no public fields, so the field list is empty.
        ci.fields = new JSMgr.CSCallbackField[0];
        // Only the two property getters are registered, Comparer and then Count.
        ci.properties = new JSMgr.CSCallbackProperty[] {
                s_HashSetA1_Comparer,
                s_HashSetA1_Count
        }
        ;
        // All four constructors share the name ".ctor" and differ only in their callbacks.
        ci.constructors = new JSMgr.MethodCallBackInfo[] {
                new JSMgr.MethodCallBackInfo(s_HashSetA1_HashSetA1, ".ctor"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_HashSetA11, ".ctor"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_HashSetA12, ".ctor"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_HashSetA13, ".ctor"),
        }
        ;
        // The three CopyTo overloads are separate entries with the same name, each tied to its own
        // callback.
        ci.methods = new JSMgr.MethodCallBackInfo[] {
                new JSMgr.MethodCallBackInfo(s_HashSetA1_Add__T, "Add"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_Clear, "Clear"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_Contains__T, "Contains"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_CopyTo__T_Array, "CopyTo"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_CopyTo__T_Array__Int32, "CopyTo"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_CopyTo__T_Array__Int32__Int32, "CopyTo"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_ExceptWith__IEnumerableT1_T, "ExceptWith"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_GetEnumerator, "GetEnumerator"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_GetObjectData__SerializationInfo__StreamingContext, "GetObjectData"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_IntersectWith__IEnumerableT1_T, "IntersectWith"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_IsProperSubsetOf__IEnumerableT1_T, "IsProperSubsetOf"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_IsProperSupersetOf__IEnumerableT1_T, "IsProperSupersetOf"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_IsSubsetOf__IEnumerableT1_T, "IsSubsetOf"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_IsSupersetOf__IEnumerableT1_T, "IsSupersetOf"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_OnDeserialization__Object, "OnDeserialization"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_Overlaps__IEnumerableT1_T, "Overlaps"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_Remove__T, "Remove"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_RemoveWhere__PredicateT1_T, "RemoveWhere"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_SetEquals__IEnumerableT1_T, "SetEquals"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_SymmetricExceptWith__IEnumerableT1_T, "SymmetricExceptWith"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_TrimExcess, "TrimExcess"),
                new JSMgr.MethodCallBackInfo(s_HashSetA1_UnionWith__IEnumerableT1_T, "UnionWith"),
        }
        ;
        // Appends the finished table, making the binding visible to JSMgr.
        JSMgr.allCallbackInfo.Add(ci);

    }
}
