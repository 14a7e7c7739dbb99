/*
 * Exposes only the parameterless constructor of SlotFramework.SlotSoundRes to script code;
 * __Register adds its callback info with empty field, property and method lists.
 */
using UnityEngine;

public class SlotFramework_SlotSoundRes_G
{
  static private JSMgr.CSCallbackMethod constructorMethod;
  /// <summary>
  /// Slot 0 is the JS object handle, so argc drops by one; only zero remaining arguments creates
  /// and links an instance.
  /// </summary>
  static bool SlotSoundRes_SlotSoundRes(JSVCall vc, int argc)
  {
    int _this = JSApi.getObject(0);
    JSApi.attachFinalizerObject(_this);
    argc--;
    switch (argc)
    {
      case 0: {
          JSMgr.addJSCSRel(_this, new SlotFramework.SlotSoundRes());
          return true;
      }
    }
    return true;
  }


  public static void __Register()
  {
    JSMgr.CallbackInfo ct = new JSMgr.CallbackInfo();
    ct.type = typeof(SlotFramework.SlotSoundRes);
    ct.fields = new JSMgr.CSCallbackField[]{
    };
    ct.properties = new JSMgr.CSCallbackProperty[]{
    };
    ct.constructors = new JSMgr.MethodCallBackInfo[] { 
      new JSMgr.MethodCallBackInfo(SlotSoundRes_SlotSoundRes, ".ctor"),
    };
    ct.methods = new JSMgr.MethodCallBackInfo[] {
    };
    JSMgr.allCallbackInfo.Add(ct);
  }
}
