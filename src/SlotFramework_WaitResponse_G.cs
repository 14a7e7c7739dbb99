/// <summary>
/// Binds SlotFramework.WaitResponse for script code through two parallel sets of method callbacks.
/// Names with a leading underscore call the instance stored in vc.csObj, while plain names call
/// static members of WaitResponse and never read vc.csObj. Each method callback picks its overload
/// by argc, reads its arguments from the argument slots, forwards them, and writes any result back
/// to slot 0 with JSApi or JSMgr.datax. __Register lists the constructor and all twenty-six method
/// callbacks; the type gets no field or property callbacks.
/// </summary>
public class SlotFramework_WaitResponse_G
{
   public SlotFramework_WaitResponse_G()
   {
   }

   /// <summary>
   /// Same pairing as the other constructor callbacks: the first slot holds the script object id,
   /// argc is lowered by one to exclude it, and only zero remaining arguments builds a
   /// WaitResponse.
   /// </summary>
   private static bool WaitResponse_WaitResponse(JSVCall vc, int argc)
   {
      int jsObjId = JSApi.getObject(0);
      JSApi.attachFinalizerObject(jsObjId);
      argc--;
      switch (argc)
      {
         case 0:
         {
            JSMgr.addJSCSRel(jsObjId, new SlotFramework.WaitResponse(), false);
            break;
         }
      }
      return true;
   }

