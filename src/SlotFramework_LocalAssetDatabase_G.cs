/// <summary>
/// Binds LocalAssetDatabase for script code: a constructor plus wrappers for six of its static
/// methods. Those that take a name read it as a string from slot 0; path lookups return strings
/// through setStringS, while loaded assets and the ReadJavascipt result go back through JSMgr.datax
/// as objects.
/// </summary>
public class SlotFramework_LocalAssetDatabase_G
{
    private static bool LocalAssetDatabase_LocalAssetDatabase(JSVCall vc, int argc)
    {
        // Although every bound method is static, the constructor still links a new instance to the
        // calling JS object when no extra arguments were passed.
        int jsObjId = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjId);
        argc--;
        if (argc == 0)
        {
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.LocalAssetDatabase(), false);
        }
        return true;
    }

    private static bool LocalAssetDatabase_FindPrefabPath__String(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            string name = JSApi.getStringS(0);
            // In the editor the name is matched through the asset database, and in a player it
            // becomes "Prefabs/" plus the name; this wrapper only passes the resulting string
            // through.
            JSApi.setStringS(0, SlotFramework.LocalAssetDatabase.FindPrefabPath(name));
        }
        return true;
    }

    private static bool LocalAssetDatabase_FindTextPath__String(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            string name = JSApi.getStringS(0);
            JSApi.setStringS(0, SlotFramework.LocalAssetDatabase.FindTextPath(name));
        }
        return true;
    }

    private static bool LocalAssetDatabase_GetPrefabAssetDatabase__String(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            string name = JSApi.getStringS(0);
            // Resources.Load gives null for a path it cannot find, and in that case null is what
            // the script receives.
            JSMgr.datax.setObject(0, SlotFramework.LocalAssetDatabase.GetPrefabAssetDatabase(name));
        }
        return true;
    }

    private static bool LocalAssetDatabase_GetTextAssetDatabase__String(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            string name = JSApi.getStringS(0);
            JSMgr.datax.setObject(0, SlotFramework.LocalAssetDatabase.GetTextAssetDatabase(name));
        }
        return true;
    }

    private static bool LocalAssetDatabase_ReadAllSlotJavascriptAsset(JSVCall vc, int argc)
    {
        if (argc == 0)
        {
            // Rebuilds the static namespaceToMethod table; no fields are registered below, so
            // script code cannot read that table directly.
            SlotFramework.LocalAssetDatabase.ReadAllSlotJavascriptAsset();
        }
        return true;
    }

    private static bool LocalAssetDatabase_ReadJavascipt__String(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            string fileName = JSApi.getStringS(0);
            JSMgr.datax.setObject(0, SlotFramework.LocalAssetDatabase.ReadJavascipt(fileName));
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(SlotFramework.LocalAssetDatabase);
        // No fields or properties are exposed, and the methods are registered under the same names
        // they have in C#.
        info.fields = new JSMgr.CSCallbackField[0];
        info.properties = new JSMgr.CSCallbackProperty[0];
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LocalAssetDatabase_LocalAssetDatabase, ".ctor"),
        };
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(LocalAssetDatabase_FindPrefabPath__String, "FindPrefabPath"),
            new JSMgr.MethodCallBackInfo(LocalAssetDatabase_FindTextPath__String, "FindTextPath"),
            new JSMgr.MethodCallBackInfo(LocalAssetDatabase_GetPrefabAssetDatabase__String, "GetPrefabAssetDatabase"),
            new JSMgr.MethodCallBackInfo(LocalAssetDatabase_GetTextAssetDatabase__String, "GetTextAssetDatabase"),
            new JSMgr.MethodCallBackInfo(LocalAssetDatabase_ReadAllSlotJavascriptAsset, "ReadAllSlotJavascriptAsset"),
            new JSMgr.MethodCallBackInfo(LocalAssetDatabase_ReadJavascipt__String, "ReadJavascipt"),
        };
        JSMgr.allCallbackInfo.Add(info);
    }
}
