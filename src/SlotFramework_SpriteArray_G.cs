/// <summary>
/// Exposes SlotFramework.SpriteArray to script code. __Register lists the targetImage and sprites
/// fields, a parameterless constructor and the getSprite and setSprite methods. Field callbacks
/// switch on vc.bGet. The sprites field needs conversion in both directions: on get, the C# array
/// is written element by element into a script array; on set, a Sprite[] is rebuilt from a script
/// array through a DGetV delegate. The methods run only when exactly one Int32 argument is passed.
/// </summary>
public class SlotFramework_SpriteArray_G
{
    public static void __Register()
    {
        JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
        type.type = typeof(SlotFramework.SpriteArray);
        type.fields = new JSMgr.CSCallbackField[]{
            SpriteArray_targetImage,
            SpriteArray_sprites};
        type.properties = new JSMgr.CSCallbackProperty[0];
        type.constructors = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SpriteArray_SpriteArray,".ctor")};
        type.methods = new JSMgr.MethodCallBackInfo[]{
            new JSMgr.MethodCallBackInfo(SpriteArray_getSprite__Int32,"getSprite"),
            new JSMgr.MethodCallBackInfo(SpriteArray_setSprite__Int32,"setSprite")};
        JSMgr.allCallbackInfo.Add(type);
    }
    /// <summary>
    /// A script array id of 0 gives length 0, so setting sprites from a missing array stores an
    /// empty Sprite[] instead of null. Each element is fetched with getElement and read from slot
    /// 3.
    /// </summary>
    static JSDataExchangeMgr.DGetV<UnityEngine.Sprite[]> SpriteArray_sprites_GetDelegate_member1_arg0 = () =>
    {
        int var_01 = JSApi.getObject(0);
        int argumentCount = (var_01 == 0? 0 :
                            JSApi.getArrayLength(var_01));
        
        UnityEngine.Sprite[] javascriptParamValue = new UnityEngine.Sprite[argumentCount];
        
        for (int i = 0; i < argumentCount; i++)
        {
            JSApi.getElement(var_01, i);
            javascriptParamValue[i] = (UnityEngine.Sprite)JSMgr.datax.getObject(3);
        }
        return javascriptParamValue;
    } 
    ;
    static bool SpriteArray_SpriteArray(JSVCall vc, int argc){
        int var_0 = JSApi.getObject(0);
        JSApi.attachFinalizerObject(var_0);
        switch (argc - 1){
            case 0 :
            {
                JSMgr.addJSCSRel(var_0,new SlotFramework.SpriteArray());
                return true;
            }
        }
        return true;
    }
    static void SpriteArray_targetImage(JSVCall vc){
        if(vc.bGet){
            SlotFramework.SpriteArray a_0 = (SlotFramework.SpriteArray)vc.csObj;
            UnityEngine.UI.Image result = (UnityEngine.UI.Image)((SlotFramework.SpriteArray)(a_0)).targetImage;
            JSMgr.datax.setObject(0,(UnityEngine.UI.Image)result);
        }
        else{
            UnityEngine.UI.Image a_0 = (UnityEngine.UI.Image)JSMgr.datax.getObject(0);
            SlotFramework.SpriteArray a_1 = (SlotFramework.SpriteArray)vc.csObj;
            ((SlotFramework.SpriteArray)(a_1)).targetImage = (UnityEngine.UI.Image)(a_0);
        }
    }
    static void SpriteArray_sprites(JSVCall vc){
        if(vc.bGet){
            SlotFramework.SpriteArray a_0 = (SlotFramework.SpriteArray)vc.csObj;
            UnityEngine.Sprite[] result = (UnityEngine.Sprite[])((SlotFramework.SpriteArray)(a_0)).sprites;
            UnityEngine.Sprite[] listResult = result;
            // Each sprite is written to slot 2 and moved into position i with moveSaveID2Arr. A
            // null sprites array skips the loop, and setArrayS then sends length 0, so script code
            // sees an empty array. With three sprites, positions 0 to 2 are filled and length 3 is
            // sent.
            for(int i = 0; listResult != null && i < listResult.Length; ++i)
            {
                JSMgr.datax.setObject(2,(UnityEngine.Sprite) listResult[i]);
                JSApi.moveSaveID2Arr(i);
            }
            JSApi.setArrayS(0,(int)(listResult != null? listResult.Length : 0),true);
        }
        else{
            UnityEngine.Sprite[] a_0 = JSDataExchangeMgr.GetJSArg<UnityEngine.Sprite[]>(SpriteArray_sprites_GetDelegate_member1_arg0);
            SlotFramework.SpriteArray a_1 = (SlotFramework.SpriteArray)vc.csObj;
            ((SlotFramework.SpriteArray)(a_1)).sprites = (UnityEngine.Sprite[])(a_0);
        }
    }
    static bool SpriteArray_getSprite__Int32(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                System.Int32 a_0 = JSApi.getInt32(0);
                // The Sprite that getSprite returns for the index is written back as an object.
                JSMgr.datax.setObject(0,(UnityEngine.Sprite)((SlotFramework.SpriteArray)vc.csObj).getSprite(a_0));
                return true;
            }
        }
        return true;
    }
    static bool SpriteArray_setSprite__Int32(JSVCall vc, int argc){
        switch (argc){
            case 1 :
            {
                System.Int32 a_0 = JSApi.getInt32(0);
                ((SlotFramework.SpriteArray)vc.csObj).setSprite(a_0);
                return true;
            }
        }
        return true;
    }
}