   /// <summary>
   /// Needs exactly one argument. The GameObject comes from datax slot 0, and the int returned by
   /// _addSkinPrefab is written to slot 0 with JSApi.setInt32 as the call result. With any other
   /// argc nothing is called and slot 0 is not written, yet true is still returned.
   /// </summary>
   private static bool WaitResponse__addSkinPrefab__GameObject(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            UnityEngine.GameObject prefab = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
            int result = ((SlotFramework.WaitResponse)vc.csObj)._addSkinPrefab(prefab);
            JSApi.setInt32(0, result);
            break;
         }
      }
      return true;
   }

   /// <summary>
   /// Accepts only a call with no arguments. Like every method callback here it returns true
   /// whatever argc is, so an unexpected count does nothing and reports nothing.
   /// </summary>
   private static bool WaitResponse__clear(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            ((SlotFramework.WaitResponse)vc.csObj)._clear();
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__existOwner__Object(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            // The owner is read with getWhatever and typed only as object, the same way _show and
            // _hide read theirs, so no cast can fail here.
            object owner = (object)JSMgr.datax.getWhatever(0);
            bool result = ((SlotFramework.WaitResponse)vc.csObj)._existOwner(owner);
            JSApi.setBooleanS(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__forceHide__Boolean(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            // The flag arrives through getBooleanS and is forwarded unchanged; _forceHide returns
            // nothing, so slot 0 is not written.
            bool flag = JSApi.getBooleanS(0);
            ((SlotFramework.WaitResponse)vc.csObj)._forceHide(flag);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__getSkinCnt(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            int result = ((SlotFramework.WaitResponse)vc.csObj)._getSkinCnt();
            JSApi.setInt32(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__hide__Object(JSVCall vc, int argc)
   {
      switch (argc)
      {
         // With no argument the owner defaults to null; with one it is read from slot 0. Both
         // cases write the bool from _hide back to slot 0.
         case 0:
         {
            bool result = ((SlotFramework.WaitResponse)vc.csObj)._hide(null);
            JSApi.setBooleanS(0, result);
            break;
         }
         case 1:
         {
            object owner = (object)JSMgr.datax.getWhatever(0);
            bool result = ((SlotFramework.WaitResponse)vc.csObj)._hide(owner);
            JSApi.setBooleanS(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__isWating(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            bool result = ((SlotFramework.WaitResponse)vc.csObj)._isWating();
            JSApi.setBooleanS(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__needTempFadeInFor__Single(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            // The time is forwarded unchanged to _needTempFadeInFor; nothing is written back,
            // since it returns nothing.
            float time = JSApi.getSingle(0);
            ((SlotFramework.WaitResponse)vc.csObj)._needTempFadeInFor(time);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__pushBackOwners__WaitResOwners(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            // An object of any other type fails this cast with an InvalidCastException before
            // _pushBackOwners runs. The WaitResOwners that _takeOverOwners places in slot 0 has
            // the type this cast expects.
            SlotFramework.WaitResOwners owners = (SlotFramework.WaitResOwners)JSMgr.datax.getObject(0);
            ((SlotFramework.WaitResponse)vc.csObj)._pushBackOwners(owners);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__setSkinIndex__Int32(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            // The index is passed on without a range check here, so values below zero or beyond
            // _getSkinCnt reach _setSkinIndex as given.
            int skinIndex = JSApi.getInt32(0);
            ((SlotFramework.WaitResponse)vc.csObj)._setSkinIndex(skinIndex);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__setTempFadeIn__Single(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            float fadeIn = JSApi.getSingle(0);
            ((SlotFramework.WaitResponse)vc.csObj)._setTempFadeIn(fadeIn);
            break;
         }
      }
      return true;
   }

   /// <summary>
   /// Arguments are optional from the right: no arguments calls _show(null, 0f), one supplies the
   /// owner with time 0f, and two supply both. For example, a call with only an owner object shows
   /// for that owner with time 0.
   /// </summary>
   private static bool WaitResponse__show__Object__Single(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            ((SlotFramework.WaitResponse)vc.csObj)._show(null, 0f);
            break;
         }
         case 1:
         {
            object owner = (object)JSMgr.datax.getWhatever(0);
            ((SlotFramework.WaitResponse)vc.csObj)._show(owner, 0f);
            break;
         }
         case 2:
         {
            object owner = (object)JSMgr.datax.getWhatever(0);
            float time = JSApi.getSingle(0);
            ((SlotFramework.WaitResponse)vc.csObj)._show(owner, time);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse__takeOverOwners(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            // The WaitResOwners comes back through datax slot 0; it is the same type
            // _pushBackOwners accepts as its argument.
            SlotFramework.WaitResOwners owners = ((SlotFramework.WaitResponse)vc.csObj)._takeOverOwners();
            JSMgr.datax.setObject(0, (object)owners);
            break;
         }
      }
      return true;
   }

   /// <summary>
   /// From here on, each callback mirrors its underscored counterpart above but calls the static
   /// member on SlotFramework.WaitResponse. Because vc.csObj is never read, these callbacks work
   /// without a bound instance. Argument and result handling match the instance version case for
   /// case.
   /// </summary>
   private static bool WaitResponse_addSkinPrefab__GameObject(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            UnityEngine.GameObject prefab = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
            int result = SlotFramework.WaitResponse.addSkinPrefab(prefab);
            JSApi.setInt32(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_clear(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            // Static clear takes no arguments and is a separate call from the instance _clear;
            // each is registered under its own name.
            SlotFramework.WaitResponse.clear();
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_existOwner__Object(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            object owner = (object)JSMgr.datax.getWhatever(0);
            bool result = SlotFramework.WaitResponse.existOwner(owner);
            JSApi.setBooleanS(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_forceHide__Boolean(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            bool flag = JSApi.getBooleanS(0);
            SlotFramework.WaitResponse.forceHide(flag);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_getSkinCnt(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            int result = SlotFramework.WaitResponse.getSkinCnt();
            JSApi.setInt32(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_hide__Object(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            // As with _hide, an omitted owner is passed as null, and the bool result of the static
            // hide goes back to slot 0.
            bool result = SlotFramework.WaitResponse.hide(null);
            JSApi.setBooleanS(0, result);
            break;
         }
         case 1:
         {
            object owner = (object)JSMgr.datax.getWhatever(0);
            bool result = SlotFramework.WaitResponse.hide(owner);
            JSApi.setBooleanS(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_isWating(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            bool result = SlotFramework.WaitResponse.isWating();
            JSApi.setBooleanS(0, result);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_needTempFadeInFor__Single(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            float time = JSApi.getSingle(0);
            SlotFramework.WaitResponse.needTempFadeInFor(time);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_pushBackOwners__WaitResOwners(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            SlotFramework.WaitResOwners owners = (SlotFramework.WaitResOwners)JSMgr.datax.getObject(0);
            SlotFramework.WaitResponse.pushBackOwners(owners);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_setSkinIndex__Int32(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            int skinIndex = JSApi.getInt32(0);
            SlotFramework.WaitResponse.setSkinIndex(skinIndex);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_setTempFadeIn__Single(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 1:
         {
            float fadeIn = JSApi.getSingle(0);
            SlotFramework.WaitResponse.setTempFadeIn(fadeIn);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_show__Object__Single(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            // Same defaults as _show: an omitted owner is null and an omitted time is 0f.
            SlotFramework.WaitResponse.show(null, 0f);
            break;
         }
         case 1:
         {
            object owner = (object)JSMgr.datax.getWhatever(0);
            SlotFramework.WaitResponse.show(owner, 0f);
            break;
         }
         case 2:
         {
            object owner = (object)JSMgr.datax.getWhatever(0);
            float time = JSApi.getSingle(0);
            SlotFramework.WaitResponse.show(owner, time);
            break;
         }
      }
      return true;
   }

   private static bool WaitResponse_takeOverOwners(JSVCall vc, int argc)
   {
      switch (argc)
      {
         case 0:
         {
            SlotFramework.WaitResOwners owners = SlotFramework.WaitResponse.takeOverOwners();
            JSMgr.datax.setObject(0, (object)owners);
            break;
         }
      }
      return true;
   }

   /// <summary>
   /// Registration maps the script-visible names to callbacks. Each underscored name binds to an
   /// instance wrapper, and the same name without the underscore binds to its static twin. Since
   /// every wrapper is private, one that is not listed here cannot be reached.
   /// </summary>
   public static void __Register()
   {
      JSMgr.CallbackInfo callbackInfo = new JSMgr.CallbackInfo();
      callbackInfo.type = typeof(SlotFramework.WaitResponse);
      callbackInfo.fields = new JSMgr.CSCallbackField[0];
      callbackInfo.properties = new JSMgr.CSCallbackProperty[0];
      callbackInfo.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(WaitResponse_WaitResponse, ".ctor") };
      callbackInfo.methods = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(WaitResponse__addSkinPrefab__GameObject, "_addSkinPrefab"), new JSMgr.MethodCallBackInfo(WaitResponse__clear, "_clear"), new JSMgr.MethodCallBackInfo(WaitResponse__existOwner__Object, "_existOwner"), new JSMgr.MethodCallBackInfo(WaitResponse__forceHide__Boolean, "_forceHide"), new JSMgr.MethodCallBackInfo(WaitResponse__getSkinCnt, "_getSkinCnt"), new JSMgr.MethodCallBackInfo(WaitResponse__hide__Object, "_hide"), new JSMgr.MethodCallBackInfo(WaitResponse__isWating, "_isWating"), new JSMgr.MethodCallBackInfo(WaitResponse__needTempFadeInFor__Single, "_needTempFadeInFor"), new JSMgr.MethodCallBackInfo(WaitResponse__pushBackOwners__WaitResOwners, "_pushBackOwners"), new JSMgr.MethodCallBackInfo(WaitResponse__setSkinIndex__Int32, "_setSkinIndex"), new JSMgr.MethodCallBackInfo(WaitResponse__setTempFadeIn__Single, "_setTempFadeIn"), new JSMgr.MethodCallBackInfo(WaitResponse__show__Object__Single, "_show"), new JSMgr.MethodCallBackInfo(WaitResponse__takeOverOwners, "_takeOverOwners"), new JSMgr.MethodCallBackInfo(WaitResponse_addSkinPrefab__GameObject, "addSkinPrefab"), new JSMgr.MethodCallBackInfo(WaitResponse_clear, "clear"), new JSMgr.MethodCallBackInfo(WaitResponse_existOwner__Object, "existOwner"), new JSMgr.MethodCallBackInfo(WaitResponse_forceHide__Boolean, "forceHide"), new JSMgr.MethodCallBackInfo(WaitResponse_getSkinCnt, "getSkinCnt"), new JSMgr.MethodCallBackInfo(WaitResponse_hide__Object, "hide"), new JSMgr.MethodCallBackInfo(WaitResponse_isWating, "isWating"), new JSMgr.MethodCallBackInfo(WaitResponse_needTempFadeInFor__Single, "needTempFadeInFor"), new JSMgr.MethodCallBackInfo(WaitResponse_pushBackOwners__WaitResOwners, "pushBackOwners"), new JSMgr.MethodCallBackInfo(WaitResponse_setSkinIndex__Int32, "setSkinIndex"), new JSMgr.MethodCallBackInfo(WaitResponse_setTempFadeIn__Single, "setTempFadeIn"), new JSMgr.MethodCallBackInfo(WaitResponse_show__Object__Single, "show"), new JSMgr.MethodCallBackInfo(WaitResponse_takeOverOwners, "takeOverOwners") };
      JSMgr.allCallbackInfo.Add(callbackInfo);
   }
}
