/// <summary>
/// Exposes LoadingMiniGame to the JavaScript runtime through JSMgr callbacks: a constructor, a
/// get/set accessor for each of its eight public fields and wrappers for its three methods, all
/// collected in __Register. Single values travel through slot 0 of JSMgr.datax or JSApi, while the
/// three GameObject arrays go through SetGameObjectArray and GetGameObjectArray. Every wrapper
/// returns true whether or not the argument count matched.
/// </summary>
public class SlotFramework_LoadingMiniGame_G
{
    private static bool LoadingMiniGame_LoadingMiniGame(JSVCall vc, int argc)
    {
        // Slot 0 holds the JS object being constructed and the finalizer is attached to it; argc
        // is decremented because that object counts as an argument, so argc 0 here means the
        // script passed nothing else.
        int jsObjId = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjId);
        argc--;
        if (argc == 0)
        {
            // The new instance is registered against the JS object id.
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.LoadingMiniGame(), false);
        }
        return true;
    }

    /// <summary>
    /// Writes a C# array back as a JS array: each element goes through slot 2 and is moved to index
    /// i, then setArrayS builds an array of that length, so three reels give indices 0, 1 and 2 and
    /// length 3, and a null array becomes length 0.
    /// </summary>
    private static void SetGameObjectArray(UnityEngine.GameObject[] values)
    {
        for (int i = 0; values != null && i < values.Length; i++)
        {
            JSMgr.datax.setObject(2, values[i]);
            JSApi.moveSaveID2Arr(i);
        }
        JSApi.setArrayS(0, values != null ? values.Length : 0, true);
    }

    private static UnityEngine.GameObject[] GetGameObjectArray()
    {
        // The lambda reads a JS array argument into a new C# array; an array id of 0 gives length
        // 0 and so an empty array, and each element is fetched with getElement, then read from
        // slot 3 and cast.
        return JSDataExchangeMgr.GetJSArg<UnityEngine.GameObject[]>(() =>
        {
            int arrayId = JSApi.getObject(0);
            int length = arrayId == 0 ? 0 : JSApi.getArrayLength(arrayId);
            UnityEngine.GameObject[] values = new UnityEngine.GameObject[length];
            for (int i = 0; i < length; i++)
            {
                JSApi.getElement(arrayId, i);
                values[i] = (UnityEngine.GameObject)JSMgr.datax.getObject(3);
            }
            return values;
        });
    }

    private static void LoadingMiniGame_m_boomClick(JSVCall vc)
    {
        // bGet picks the direction: reading pushes the field into slot 0, and writing reads slot
        // 0, casts it and stores it on the target; the other single-object accessors follow the
        // same shape.
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            JSMgr.datax.setObject(0, target.m_boomClick);
        }
        else
        {
            UnityEngine.Animator value = (UnityEngine.Animator)JSMgr.datax.getObject(0);
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.m_boomClick = value;
        }
    }

    private static void LoadingMiniGame_m_txtClick(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            JSMgr.datax.setObject(0, target.m_txtClick);
        }
        else
        {
            UnityEngine.UI.Text value = (UnityEngine.UI.Text)JSMgr.datax.getObject(0);
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.m_txtClick = value;
        }
    }

    private static void LoadingMiniGame_reelRoll(JSVCall vc)
    {
        // Array fields go through the shared helpers, so assigning from script replaces the whole
        // array instead of editing its elements.
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            SetGameObjectArray(target.reelRoll);
        }
        else
        {
            UnityEngine.GameObject[] value = GetGameObjectArray();
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.reelRoll = value;
        }
    }

    private static void LoadingMiniGame_reelGold(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            SetGameObjectArray(target.reelGold);
        }
        else
        {
            UnityEngine.GameObject[] value = GetGameObjectArray();
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.reelGold = value;
        }
    }

    private static void LoadingMiniGame_reelSeven(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            SetGameObjectArray(target.reelSeven);
        }
        else
        {
            UnityEngine.GameObject[] value = GetGameObjectArray();
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.reelSeven = value;
        }
    }

    private static void LoadingMiniGame_click_effect(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            JSMgr.datax.setObject(0, target.click_effect);
        }
        else
        {
            UnityEngine.GameObject value = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.click_effect = value;
        }
    }

    private static void LoadingMiniGame_miniGameStart(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            JSMgr.datax.setObject(0, target.miniGameStart);
        }
        else
        {
            UnityEngine.GameObject value = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.miniGameStart = value;
        }
    }

    private static void LoadingMiniGame_m_reward(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            JSMgr.datax.setObject(0, target.m_reward);
        }
        else
        {
            SlotFramework.CountNumber value = (SlotFramework.CountNumber)JSMgr.datax.getObject(0);
            SlotFramework.LoadingMiniGame target = (SlotFramework.LoadingMiniGame)vc.csObj;
            target.m_reward = value;
        }
    }

    private static bool LoadingMiniGame_endMiniGame(JSVCall vc, int argc)
    {
        // Method wrappers run the call only when argc matches the C# signature; any other count
        // does nothing and still returns true.
        if (argc == 0)
        {
            ((SlotFramework.LoadingMiniGame)vc.csObj).endMiniGame();
        }
        return true;
    }

    private static bool LoadingMiniGame_playClick(JSVCall vc, int argc)
    {
        if (argc == 0)
        {
            ((SlotFramework.LoadingMiniGame)vc.csObj).playClick();
        }
        return true;
    }

    private static bool LoadingMiniGame_startMiniGame__Int32(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            int reward = JSApi.getInt32(0);
            ((SlotFramework.LoadingMiniGame)vc.csObj).startMiniGame(reward);
        }
        return true;
    }

    public static void __Register()
    {
        // Registration bundles the type, its field accessors, an empty property list, the
        // constructor under ".ctor" and the method wrappers under their script names, then appends
        // the bundle to JSMgr.allCallbackInfo.
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(SlotFramework.LoadingMiniGame);
        info.fields = new JSMgr.CSCallbackField[]
        {
            LoadingMiniGame_m_boomClick,
            LoadingMiniGame_m_txtClick,
            LoadingMiniGame_reelRoll,
            LoadingMiniGame_reelGold,
            LoadingMiniGame_reelSeven,
            LoadingMiniGame_click_effect,
            LoadingMiniGame_miniGameStart,
            LoadingMiniGame_m_reward,
        };
        // LoadingMiniGame has only fields, so the property table is empty.
        info.properties = new JSMgr.CSCallbackProperty[0];
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LoadingMiniGame_LoadingMiniGame, ".ctor"),
        };
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LoadingMiniGame_endMiniGame, "endMiniGame"),
            new JSMgr.MethodCallBackInfo(LoadingMiniGame_playClick, "playClick"),
            new JSMgr.MethodCallBackInfo(LoadingMiniGame_startMiniGame__Int32, "startMiniGame"),
        };
        JSMgr.allCallbackInfo.Add(info);
    }
}
