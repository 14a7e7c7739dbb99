/// <summary>
/// Exposes SlotFramework.SpriteChanger to script code with a parameterless constructor and the
/// setState and setStateAll methods, registered through a CallbackInfo added to
/// JSMgr.allCallbackInfo. Each method callback reads Int32 arguments with getInt32, calls the
/// method on vc.csObj and returns no value.
/// </summary>
public class SlotFramework_SpriteChanger_G
{
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(SlotFramework.SpriteChanger);
        type.fields = new JSMgr.CSCallbackField[0];
        type.properties = new JSMgr.CSCallbackProperty[0];
        type.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SpriteChanger_SpriteChanger,".ctor")};
        type.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SpriteChanger_setState__Int32__Int32,"setState"),
            new JSMgr.MethodCallBackInfo(SpriteChanger_setStateAll__Int32,"setStateAll")};
        JSMgr.allCallbackInfo.Add(type);
    }
    static bool SpriteChanger_SpriteChanger(JSVCall vc, int argc){
        int var_0 = JSApi.getObject(0);
        JSApi.attachFinalizerObject(var_0);
        // Only argc == 1, the script object alone, creates and links a SpriteChanger.
        switch (argc - 1){
            case 0 :
            {
                JSMgr.addJSCSRel(var_0,new SlotFramework.SpriteChanger());
                return true;
            }
        }
        return true;
    }
    static bool SpriteChanger_setState__Int32__Int32(JSVCall vc, int argc){
        switch (argc){
            case 2 :
            {
                // The two Int32 values are read in setState's parameter order. With any argc other
                // than 2, setState is not called.
                System.Int32 a_0 = JSApi.getInt32(0);
                System.Int32 a_1 = JSApi.getInt32(0);
                ((SlotFramework.SpriteChanger)vc.csObj).setState(a_0,a_1);
                return true;
            }
        }
        return true;
    }
    static bool SpriteChanger_setStateAll__Int32(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                System.Int32 a_0 = JSApi.getInt32(0);
                ((SlotFramework.SpriteChanger)vc.csObj).setStateAll(a_0);
                return true;
            }
        }
        return true;
    }
}
