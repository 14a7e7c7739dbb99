/// <summary>
/// Lets script construct a ScrollRect.ScrollRectEvent: the constructor callback links a new event
/// to the calling JS object, and __Register records it as the type's only constructor.
/// </summary>
public class UnityEngine_UI_ScrollRect_ScrollRectEvent_G {
  static private JSMgr.CSCallbackMethod scrollRectEventConstructor;
  static private bool ScrollRectEvent_ScrollRectEvent(JSVCall vc, int argc) {
    System.Int32 jsObj = JSApi.getObject(0);
    JSApi.attachFinalizerObject(jsObj);
    // Slot 0 holds the JS object itself, so argc drops by one. The finalizer is already attached
    // even when the remaining count isn't 0 and nothing is created.
    argc--;
    int count = argc;
    switch (count) {
    case 0:
      UnityEngine.UI.ScrollRect.ScrollRectEvent o4 = new UnityEngine.UI.ScrollRect.ScrollRectEvent();
      JSMgr.addJSCSRel(jsObj, o4, false);
      break;
    }
    return true;
  }

  public static void __Register() {
    JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
    ci.type = typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent);
    ci.fields = new JSMgr.CSCallbackField[]{
    };
    ci.properties = new JSMgr.CSCallbackProperty[]{
    };
    ci.constructors = new JSMgr.MethodCallBackInfo[]{
      new JSMgr.MethodCallBackInfo(ScrollRectEvent_ScrollRectEvent, ".ctor"),
    };
    ci.methods = new JSMgr.MethodCallBackInfo[]{
    };
    JSMgr.allCallbackInfo.Add(ci);
  }
}
