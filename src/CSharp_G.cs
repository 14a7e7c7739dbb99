/*
 * Builds the reflection-based callback descriptions that the JSMgr bridge uses, one
 * JSMgr.CallbackInfo per exposed type, and collects them in the shared list JSMgr.allCallbackInfo.
 * RegisterAll is the entry point: it calls every per-type __Register in a fixed sequence, and each
 * of the two __Register methods defined here appends exactly one entry, so list positions follow
 * call order. The TweenerCore glue resolves each target method at run time from the receiving
 * object's concrete type. It reads arguments through JSMgr.datax and JSApi, calls the method via
 * MethodInfo.Invoke, and writes the result back through JSMgr.datax.setObject.
 */
using System;
using UnityEngine;

/// <summary>
/// Static entry class whose only job is to run every registration step once, in a fixed order,
/// against the shared JSMgr.allCallbackInfo list.
/// </summary>
public class CSharp_G
{
    /// <summary>
    /// Expected to run while JSMgr.allCallbackInfo is still empty; the registrations after the
    /// guard only append, so the final list is built up in exactly the order of these calls.
    /// </summary>
    public static void RegisterAll()
    {
        // A non-empty list means registration already happened or something else filled the list
        // first. The code only logs an error here and does not return, so every entry is appended
        // again after whatever is already in the list.
        if (JSMgr.allCallbackInfo.Count != 0)
        {
            Debug.LogError(999777454);
        }
        // The call order matters: each __Register shown in this file uses Add, so an entry's index
        // in allCallbackInfo is its position in this sequence, counting from zero. Inserting or
        // reordering calls shifts the index of every entry registered after the change.
        SlotFramework_Controller_G.__Register();
        SlotFramework_InAppPurchaseRes_G.__Register();
        SlotFramework_InAppItem_G.__Register();
        SlotFramework_AuthInfo_G.__Register();
        SlotFramework_UserInfo_G.__Register();
        SlotFramework_GlobalDefine_G.__Register();
        SlotFramework_SlotCells_G.__Register();
        SlotFramework_SlotCell_G.__Register();
        SlotFramework_ReelStopPos_G.__Register();
        SlotFramework_AdsDelegate_G.__Register();
        SlotFramework_OneSignalDelegate_G.__Register();
        SlotFramework_SymbolData_G.__Register();
        SlotFramework_DelayRun_G.__Register();
        SlotFramework_D_G.__Register();
        SlotFramework_CurrencyFormatter_G.__Register();
        SlotFramework_PrefabUtil_G.__Register();
        SlotFramework_LocalAssetDatabase_G.__Register();
        SlotFramework_JSErrorBypass_G.__Register();
        SlotFramework_JackpotInfo_G.__Register();
        SlotFramework_CSlotJackpotInfo_G.__Register();
        SlotFramework_GlobalInfo_G.__Register();
        SlotFramework_CameraUtil_G.__Register();
        SlotFramework_SymbolDefine_G.__Register();
        SlotFramework_MachineStatus_G.__Register();
        SlotFramework_ListX77_G.__Register();
        UnityEngine_Physics_G.__Register();
        UnityEngine_Rect_G.__Register();
        UnityEngine_Color32_G.__Register();
        UnityEngine_AnimatorStateInfo_G.__Register();
        UnityEngine_RaycastHit_G.__Register();
        UnityEngine_Screen_G.__Register();
        UnityEngine_ParticleSystem_ShapeModule_G.__Register();
        UnityEngine_RaycastHit2D_G.__Register();
        UnityEngine_Collision2D_G.__Register();
        UnityEngine_Color_G.__Register();
        UnityEngine_Quaternion_G.__Register();
        UnityEngine_Mathf_G.__Register();
        SlotFramework_PayLineData_G.__Register();
        SlotFramework_ListStr_G.__Register();
        SlotFramework_ListInt_G.__Register();
        SlotFramework_ReelsData_G.__Register();
        SlotFramework_ReelData_G.__Register();
        SlotFramework_PayLinesData_G.__Register();
        SlotFramework_BuildTimeStamp_G.__Register();
        UnityEngine_Purchasing_Product_G.__Register();
        UnityEngine_AnimationCurve_G.__Register();
        SlotFramework_ProjectSetting_G.__Register();
        SlotFramework_AdminManager_G.__Register();
        SlotFramework_DoTweenCustomExtensions_G.__Register();
        SlotFramework_RandomUtil_G.__Register();
        Spine_Unity_ISkeletonDataAssetComponent_G.__Register();
        Spine_Unity_ISkeletonComponent_G.__Register();
        Spine_Unity_IAnimationStateComponent_G.__Register();
        System_Runtime_InteropServices__Attribute_G.__Register();
        UnityEngine_EventSystems_IEventSystemHandler_G.__Register();
        UnityEngine_UI_IMeshModifier_G.__Register();
        ClassSerializer_G.__Register();
        UnityEngine_YieldInstruction_G.__Register();
        UnityEngine_CustomYieldInstruction_G.__Register();
        Spine_Unity_ISkeletonAnimation_G.__Register();
        System_Collections_IDictionary_G.__Register();
        System_Collections_IList_G.__Register();
        UnityEngine_UI_IClipper_G.__Register();
        UnityEngine_ICanvasRaycastFilter_G.__Register();
        UnityEngine_ISerializationCallbackReceiver_G.__Register();
        UnityEngine_Purchasing_IStoreListener_G.__Register();
        System_Runtime_Serialization_IDeserializationCallback_G.__Register();
        System_Runtime_Serialization_ISerializable_G.__Register();
        UnityEngine_UI_IClippable_G.__Register();
        UnityEngine_UI_ILayoutController_G.__Register();
        UnityEngine_UI_ILayoutElement_G.__Register();
        UnityEngine_UI_ICanvasElement_G.__Register();
        UnityEngine_UI_IMaterialModifier_G.__Register();
        UnityEngine_UI_IMaskable_G.__Register();
        // ABSSequentiable is registered here, well before TweenerCore further down the list; each
        // entry only describes its own type.
        DG_Tweening_Core_ABSSequentiable_G.__Register();
        SlotFramework_SymbolPrefab_G.__Register();
        SlotFramework_Expectation_G.__Register();
        SlotFramework_CExpectationData_G.__Register();
        SlotFramework_VirtualReelStrip_G.__Register();
        SlotFramework_CReelDefine_G.__Register();
        SlotFramework_VirtualReelStripSymbol_G.__Register();
        SlotFramework_TimeUtil_G.__Register();
        SlotFramework_SpineHelper_G.__Register();
        SlotFramework_Repeater_G.__Register();
        SlotFramework_VfxHelper_G.__Register();
        SlotFramework_Util_G.__Register();
        SlotFramework_UIHelper_G.__Register();
        SlotFramework_Network_HttpReqRes_G.__Register();
        SlotFramework_CurrentBundleVersion_G.__Register();
        SlotFramework_CustomAudioClip_G.__Register();
        AssetBundles_AssetBundleLoadOperation_G.__Register();
        PlatformBridge_xapi_G.__Register();
        SlotFramework_Network_HttpDelegate_G.__Register();
        SlotFramework_PayLineXmlLoader_G.__Register();
        SlotFramework_PayLineRendererCS_G.__Register();
        SlotFramework_PayLineWinInfo_G.__Register();
        SlotFramework_WaitResOwners_G.__Register();
        SlotFramework_STweener_G.__Register();
        SlotFramework_STweenerParam_G.__Register();
        UnityEngine_SceneManagement_SceneManager_G.__Register();
        galdetra_Test_Framwork_TestPerformance_G.__Register();
        EditorEnv_G.__Register();
        UnityEngine_Debug_G.__Register();
        System_Text_Encoding_G.__Register();
        galdetra_Test_Framwork_TestGeneric7__7_G.__Register();
        FBUserInfo_G.__Register();
        galdetra_Test_Framwork_TestRF_G.__Register();
        UnityEngine_Random_G.__Register();
        galdetra_Test_Framwork_TestMisc_G.__Register();
        UnityEngine_WWWForm_G.__Register();
        UnityEngine_Application_G.__Register();
        UnityEngine_Vector2_G.__Register();
        UnityEngine_Object_G.__Register();
        UnityEngine_Vector3_G.__Register();
        UnityEngine_Resources_G.__Register();
        UnityEngine_Input_G.__Register();
        System_Net_Json_JsonObject_G.__Register();
        UnityEngine_Time_G.__Register();
        LitJson_JsonMapper_G.__Register();
        ObjectPoolExtensions_G.__Register();
        DG_Tweening_TweenExtensions_G.__Register();
        DG_Tweening_ShortcutExtensions_G.__Register();
        Spine_Unity_MeshGenerator_G.__Register();
        DG_Tweening_TweenSettingsExtensions_G.__Register();
        AssetBundles_AssetBundleMan_G.__Register();
        Spine_Pool77_G.__Register();
        UnityEngine_Physics2D_G.__Register();
        Spine_Animation_G.__Register();
        UnityEngine_LayerMask_G.__Register();
        Spine_Skeleton_G.__Register();
        Spine_AnimationState_G.__Register();
        SlotTween_Back_G.__Register();
        SlotTween_Linear_G.__Register();
        UnityEngine_SystemInfo_G.__Register();
        SceneName_G.__Register();
        Vectrosity_VectorLine_G.__Register();
        DG_Tweening_DOVirtual_G.__Register();
        UnityEngine_PlayerPrefs_G.__Register();
        SlotTween_Elastic_G.__Register();
        SlotFramework_GameConfig_G.__Register();
        UnityEngine_EventSystems_IDeselectHandler_G.__Register();
        AssetBundles_AssetBundleLoadOperationPack_G.__Register();
        UnityEngine_EventSystems_IPointerExitHandler_G.__Register();
        UnityEngine_EventSystems_ISelectHandler_G.__Register();
        UnityEngine_EventSystems_IMoveHandler_G.__Register();
        UnityEngine_EventSystems_IPointerEnterHandler_G.__Register();
        UnityEngine_EventSystems_IPointerUpHandler_G.__Register();
        UnityEngine_UI_ILayoutGroup_G.__Register();
        System_Net_Json_JsonCollection_G.__Register();
        UnityEngine_EventSystems_IPointerDownHandler_G.__Register();
        DG_Tweening_Tween_G.__Register();
        UnityEngine_Events_UnityEventBase_G.__Register();
        System_Collections_Specialized_IOrderedDictionary_G.__Register();
        System_SerializableAttribute_G.__Register();
        UnityEngine_EventSystems_IEndDragHandler_G.__Register();
        UnityEngine_EventSystems_IPointerClickHandler_G.__Register();
        UnityEngine_EventSystems_ISubmitHandler_G.__Register();
        UnityEngine_EventSystems_IDragHandler_G.__Register();
        System_Net_Json_JsonArray_G.__Register();
        UnityEngine_EventSystems_IUpdateSelectedHandler_G.__Register();
        UnityEngine_EventSystems_IBeginDragHandler_G.__Register();
        UnityEngine_EventSystems_ICancelHandler_G.__Register();
        UnityEngine_WaitForSeconds_G.__Register();
        UnityEngine_Coroutine_G.__Register();
        UnityEngine_TextAsset_G.__Register();
        UnityEngine_WWW_G.__Register();
        UnityEngine_UI_ILayoutSelfController_G.__Register();
        UnityEngine_AsyncOperation_G.__Register();
        UnityEngine_Material_G.__Register();
        UnityEngine_Sprite_G.__Register();
        System_Collections_Generic_HashSet77_G.__Register();
        UnityEngine_Texture_G.__Register();
        UnityEngine_AudioClip_G.__Register();
        SlotFramework_ADConfig_G.__Register();
        System_Collections_Hashtable_G.__Register();
        UnityEngine_GameObject_G.__Register();
        SlotFramework_LocalPrefs_Login_G.__Register();
        UnityEngine_EventSystems_IInitializePotentialDragHandler_G.__Register();
        UnityEngine_EventSystems_IScrollHandler_G.__Register();
        UnityEngine_Component_G.__Register();
        UnityEngine_Rigidbody2D_G.__Register();
        UnityEngine_Texture2D_G.__Register();
        UnityEngine_Collider_G.__Register();
        UnityEngine_Transform_G.__Register();
        UnityEngine_Events_UnityEvent77_G.__Register();
        UnityEngine_Events_UnityEvent_G.__Register();
        LitJson_IJsonWrapper_G.__Register();
        UnityEngine_ParticleSystem_G.__Register();
        UnityEngine_Behaviour_G.__Register();
        DG_Tweening_Sequence_G.__Register();
        UnityEngine_Renderer_G.__Register();
        DG_Tweening_Tweener_G.__Register();
        UnityEngine_ResourceRequest_G.__Register();
        UnityEngine_Rigidbody_G.__Register();
        UnityEngine_SpriteRenderer_G.__Register();
        UnityEngine_ParticleSystemRenderer_G.__Register();
        // Registers the open generic TweenerCore type together with the four reflection-based
        // method callbacks defined at the end of this file.
        DG_Tweening_Core_TweenerCore7__7_G.__Register();
        UnityEngine_Camera_G.__Register();
        UnityEngine_Canvas_G.__Register();
        UnityEngine_Animator_G.__Register();
        UnityEngine_Collider2D_G.__Register();
        UnityEngine_UI_Button_ButtonClickedEvent_G.__Register();
        UnityEngine_MeshRenderer_G.__Register();
        UnityEngine_MeshCollider_G.__Register();
        UnityEngine_LineRenderer_G.__Register();
        UnityEngine_UI_ScrollRect_ScrollRectEvent_G.__Register();
        UnityEngine_CapsuleCollider_G.__Register();
        UnityEngine_BoxCollider_G.__Register();
        UnityEngine_MonoBehaviour_G.__Register();
        UnityEngine_RectTransform_G.__Register();
        LitJson_JsonData_G.__Register();
        UnityEngine_Animation_G.__Register();
        UnityEngine_SphereCollider_G.__Register();
        UnityEngine_AudioSource_G.__Register();
        SlotFramework_PopupManager_G.__Register();
        SlotFramework_PoupNetwrokErrorBehaviour_G.__Register();
        SlotFramework_PopupVersionBehaviour_G.__Register();
        SlotFramework_PaylineXMLAsset_G.__Register();
        SlotFramework_PopupRoot_G.__Register();
        SlotFramework_PayTable_G.__Register();
        AssetBundles_AssetBundleManList_G.__Register();
        SlotTween_SlotTween_G.__Register();
        UnityEngine_EventSystems_UIBehaviour_G.__Register();
        ScriptAgent_G.__Register();
        FBManager_G.__Register();
        ObjectPool_G.__Register();
        SlotFramework_CustomSoundRes_G.__Register();
        SlotFramework_WaitResponse_G.__Register();
        SlotFramework_AniCurveContainer_G.__Register();
        BaseScene_G.__Register();
        PlatformBridge_xapiListener_G.__Register();
        SlotFramework_SoundManager_G.__Register();
        SlotFramework_PopupMsgBehaviour_G.__Register();
        SlotFramework_OpenURLButton_G.__Register();
        UIExtention_UIImageRectMask_G.__Register();
        SlotFramework_ProgressAni_G.__Register();
        SlotFramework_OneTouchHook_G.__Register();
        SlotFramework_LoungeGauge_G.__Register();
        SlotFramework_MoneyIncrease_G.__Register();
        SlotFramework_MultiCloneEffect_G.__Register();
        SlotFramework_SpriteArray_G.__Register();
        SlotFramework_SpriteChanger_G.__Register();
        SlotFramework_SwitchPop_G.__Register();
        SlotFramework_SplineFly_G.__Register();
        SlotFramework_ProgressTextAni_G.__Register();
        SlotFramework_SceneFade_G.__Register();
        SlotFramework_SlotBGChanger_G.__Register();
        SlotFramework_LocalTouchHook_G.__Register();
        SlotFramework_PageBtnController_G.__Register();
        SlotFramework_PromoBannerCS_G.__Register();
        SlotFramework_SlotIconListItemCS_G.__Register();
        SlotFramework_BonusTextController_G.__Register();
        UnityEngine_BoxCollider2D_G.__Register();
        UnityEngine_CircleCollider2D_G.__Register();
        UnityEngine_PolygonCollider2D_G.__Register();
        TestCallJs_G.__Register();
        UIExtention_CoinBuyItemButton_G.__Register();
        UIExtention_UIRectHole_G.__Register();
        SlotFramework_CountNumber_G.__Register();
        SlotFramework_InAppPurchaser_G.__Register();
        SlotFramework_ControllerBehaviour_G.__Register();
        SlotFramework_BigwinMoneyIncrease_G.__Register();
        SlotFramework_CoinAddEffect_G.__Register();
        SlotFramework_BonusEnterEffect_G.__Register();
        Spine_Unity_SkeletonRenderer_G.__Register();
        SlotFramework_JackpotEnterEffect_G.__Register();
        SlotFramework_SlotCanvasLayer_G.__Register();
        SlotFramework_BuyButtonIcon_G.__Register();
        SlotFramework_BigWinBehaviour_G.__Register();
        SlotFramework_CommonResource_G.__Register();
        SlotFramework_PromoBannerList_G.__Register();
        SlotFramework_SymbolTag_G.__Register();
        SlotFramework_SymbolResourceManager_G.__Register();
        SlotFramework_PopupMaintenanceBehaviour_G.__Register();
        SlotFramework_LoadingMiniGame_G.__Register();
        SlotFramework_JackpotDisplay_G.__Register();
        SlotFramework_PromoBannerUpdater_G.__Register();
        SlotFramework_SymbolAniLayer_G.__Register();
        SlotFramework_KeyInputManager_G.__Register();
        UIExtention_UITween_G.__Register();
        UIExtention_UIListEx_G.__Register();
        UIExtention_TabView_G.__Register();
        UIExtention_UIListExItemBase_G.__Register();
        SlotFramework_AnnounceMsg_G.__Register();
        SlotFramework_UserPictureManager_G.__Register();
        UnityEngine_UI_RectMask2D_G.__Register();
        UnityEngine_UI_ScrollRect_G.__Register();
        SlotTween_SlotTweenArg_G.__Register();
        UnityEngine_UI_Selectable_G.__Register();
        UnityEngine_UI_Graphic_G.__Register();
        Spine_Unity_SkeletonAnimation_G.__Register();
        UnityEngine_UI_ContentSizeFitter_G.__Register();
        UnityEngine_UI_LayoutGroup_G.__Register();
        ResetScene_G.__Register();
        UnityEngine_UI_BaseMeshEffect_G.__Register();
        SlotFramework_SceneSoundRes_G.__Register();
        UIExtention_UIFadeOut_G.__Register();
        SlotFramework_CommonSoundRes_G.__Register();
        UIExtention_UIFadeIn_G.__Register();
        UnityEngine_UI_MaskableGraphic_G.__Register();
        UnityEngine_UI_Button_G.__Register();
        UnityEngine_UI_Shadow_G.__Register();
        UnityEngine_UI_GridLayoutGroup_G.__Register();
        SlotTween_SlotTweenPosY_G.__Register();
        SlotFramework_SlotSoundRes_G.__Register();
        SlotTween_SlotTweenSpin_G.__Register();
        UIExtention_Gradient_G.__Register();
        UnityEngine_UI_InputField_G.__Register();
        UnityEngine_UI_Toggle_G.__Register();
        UnityEngine_UI_Scrollbar_G.__Register();
        UnityEngine_UI_Dropdown_G.__Register();
        UnityEngine_UI_Outline_G.__Register();
        UnityEngine_UI_Text_G.__Register();
        UnityEngine_UI_Image_G.__Register();
    }
}
/// <summary>
/// Registration for a type that the bridge should know about but that exposes no fields,
/// properties, constructors or methods through it.
/// </summary>
public class DG_Tweening_Core_ABSSequentiable_G
{
    public static void __Register()
    {
        // The type is stored as the CLR Type object, so the entry identifies
        // DG.Tweening.Core.ABSSequentiable itself rather than any subclass.
        JSMgr.CallbackInfo o = new JSMgr.CallbackInfo(); o.type = typeof(DG.Tweening.Core.ABSSequentiable);
        // Every member array is allocated with length zero rather than left null, so code reading
        // the entry can iterate any of them without a null check.
        o.fields = new JSMgr.CSCallbackField[0];
        o.properties = new JSMgr.CSCallbackProperty[0];
        o.constructors = new JSMgr.MethodCallBackInfo[0];
        o.methods = new JSMgr.MethodCallBackInfo[0];
        // Appends after any entries already registered, so this entry's index depends on when
        // RegisterAll reaches this call.
        JSMgr.allCallbackInfo.Add(o);
    }
}

