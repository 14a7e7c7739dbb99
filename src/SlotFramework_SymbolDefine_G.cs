/*
 * Exposes the constants, static predicates and parameterless constructor of
 * SlotFramework.SymbolDefine to a JavaScript runtime through the JSApi/JSMgr binding layer. Each
 * callback reads its arguments from JSApi in call order, calls the matching C# member, and writes
 * the result back through the return slot. __Register collects the callbacks into one
 * JSMgr.CallbackInfo keyed by the C# type and appends it to JSMgr.allCallbackInfo, so it must run
 * before scripts can reach these members. The callbacks hold no state of their own; the only
 * shared state is JSApi's argument and return slots and JSMgr's tables.
 */
using UnityEngine;

public class SlotFramework_SymbolDefine_G
{
    /// <summary>
    /// Constructor callback: the first argument is the JS object being built, not a user argument,
    /// which is why argc is decremented once that object has been read.
    /// </summary>
    static bool SymbolDefine_SymbolDefine(JSVCall vc, int argc)
    {
        // Reading the JS object id first consumes that leading argument, so any later reads would
        // get the real constructor arguments.
        int jsObjID_SymbolDefine_SymbolDefine = JSApi.getObject((int)JSApi.GetType.Arg);
        // The finalizer is attached before the switch, so it is attached even when the argument
        // count matches no case and no C# object is created.
        JSApi.attachFinalizerObject(jsObjID_SymbolDefine_SymbolDefine);
        // Example: a script call new SymbolDefine() arrives with argc 1, which is only the object
        // itself; after this step argc is 0, so case 0 runs.
        argc--;
        switch (argc)
        {
            case 0:
                // Links the JS object id to a new C# instance. Only the zero-argument form is
                // handled, so a call with one or more real arguments links no instance, yet the
                // callback still returns true.
                JSMgr.addJSCSRel(jsObjID_SymbolDefine_SymbolDefine, new SlotFramework.SymbolDefine());
                break;
        }
        return true;
    }
    /// <summary>
    /// Getter callback for a constant: it never checks vc.bGet and never reads an argument, so a
    /// script write to this name stores nothing and only a read yields a value.
    /// </summary>
    static void SymbolDefine_WILD(JSVCall vc)
    {
        // The constant is read each time the callback runs and is handed to JS as a 32-bit integer
        // through the return slot; every getter down to BLANK repeats this pattern with a single
        // constant.
        int csRet = SlotFramework.SymbolDefine.WILD;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_WILD1(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.WILD1;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_WILD2(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.WILD2;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_WILD3(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.WILD3;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_WILD4(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.WILD4;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_WILD5(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.WILD5;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    /// <summary>
    /// The SCATTER group has the same shape as the WILD group above: a base name plus numbered
    /// variants 1 to 5. Each variant is bound separately, so a script reads each one by its own
    /// name.
    /// </summary>
    static void SymbolDefine_SCATTER(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.SCATTER;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_SCATTER1(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.SCATTER1;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_SCATTER2(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.SCATTER2;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_SCATTER3(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.SCATTER3;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_SCATTER4(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.SCATTER4;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_SCATTER5(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.SCATTER5;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    /// <summary>
    /// BONUS follows the same base-plus-five-variants layout as WILD and SCATTER.
    /// </summary>
    static void SymbolDefine_BONUS(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.BONUS;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_BONUS1(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.BONUS1;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_BONUS2(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.BONUS2;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_BONUS3(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.BONUS3;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_BONUS4(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.BONUS4;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_BONUS5(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.BONUS5;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    /// <summary>
    /// The PIC constants run from 1 to 10 and then J, Q, K, and the NUM group below adds A and 2 to
    /// 10 with J, Q, K. To reach JS, a new SymbolDefine constant needs its own getter here and an
    /// entry in the fields array of __Register.
    /// </summary>
    static void SymbolDefine_PIC1(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC1;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC2(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC2;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC3(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC3;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC4(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC4;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC5(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC5;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC6(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC6;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC7(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC7;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC8(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC8;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC9(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC9;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC10(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC10;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC_J(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC_J;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC_Q(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC_Q;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_PIC_K(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.PIC_K;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_A(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_A;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_2(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_2;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_3(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_3;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_4(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_4;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_5(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_5;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_6(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_6;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_7(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_7;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_8(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_8;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_9(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_9;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_10(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_10;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_J(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_J;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_Q(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_Q;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_NUM_K(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.NUM_K;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    /// <summary>
    /// JACKPOT repeats the base-plus-five-variants shape of WILD, SCATTER and BONUS.
    /// </summary>
    static void SymbolDefine_JACKPOT(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.JACKPOT;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_JACKPOT1(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.JACKPOT1;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_JACKPOT2(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.JACKPOT2;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_JACKPOT3(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.JACKPOT3;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_JACKPOT4(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.JACKPOT4;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    static void SymbolDefine_JACKPOT5(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.JACKPOT5;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    /// <summary>
    /// Last constant getter; it matches the last entry of the fields array in __Register.
    /// </summary>
    static void SymbolDefine_BLANK(JSVCall vc)
    {
        int csRet = SlotFramework.SymbolDefine.BLANK;
        JSApi.setInt32((int)JSApi.SetType.Rval, csRet);
        return;
    }
    /// <summary>
    /// Method callback that handles only the one-argument call. For any other argc, no argument is
    /// read, no return value is set, and true is still returned. The predicate's own rule lives in
    /// SymbolDefine.IsBonus, not here.
    /// </summary>
    static bool SymbolDefine_IsBonus__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // The symbol id is read as a 32-bit integer, and the C# bool result is
                    // returned to JS through setBooleanS.
                    int a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    bool csRet = SlotFramework.SymbolDefine.IsBonus(a1);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, csRet);
                    break;
                }
        }
        return true;
    }
    /// <summary>
    /// Same one-argument shape as the IsBonus callback, forwarding to SymbolDefine.IsJackpot; other
    /// argument counts set no return value.
    /// </summary>
    static bool SymbolDefine_IsJackpot__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    int a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    bool csRet = SlotFramework.SymbolDefine.IsJackpot(a1);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, csRet);
                    break;
                }
        }
        return true;
    }
    /// <summary>
    /// One-argument forwarder to SymbolDefine.IsScatter, with the same handling of argc as the
    /// callbacks above.
    /// </summary>
    static bool SymbolDefine_IsScatter__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    int a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    bool csRet = SlotFramework.SymbolDefine.IsScatter(a1);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, csRet);
                    break;
                }
        }
        return true;
    }
    /// <summary>
    /// One-argument forwarder to SymbolDefine.IsWild; a call with any other argc leaves the return
    /// slot untouched.
    /// </summary>
    static bool SymbolDefine_IsWild__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    int a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    bool csRet = SlotFramework.SymbolDefine.IsWild(a1);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, csRet);
                    break;
                }
        }
        return true;
    }
    /// <summary>
    /// Two-argument callback: only argc 2 is handled, and any other count sets no return value but
    /// still reports true.
    /// </summary>
    static bool SymbolDefine_sameSymbol__Int32__Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    // Both reads use the same JSApi call, so each one takes the next argument in
                    // order. Swapping these two lines would swap the symbols passed to sameSymbol.
                    // Example: sameSymbol(x, y) from JS gives a1 = x and a2 = y.
                    int a1 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    int a2 = JSApi.getInt32((int)JSApi.GetType.Arg);
                    bool csRet = SlotFramework.SymbolDefine.sameSymbol(a1, a2);
                    JSApi.setBooleanS((int)JSApi.SetType.Rval, csRet);
                    break;
                }
        }
        return true;
    }

    /// <summary>
    /// Builds the binding description. The fields array holds the constant getters, and properties
    /// is an empty array rather than null. The constructors array holds the ".ctor" entry, and the
    /// methods array pairs each callback with its script-visible name.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(SlotFramework.SymbolDefine);
        // The getters are given as method groups converted to CSCallbackField delegates. A getter
        // left out of this list is not exposed, even though its method exists above.
        ci.fields = new JSMgr.CSCallbackField[]
        {
            SymbolDefine_WILD,
            SymbolDefine_WILD1,
            SymbolDefine_WILD2,
            SymbolDefine_WILD3,
            SymbolDefine_WILD4,
            SymbolDefine_WILD5,
            SymbolDefine_SCATTER,
            SymbolDefine_SCATTER1,
            SymbolDefine_SCATTER2,
            SymbolDefine_SCATTER3,
            SymbolDefine_SCATTER4,
            SymbolDefine_SCATTER5,
            SymbolDefine_BONUS,
            SymbolDefine_BONUS1,
            SymbolDefine_BONUS2,
            SymbolDefine_BONUS3,
            SymbolDefine_BONUS4,
            SymbolDefine_BONUS5,
            SymbolDefine_PIC1,
            SymbolDefine_PIC2,
            SymbolDefine_PIC3,
            SymbolDefine_PIC4,
            SymbolDefine_PIC5,
            SymbolDefine_PIC6,
            SymbolDefine_PIC7,
            SymbolDefine_PIC8,
            SymbolDefine_PIC9,
            SymbolDefine_PIC10,
            SymbolDefine_PIC_J,
            SymbolDefine_PIC_Q,
            SymbolDefine_PIC_K,
            SymbolDefine_NUM_A,
            SymbolDefine_NUM_2,
            SymbolDefine_NUM_3,
            SymbolDefine_NUM_4,
            SymbolDefine_NUM_5,
            SymbolDefine_NUM_6,
            SymbolDefine_NUM_7,
            SymbolDefine_NUM_8,
            SymbolDefine_NUM_9,
            SymbolDefine_NUM_10,
            SymbolDefine_NUM_J,
            SymbolDefine_NUM_Q,
            SymbolDefine_NUM_K,
            SymbolDefine_JACKPOT,
            SymbolDefine_JACKPOT1,
            SymbolDefine_JACKPOT2,
            SymbolDefine_JACKPOT3,
            SymbolDefine_JACKPOT4,
            SymbolDefine_JACKPOT5,
            SymbolDefine_BLANK,
        };

        ci.properties = new JSMgr.CSCallbackProperty[]
        {
        };

        // Uses the .NET constructor name ".ctor" for the single constructor callback.
        ci.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(SymbolDefine_SymbolDefine, ".ctor"),
        };

        // The strings are the names scripts call. The callback method names carry parameter types
        // such as __Int32, but the script names do not.
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(SymbolDefine_IsBonus__Int32, "IsBonus"),
            new JSMgr.MethodCallBackInfo(SymbolDefine_IsJackpot__Int32, "IsJackpot"),
            new JSMgr.MethodCallBackInfo(SymbolDefine_IsScatter__Int32, "IsScatter"),
            new JSMgr.MethodCallBackInfo(SymbolDefine_IsWild__Int32, "IsWild"),
            new JSMgr.MethodCallBackInfo(SymbolDefine_sameSymbol__Int32__Int32, "sameSymbol"),
        };

        // Appends rather than replaces, so each call to __Register adds another entry for the same
        // type.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
