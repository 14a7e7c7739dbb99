/// <summary>
/// Registers DG.Tweening.Sequence with JSMgr through a CallbackInfo that names the type but has
/// empty field, property, constructor and method tables.
/// </summary>
public class DG_Tweening_Sequence_G
{

    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        ci.type = typeof(DG.Tweening.Sequence);
        ci.fields = new JSMgr.CSCallbackField[]{
        };
        ci.properties = new JSMgr.CSCallbackProperty[]{
        };
        ci.constructors = new JSMgr.MethodCallBackInfo[]{
        };
        ci.methods = new JSMgr.MethodCallBackInfo[]{
        };
        JSMgr.allCallbackInfo.Add(ci);
    }

}