/// <summary>
/// Glue for TweenerCore, which is generic in three type arguments. Its members cannot be bound to a
/// closed signature ahead of time, so each callback looks up the real method on the concrete
/// object's type at call time.
/// </summary>
public class DG_Tweening_Core_TweenerCore7__7_G
{
    /// <summary>
    /// Each MethodID pairs a method name with a return type name and an array of parameter type
    /// names. The TypeFlag array has one default-initialized slot per parameter name, so its length
    /// always matches the name array: two here, three for methodID1.
    /// </summary>
    public static MethodID methodID0 = new MethodID("ChangeEndValue", "Tweener", TypeFlag.None, new string[] { "Object", "Boolean" }, new TypeFlag[2]);
    /// <summary>
    /// Describes the three-parameter form (Object, Single, Boolean). The callback that uses it
    /// accepts one, two or three arguments from script and pads the missing trailing ones.
    /// </summary>
    public static MethodID methodID1 = new MethodID("ChangeEndValue", "Tweener", TypeFlag.None, new string[] { "Object", "Single", "Boolean" }, new TypeFlag[3]);
    public static MethodID methodID2 = new MethodID("ChangeStartValue", "Tweener", TypeFlag.None, new string[] { "Object", "Single" }, new TypeFlag[2]);
    /// <summary>
    /// The two leading parameters are typed Object because the real types are the generic arguments
    /// of the concrete tweener, which are only known once an instance exists.
    /// </summary>
    public static MethodID methodID3 = new MethodID("ChangeValues", "Tweener", TypeFlag.None, new string[] { "Object", "Object", "Single" }, new TypeFlag[3]);
    /// <summary>
    /// Callback for the two-parameter ChangeEndValue. It returns true on every path, including when
    /// no method is found and when argc is not 2, so the result does not signal whether an
    /// invocation happened.
    /// </summary>
    private static bool TweenerCoreA3_ChangeEndValue__Object__Boolean(JSVCall vc, int argc)
    {
        // Looks up the MethodInfo on vc.csObj's runtime type, which is a closed TweenerCore, using
        // the description in methodID0. A null result makes the callback return at once without
        // reading any arguments or writing a result.
        System.Reflection.MethodInfo methodInfo = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID0); if (methodInfo == null)
        {
            return true;
        }
        // Only argc 2 is handled. Any other count falls through to the final return and invokes
        // nothing.
        switch (argc)
        {
            case 2: // DG.Tweening.Tweener ChangeEndValue (System.Object,System.Boolean)
                {
                    // getWhatever is used for the first argument because its static type is
                    // object; the actual value must suit the concrete tweener's generic argument
                    // or Invoke will fail.
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    System.Boolean a2 = JSApi.getBooleanS(0);
                    // The objs array must line up with the parameter list of the resolved method:
                    // here index 0 is the new end value and index 1 is the Boolean.
                    object[] objs = new object[] { a1, a2 };
                    // Invokes on the same instance that was used for the lookup and hands the
                    // returned object back to the script side through setObject at index 0.
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
        }
        // Reached only when argc is not 2; nothing is called and no result is written.
        return true;
    }
    /// <summary>
    /// Callback for ChangeEndValue, bound to the full three-parameter signature so that every
    /// shorter call from script can be served by the same MethodInfo.
    /// </summary>
    private static bool TweenerCoreA3_ChangeEndValue__Object__Single__Boolean(JSVCall vc, int argc)
    {
        // Same runtime lookup as the previous callback, but against methodID1. Even a one-argument
        // call still resolves the three-parameter method.
        System.Reflection.MethodInfo methodInfo = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID1); if (methodInfo == null)
        {
            return true;
        }
        switch (argc)
        {
            // With argc 1 only the value is read. The two trailing slots of the three-element
            // array are filled in the next steps.
            case 1: // DG.Tweening.Tweener ChangeEndValue (System.Object)
                {
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    // Type.Missing tells reflection to use each omitted parameter's declared
                    // default. For example, argc 1 gives {a1, Missing, Missing}, which matches the
                    // three-parameter method; it would throw if those parameters had no defaults.
                    object[] objs = new object[] { a1, Type.Missing, Type.Missing };
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
            // With argc 2 the Single is read and only the Boolean slot is left as Type.Missing,
            // giving {a1, a2, Missing}.
            case 2: // DG.Tweening.Tweener ChangeEndValue (System.Object,System.Single)
                {
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    System.Single a2 = JSApi.getSingle(0);
                    object[] objs = new object[] { a1, a2, Type.Missing };
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
            // With argc 3 every argument is read and passed through directly, so no defaults are
            // involved.
            case 3: // DG.Tweening.Tweener ChangeEndValue (System.Object,System.Single,System.Boolean)
                {
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    System.Single a2 = JSApi.getSingle(0);
                    System.Boolean a3 = JSApi.getBooleanS(0);
                    object[] objs = new object[] { a1, a2, a3 };
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
        }
        return true;
    }
    /// <summary>
    /// Callback for ChangeStartValue, following the same scheme: the method is resolved at run time
    /// and a trailing argument left out by script is padded with Type.Missing.
    /// </summary>
    private static bool TweenerCoreA3_ChangeStartValue__Object__Single(JSVCall vc, int argc)
    {
        // Resolved through methodID2, whose parameter names are (Object, Single). A null result
        // returns without touching the argument data.
        System.Reflection.MethodInfo methodInfo = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID2); if (methodInfo == null)
        {
            return true;
        }
        switch (argc)
        {
            // A one-argument call from script still targets the two-parameter method, so the
            // Single slot is filled with Type.Missing.
            case 1: // DG.Tweening.Tweener ChangeStartValue (System.Object)
                {
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    // The array length must remain 2 to match methodID2's parameter count.
                    // Dropping the Missing entry would give a one-element array, which Invoke
                    // rejects for a two-parameter method.
                    object[] objs = new object[] { a1, Type.Missing };
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
            // Both arguments are supplied here, so the array is simply {a1, a2}.
            case 2: // DG.Tweening.Tweener ChangeStartValue (System.Object,System.Single)
                {
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    System.Single a2 = JSApi.getSingle(0);
                    object[] objs = new object[] { a1, a2 };
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
        }
        // Reached for an argc other than 1 or 2; nothing is invoked.
        return true;
    }
    /// <summary>
    /// Callback for ChangeValues, which takes a start value and an end value, both typed Object,
    /// plus an optional Single.
    /// </summary>
    private static bool TweenerCoreA3_ChangeValues__Object__Object__Single(JSVCall vc, int argc)
    {
        // Resolved through methodID3, the three-parameter description, so both the two-argument
        // and the three-argument call forms use the same MethodInfo.
        System.Reflection.MethodInfo methodInfo = GenericTypeCache.getMethod(vc.csObj.GetType(), methodID3); if (methodInfo == null)
        {
            return true;
        }
        switch (argc)
        {
            // Two arguments from script: both values are read and the Single slot is padded.
            case 2: // DG.Tweening.Tweener ChangeValues (System.Object,System.Object)
                {
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    System.Object a2 = JSMgr.datax.getWhatever(0);
                    // For example, a call with a start and an end value becomes {a1, a2, Missing},
                    // and reflection supplies the declared default for the third parameter.
                    object[] objs = new object[] { a1, a2, Type.Missing };
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
            // Full form: the start value, the end value and the Single are passed through
            // unchanged.
            case 3: // DG.Tweening.Tweener ChangeValues (System.Object,System.Object,System.Single)
                {
                    System.Object a1 = JSMgr.datax.getWhatever(0);
                    System.Object a2 = JSMgr.datax.getWhatever(0);
                    System.Single a3 = JSApi.getSingle(0);
                    object[] objs = new object[] { a1, a2, a3 };
                    JSMgr.datax.setObject(0, methodInfo.Invoke(vc.csObj, objs)); return true;
                }
        }
        // Falls through for any argc other than 2 or 3 without invoking.
        return true;
    }
    /// <summary>
    /// Builds the CallbackInfo for the open TweenerCore type. Only methods are exposed; fields,
    /// properties and constructors get empty arrays.
    /// </summary>
    public static void __Register()
    {
        // typeof with empty type arguments yields the open generic definition, so this one entry
        // covers every closed TweenerCore. The callbacks above bridge that gap by resolving
        // methods on the instance's concrete type.
        JSMgr.CallbackInfo o = new JSMgr.CallbackInfo(); o.type = typeof(DG.Tweening.Core.TweenerCore<,,>);
        o.fields = new JSMgr.CSCallbackField[0];
        o.properties = new JSMgr.CSCallbackProperty[0];
        o.constructors = new JSMgr.MethodCallBackInfo[0];
        // Each MethodCallBackInfo pairs one static callback with the name it is listed under.
        // ChangeEndValue appears twice, once for the two-parameter form and once for the
        // three-parameter form, so names here are not unique.
        o.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(TweenerCoreA3_ChangeEndValue__Object__Boolean, "ChangeEndValue"),
            new JSMgr.MethodCallBackInfo(TweenerCoreA3_ChangeEndValue__Object__Single__Boolean, "ChangeEndValue"),
            new JSMgr.MethodCallBackInfo(TweenerCoreA3_ChangeStartValue__Object__Single, "ChangeStartValue"),
            new JSMgr.MethodCallBackInfo(TweenerCoreA3_ChangeValues__Object__Object__Single, "ChangeValues"),
        };
        // Adds the finished entry to the shared list; RegisterAll calls this after the earlier
        // registrations, which fixes its position.
        JSMgr.allCallbackInfo.Add(o);
    }
}
