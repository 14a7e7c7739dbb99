/*
 * Exposes the static tween-setting extension methods of DG.Tweening.TweenSettingsExtensions to a
 * JavaScript runtime through JSMgr. __Register builds one CallbackInfo that pairs each s_M handler
 * delegate with its script-side method name and adds it to JSMgr.allCallbackInfo. Each handler
 * checks the argument count, reads its arguments from JSMgr.datax or JSApi in parameter order, and
 * calls the library method. Non-generic overloads are called directly; generic T overloads are
 * closed at run time by makeGenericMethod from a MethodID and then invoked by reflection. The
 * result goes back through setObject or setWhatever, and every handler returns true on every path.
 * A script function passed where a TweenCallback or EaseFunction is expected is wrapped in a C#
 * delegate and cached in JSMgr under the function's jsObjID.
 */
using System;
public class DG_Tweening_TweenSettingsExtensions_G
{
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S0;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S1;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S2;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S3;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S4;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S5;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S6;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S7;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S8;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S9;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback<System.Int32>> s_S10;
    static JSDataExchangeMgr.DGetV<DG.Tweening.TweenCallback> s_S11;
    static JSDataExchangeMgr.DGetV<DG.Tweening.EaseFunction> s_S12;

    /// <summary>
    /// Each s_M field holds a delegate to one handler below. The numeric suffix matches the
    /// handler's position in the methods array that __Register builds. Overloads that share a
    /// script name, such as the two From handlers, are separate delegates and separate entries in
    /// that array.
    /// </summary>
    static JSMgr.CSCallbackMethod s_M0 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_Append__Sequence__Tween);
    static JSMgr.CSCallbackMethod s_M1 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_AppendCallback__Sequence__TweenCallback);
    static JSMgr.CSCallbackMethod s_M2 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_AppendInterval__Sequence__Single);
    static JSMgr.CSCallbackMethod s_M3 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_FromT1__T);
    static JSMgr.CSCallbackMethod s_M4 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_FromT1__T__Boolean);
    static JSMgr.CSCallbackMethod s_M5 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_Insert__Sequence__Single__Tween);
    static JSMgr.CSCallbackMethod s_M6 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_InsertCallback__Sequence__Single__TweenCallback);
    static JSMgr.CSCallbackMethod s_M7 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_Join__Sequence__Tween);
    static JSMgr.CSCallbackMethod s_M8 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnCompleteT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M9 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnKillT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M10 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnPauseT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M11 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnPlayT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M12 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnRewindT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M13 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnStartT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M14 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnStepCompleteT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M15 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnUpdateT1__T__TweenCallback);
    static JSMgr.CSCallbackMethod s_M16 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_OnWaypointChangeT1__T__TweenCallbackT1_Int32);
    static JSMgr.CSCallbackMethod s_M17 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_Prepend__Sequence__Tween);
    static JSMgr.CSCallbackMethod s_M18 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_PrependCallback__Sequence__TweenCallback);
    static JSMgr.CSCallbackMethod s_M19 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_PrependInterval__Sequence__Single);
    static JSMgr.CSCallbackMethod s_M20 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetAsT1__T__Tween);
    static JSMgr.CSCallbackMethod s_M21 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetAsT1__T__TweenParams);
    static JSMgr.CSCallbackMethod s_M22 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetAutoKillT1__T);
    static JSMgr.CSCallbackMethod s_M23 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetAutoKillT1__T__Boolean);
    static JSMgr.CSCallbackMethod s_M24 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetDelayT1__T__Single);
    static JSMgr.CSCallbackMethod s_M25 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetEaseT1__T__Ease);
    static JSMgr.CSCallbackMethod s_M26 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetEaseT1__T__Ease__Single);
    static JSMgr.CSCallbackMethod s_M27 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetEaseT1__T__Ease__Single__Single);
    static JSMgr.CSCallbackMethod s_M28 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetEaseT1__T__EaseFunction);
    static JSMgr.CSCallbackMethod s_M29 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetEaseT1__T__AnimationCurve);
    static JSMgr.CSCallbackMethod s_M30 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetIdT1__T__Object);
    static JSMgr.CSCallbackMethod s_M31 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetLoopsT1__T__Int32);
    static JSMgr.CSCallbackMethod s_M32 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetLoopsT1__T__Int32__LoopType);
    static JSMgr.CSCallbackMethod s_M33 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Path_PathOptions__AxisConstraint__AxisConstraint);
    static JSMgr.CSCallbackMethod s_M34 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Path_PathOptions__Boolean__AxisConstraint__AxisConstraint);
    static JSMgr.CSCallbackMethod s_M35 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Single_Single_FloatOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M36 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_String_String_StringOptions__Boolean__ScrambleMode__String);
    static JSMgr.CSCallbackMethod s_M37 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Color_Color_ColorOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M38 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Quaternion_Vector3_QuaternionOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M39 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Rect_Rect_RectOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M40 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector2_Vector2_VectorOptions__AxisConstraint__Boolean);
    static JSMgr.CSCallbackMethod s_M41 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector2_Vector2_VectorOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M42 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_Array_Vector3ArrayOptions__AxisConstraint__Boolean);
    static JSMgr.CSCallbackMethod s_M43 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_Array_Vector3ArrayOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M44 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_VectorOptions__AxisConstraint__Boolean);
    static JSMgr.CSCallbackMethod s_M45 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_VectorOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M46 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector4_Vector4_VectorOptions__AxisConstraint__Boolean);
    static JSMgr.CSCallbackMethod s_M47 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector4_Vector4_VectorOptions__Boolean);
    static JSMgr.CSCallbackMethod s_M48 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetRecyclableT1__T);
    static JSMgr.CSCallbackMethod s_M49 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetRecyclableT1__T__Boolean);
    static JSMgr.CSCallbackMethod s_M50 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetRelativeT1__T);
    static JSMgr.CSCallbackMethod s_M51 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetRelativeT1__T__Boolean);
    static JSMgr.CSCallbackMethod s_M52 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetSpeedBasedT1__T);
    static JSMgr.CSCallbackMethod s_M53 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetSpeedBasedT1__T__Boolean);
    static JSMgr.CSCallbackMethod s_M54 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetTargetT1__T__Object);
    static JSMgr.CSCallbackMethod s_M55 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetUpdateT1__T__UpdateType);
    static JSMgr.CSCallbackMethod s_M56 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetUpdateT1__T__UpdateType__Boolean);
    static JSMgr.CSCallbackMethod s_M57 = new JSMgr.CSCallbackMethod(TweenSettingsExtensions_SetUpdateT1__T__Boolean);

    /// <summary>
    /// A MethodID describes one generic overload for JSDataExchangeMgr.makeGenericMethod. It holds
    /// the method name, the return type name and its flag, then two parallel arrays of parameter
    /// type names and flags in parameter order. TypeFlag.IsT marks a position filled by the generic
    /// parameter T. The two arrays must stay the same length. This one describes From with the
    /// single parameter T.
    /// </summary>
    public static MethodID methodID3 = new MethodID("From", "T", TypeFlag.IsT, new String[] {
                                                                                "T"}, new TypeFlag[] {
                                                                                TypeFlag.IsT});
    /// <summary>
    /// Differs from methodID3 only by the trailing Boolean entry. That entry carries TypeFlag.None
    /// because its type is fixed rather than generic. The extra name and flag are the only things
    /// that tell the two From descriptors apart.
    /// </summary>
    public static MethodID methodID4 = new MethodID("From", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Boolean"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// The event-setter descriptors from OnComplete through OnUpdate all have the shape T plus
    /// TweenCallback and differ only in the method-name string. So each handler depends on passing
    /// the descriptor whose name matches the library method it means to close.
    /// </summary>
    public static MethodID methodID8 = new MethodID("OnComplete", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// Same shape as methodID8, naming OnKill; used only by the OnKill handler.
    /// </summary>
    public static MethodID methodID9 = new MethodID("OnKill", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// Same shape as methodID8, naming OnPause; used only by the OnPause handler.
    /// </summary>
    public static MethodID methodID10 = new MethodID("OnPause", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// Same shape as methodID8, naming OnPlay; used only by the OnPlay handler.
    /// </summary>
    public static MethodID methodID11 = new MethodID("OnPlay", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// Same shape as methodID8, naming OnRewind; used only by the OnRewind handler.
    /// </summary>
    public static MethodID methodID12 = new MethodID("OnRewind", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// Same shape as methodID8, naming OnStart; used only by the OnStart handler.
    /// </summary>
    public static MethodID methodID13 = new MethodID("OnStart", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// Same shape as methodID8, naming OnStepComplete; used only by the OnStepComplete handler.
    /// </summary>
    public static MethodID methodID14 = new MethodID("OnStepComplete", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// Same shape as methodID8, naming OnUpdate; used only by the OnUpdate handler.
    /// </summary>
    public static MethodID methodID15 = new MethodID("OnUpdate", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// "TweenCallback`1" is the .NET reflection spelling of a generic type with one type parameter.
    /// TypeFlag.IsGenericType marks the second parameter as a constructed generic type, not as T.
    /// The matching handler builds that argument as TweenCallback&lt;Int32&gt;.
    /// </summary>
    public static MethodID methodID16 = new MethodID("OnWaypointChange", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenCallback`1"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.IsGenericType});
    /// <summary>
    /// The two SetAs descriptors differ only in the second parameter's type name, Tween here and
    /// TweenParams in methodID21. The handlers read that argument with getObject and cast it to the
    /// type named here.
    /// </summary>
    public static MethodID methodID20 = new MethodID("SetAs", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Tween"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// The TweenParams variant of SetAs; its handler casts the second argument to
    /// DG.Tweening.TweenParams before the reflective call.
    /// </summary>
    public static MethodID methodID21 = new MethodID("SetAs", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "TweenParams"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetAutoKill with only the tween parameter. Its handler expects argc to be exactly 2, because
    /// one is subtracted before the check against this single-entry list.
    /// </summary>
    public static MethodID methodID22 = new MethodID("SetAutoKill", "T", TypeFlag.IsT, new String[] {
                                                                                "T"}, new TypeFlag[] {
                                                                                TypeFlag.IsT});
    /// <summary>
    /// SetAutoKill with an explicit Boolean. Its handler reads the flag with JSApi.getBooleanS and
    /// boxes it into the reflection argument array.
    /// </summary>
    public static MethodID methodID23 = new MethodID("SetAutoKill", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Boolean"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetDelay takes a Single after T. Its handler reads the value with JSApi.getSingle, and no
    /// range check on the float is made in this file.
    /// </summary>
    public static MethodID methodID24 = new MethodID("SetDelay", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Single"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// The first of five SetEase descriptors, taking only an Ease enum. The five differ in
    /// parameter count or in the type name of the second parameter, so each handler must pass its
    /// own descriptor.
    /// </summary>
    public static MethodID methodID25 = new MethodID("SetEase", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Ease"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetEase with an Ease and one Single; three entries, so its handler expects argc to be 4.
    /// </summary>
    public static MethodID methodID26 = new MethodID("SetEase", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Ease",
                                                                                "Single"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetEase with an Ease and two Singles. The four-entry list means the handler's branch runs
    /// only when argc is 5.
    /// </summary>
    public static MethodID methodID27 = new MethodID("SetEase", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Ease",
                                                                                "Single",
                                                                                "Single"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None,
                                                                                TypeFlag.None,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetEase taking an EaseFunction delegate. It is flagged None like any fixed type, because
    /// EaseFunction is not generic.
    /// </summary>
    public static MethodID methodID28 = new MethodID("SetEase", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "EaseFunction"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetEase taking a UnityEngine.AnimationCurve, which the handler reads as an object with
    /// getObject.
    /// </summary>
    public static MethodID methodID29 = new MethodID("SetEase", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "AnimationCurve"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetId with an Object identifier. The handler reads both the tween and the id through
    /// getWhatever, so the id arrives boxed as object.
    /// </summary>
    public static MethodID methodID30 = new MethodID("SetId", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Object"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetLoops with a loop count as Int32; two entries, so the handler's branch runs only when
    /// argc is 3.
    /// </summary>
    public static MethodID methodID31 = new MethodID("SetLoops", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Int32"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetLoops with a count and a LoopType enum; three entries, so the handler's branch runs only
    /// when argc is 4.
    /// </summary>
    public static MethodID methodID32 = new MethodID("SetLoops", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Int32",
                                                                                "LoopType"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None,
                                                                                TypeFlag.None});
    /// <summary>
    /// The SetRecyclable, SetRelative and SetSpeedBased pairs each come as a T-only form and a
    /// T-plus-Boolean form. The T-only handler runs only when argc is 2, and the Boolean form only
    /// when argc is 3.
    /// </summary>
    public static MethodID methodID48 = new MethodID("SetRecyclable", "T", TypeFlag.IsT, new String[] {
                                                                                "T"}, new TypeFlag[] {
                                                                                TypeFlag.IsT});
    /// <summary>
    /// The Boolean form of SetRecyclable, paired with methodID48.
    /// </summary>
    public static MethodID methodID49 = new MethodID("SetRecyclable", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Boolean"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// The T-only form of SetRelative, paired with methodID51.
    /// </summary>
    public static MethodID methodID50 = new MethodID("SetRelative", "T", TypeFlag.IsT, new String[] {
                                                                                "T"}, new TypeFlag[] {
                                                                                TypeFlag.IsT});
    /// <summary>
    /// The Boolean form of SetRelative; its handler reads the flag with getBooleanS.
    /// </summary>
    public static MethodID methodID51 = new MethodID("SetRelative", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Boolean"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// The T-only form of SetSpeedBased, paired with methodID53.
    /// </summary>
    public static MethodID methodID52 = new MethodID("SetSpeedBased", "T", TypeFlag.IsT, new String[] {
                                                                                "T"}, new TypeFlag[] {
                                                                                TypeFlag.IsT});
    /// <summary>
    /// The Boolean form of SetSpeedBased.
    /// </summary>
    public static MethodID methodID53 = new MethodID("SetSpeedBased", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Boolean"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetTarget with an Object target. As with SetId, the target is read with getWhatever and
    /// passed on as object.
    /// </summary>
    public static MethodID methodID54 = new MethodID("SetTarget", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Object"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// The first of three SetUpdate descriptors. This one takes an UpdateType enum, read with
    /// JSApi.getEnum.
    /// </summary>
    public static MethodID methodID55 = new MethodID("SetUpdate", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "UpdateType"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetUpdate with an UpdateType and a Boolean. Its three entries mean the handler's branch runs
    /// only when argc is 4.
    /// </summary>
    public static MethodID methodID56 = new MethodID("SetUpdate", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "UpdateType",
                                                                                "Boolean"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None,
                                                                                TypeFlag.None});
    /// <summary>
    /// SetUpdate with only a Boolean after T. This is the same length as methodID55, so the type
    /// name in the second slot, Boolean versus UpdateType, is what separates them.
    /// </summary>
    public static MethodID methodID57 = new MethodID("SetUpdate", "T", TypeFlag.IsT, new String[] {
                                                                                "T",
                                                                                "Boolean"}, new TypeFlag[] {
                                                                                TypeFlag.IsT,
                                                                                TypeFlag.None});
    
    /// <summary>
    /// Holds no state; every member the bridge uses is static, and no instance is needed for
    /// registration or dispatch.
    /// </summary>
    public DG_Tweening_TweenSettingsExtensions_G()
    {

    }

    /// <summary>
    /// Bridges Sequence.Append. The overload is not generic, so argc is compared as it comes, with
    /// nothing subtracted. Both arguments are fetched with getObject in parameter order, and the
    /// returned Sequence is written back with setObject. For any count other than 2, no call is
    /// made and no result is set, yet the handler still returns true.
    /// </summary>
    static bool TweenSettingsExtensions_Append__Sequence__Tween(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			// The casts throw InvalidCastException if the fetched object is non-null but not a
			// Sequence, and likewise for the Tween on the next line.
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			DG.Tweening.Tween a2 = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			var result = DG.Tweening.TweenSettingsExtensions.Append(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }
    /// <summary>
    /// Turns a script function into a TweenCallback. A null wrapper or a jsObjID of 0 gives null,
    /// so the library receives no callback. Otherwise the JSMgr table keyed by jsObjID is checked
    /// first, so passing the same script function again returns the delegate built the first time.
    /// A new closure is built only on a miss.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_AppendCallback_GetDelegate_member1_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        // The closure captures objFunction. When the library later invokes the callback, the
        // script function is called by its id with no extra arguments. The leading 0 is passed
        // unchanged to CallJSFunctionValue.
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        // Storing the new delegate under the id is what lets the lookup above hit on later calls
        // with the same function.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Bridges AppendCallback: reads the Sequence, then resolves the callback argument, then writes
    /// back the Sequence the library returns. It runs only when argc is 2.
    /// </summary>
    static bool TweenSettingsExtensions_AppendCallback__Sequence__TweenCallback(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			// GetJSArg runs the lambda to pick a conversion. If the argument slot holds a script
			// function, it is wrapped or reused through the cached-delegate helper above.
			// Otherwise the value is fetched with getObject and cast, which covers a TweenCallback
			// that already exists on the C# side.
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_AppendCallback_GetDelegate_member1_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			var result = DG.Tweening.TweenSettingsExtensions.AppendCallback(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges AppendInterval; the interval is read as a Single and passed to the library
    /// unchanged.
    /// </summary>
    static bool TweenSettingsExtensions_AppendInterval__Sequence__Single(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			System.Single a2 = (System.Single)JSApi.getSingle(0);
			var result = DG.Tweening.TweenSettingsExtensions.AppendInterval(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Generic bridge for From(T). makeGenericMethod closes the method described by methodID3, with
    /// 1 as the generic-argument count. A null MethodInfo ends the call at once with true and no
    /// result. From has one parameter but the check is on argc - 1, so the branch runs only when
    /// argc is 2.
    /// </summary>
    static bool TweenSettingsExtensions_FromT1__T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID3, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 1)
        {
			// getWhatever and setWhatever move the tween as a plain object, because T is only
			// known at run time. Invoke is given a null target because the extension method is
			// static.
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object[] djs_arg = new System.Object[1];
			djs_arg[0] = a1;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for From(T, Boolean). It closes methodID4 and needs argc of 3, which becomes
    /// 2 after the subtraction. The tween is read first, then the flag.
    /// </summary>
    static bool TweenSettingsExtensions_FromT1__T__Boolean(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID4, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			// The Boolean is boxed into the object array for Invoke, so reflection unboxes it to
			// the bool parameter.
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Bridges Insert with three arguments in parameter order: the Sequence, the insertion time as
    /// a Single, then the Tween. For example, argc 3 runs Insert(a1, a2, a3), while argc 2 sets
    /// nothing.
    /// </summary>
    static bool TweenSettingsExtensions_Insert__Sequence__Single__Tween(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 3)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			System.Single a2 = (System.Single)JSApi.getSingle(0);
			DG.Tweening.Tween a3 = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			var result = DG.Tweening.TweenSettingsExtensions.Insert(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }
    /// <summary>
    /// Same conversion as the AppendCallback helper: null or id 0 gives null, a cached delegate is
    /// reused, and otherwise a new one is built and stored. Here the result becomes the third
    /// argument of InsertCallback.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_InsertCallback_GetDelegate_member6_arg2(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        // Invoking this delegate calls the script function by id, with no arguments forwarded.
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Bridges InsertCallback. It reads the Sequence and the Single time, then resolves the
    /// callback through GetJSArg, and runs only when argc is 3.
    /// </summary>
    static bool TweenSettingsExtensions_InsertCallback__Sequence__Single__TweenCallback(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 3)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			System.Single a2 = (System.Single)JSApi.getSingle(0);
			// A script function is wrapped by the InsertCallback helper above; any other value is
			// fetched as an object and cast to TweenCallback.
			DG.Tweening.TweenCallback a3 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_InsertCallback_GetDelegate_member6_arg2(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			var result = DG.Tweening.TweenSettingsExtensions.InsertCallback(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges Join with a Sequence and a Tween, using the same argument and result handling as
    /// Append.
    /// </summary>
    static bool TweenSettingsExtensions_Join__Sequence__Tween(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			DG.Tweening.Tween a2 = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			var result = DG.Tweening.TweenSettingsExtensions.Join(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }
    /// <summary>
    /// Wraps a script function as the OnComplete TweenCallback. It follows the same null, id-0,
    /// cache-lookup and cache-store steps as the other TweenCallback helpers.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnComplete_GetDelegate_member8_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        // The closure calls the script function by id each time the library fires the completion
        // callback.
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnComplete. It closes methodID8 and needs argc of 3. The tween is read
    /// with getWhatever, and the callback goes through GetJSArg with the helper above.
    /// </summary>
    static bool TweenSettingsExtensions_OnCompleteT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID8, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			// A script function is wrapped; any other value is cast from getObject as an existing
			// TweenCallback.
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnComplete_GetDelegate_member8_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			// The closed method's return value, the same tween typed as T, is handed back untyped
			// with setWhatever.
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function for OnKill, using the same cache-by-jsObjID steps as the other
    /// TweenCallback helpers.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnKill_GetDelegate_member9_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnKill through methodID9. When makeGenericMethod gives null, or argc is
    /// not 3, it returns true without setting a result.
    /// </summary>
    static bool TweenSettingsExtensions_OnKillT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID9, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnKill_GetDelegate_member9_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function for OnPause; null or id 0 gives null, and a cached delegate is
    /// reused when present.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnPause_GetDelegate_member10_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnPause through methodID10. It reads the tween and the callback, invokes
    /// the closed method, and writes back its result.
    /// </summary>
    static bool TweenSettingsExtensions_OnPauseT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID10, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnPause_GetDelegate_member10_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function for OnPlay with the same caching rules as the other TweenCallback
    /// helpers.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnPlay_GetDelegate_member11_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnPlay through methodID11; the branch runs only when argc is 3.
    /// </summary>
    static bool TweenSettingsExtensions_OnPlayT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID11, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnPlay_GetDelegate_member11_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function for OnRewind; the closure forwards no arguments to the script side.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnRewind_GetDelegate_member12_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnRewind through methodID12, with the same argument reading and result
    /// handling as OnComplete.
    /// </summary>
    static bool TweenSettingsExtensions_OnRewindT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID12, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnRewind_GetDelegate_member12_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function for OnStart; repeat calls with the same jsObjID return the stored
    /// delegate.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnStart_GetDelegate_member13_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnStart through methodID13; the branch runs only when argc is 3.
    /// </summary>
    static bool TweenSettingsExtensions_OnStartT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID13, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnStart_GetDelegate_member13_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function for OnStepComplete with the same caching steps as the other helpers.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnStepComplete_GetDelegate_member14_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnStepComplete through methodID14; a null MethodInfo or a different argc
    /// leaves no result.
    /// </summary>
    static bool TweenSettingsExtensions_OnStepCompleteT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID14, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnStepComplete_GetDelegate_member14_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function for OnUpdate. Because the delegate is cached per id, the same script
    /// function supplied again reuses one delegate rather than a fresh closure.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_OnUpdate_GetDelegate_member15_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnUpdate through methodID15, reading the tween with getWhatever and the
    /// callback through GetJSArg.
    /// </summary>
    static bool TweenSettingsExtensions_OnUpdateT1__T__TweenCallback(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID15, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnUpdate_GetDelegate_member15_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function as a TweenCallback&lt;Int32&gt;. The cache lookup and the store are
    /// typed to that delegate type. Null or id 0 still gives null.
    /// </summary>
    static public DG.Tweening.TweenCallback<System.Int32> TweenSettingsExtensions_OnWaypointChange_GetDelegate_member16_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback<System.Int32> fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback<System.Int32>>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        // The closure forwards the int it receives to the script function as an extra argument.
        // For example, if the library invokes it with 3, the script function is called with 3
        // after its id.
        fn_delegate = (System.Int32 value) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, value);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for OnWaypointChange through methodID16. It needs argc of 3, and the callback
    /// argument is resolved as TweenCallback&lt;Int32&gt; rather than the plain TweenCallback.
    /// </summary>
    static bool TweenSettingsExtensions_OnWaypointChangeT1__T__TweenCallbackT1_Int32(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID16, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			// A script function is wrapped by the Int32 helper above; any other value is cast from
			// getObject to TweenCallback<Int32>.
			DG.Tweening.TweenCallback<System.Int32> a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback<System.Int32>>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_OnWaypointChange_GetDelegate_member16_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback<System.Int32>)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Bridges Prepend with a Sequence and a Tween; the returned Sequence is written with setObject
    /// only when argc is 2.
    /// </summary>
    static bool TweenSettingsExtensions_Prepend__Sequence__Tween(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			DG.Tweening.Tween a2 = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			var result = DG.Tweening.TweenSettingsExtensions.Prepend(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }
    /// <summary>
    /// Wraps a script function for PrependCallback, reusing a cached delegate when one is stored
    /// for the same id.
    /// </summary>
    static public DG.Tweening.TweenCallback TweenSettingsExtensions_PrependCallback_GetDelegate_member18_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.TweenCallback fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.TweenCallback>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        fn_delegate = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Bridges PrependCallback: it reads the Sequence, resolves the callback through GetJSArg and
    /// the helper above, and writes back the result.
    /// </summary>
    static bool TweenSettingsExtensions_PrependCallback__Sequence__TweenCallback(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			DG.Tweening.TweenCallback a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.TweenCallback>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_PrependCallback_GetDelegate_member18_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.TweenCallback)JSMgr.datax.getObject(0);}});
			var result = DG.Tweening.TweenSettingsExtensions.PrependCallback(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges PrependInterval; the Single interval is passed through unchanged, as in
    /// AppendInterval.
    /// </summary>
    static bool TweenSettingsExtensions_PrependInterval__Sequence__Single(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Sequence a1 = (DG.Tweening.Sequence)JSMgr.datax.getObject(0);
			System.Single a2 = (System.Single)JSApi.getSingle(0);
			var result = DG.Tweening.TweenSettingsExtensions.PrependInterval(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Generic bridge for SetAs with a Tween source, closed from methodID20. It needs argc of 3,
    /// and the second argument is cast to DG.Tweening.Tween.
    /// </summary>
    static bool TweenSettingsExtensions_SetAsT1__T__Tween(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID20, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.Tween a2 = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetAs with a TweenParams source, closed from methodID21. A non-null
    /// second argument of another type makes the cast throw InvalidCastException before Invoke
    /// runs.
    /// </summary>
    static bool TweenSettingsExtensions_SetAsT1__T__TweenParams(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID21, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.TweenParams a2 = (DG.Tweening.TweenParams)JSMgr.datax.getObject(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetAutoKill(T). Only the tween is read, and the branch runs only when
    /// argc is 2.
    /// </summary>
    static bool TweenSettingsExtensions_SetAutoKillT1__T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID22, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 1)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object[] djs_arg = new System.Object[1];
			djs_arg[0] = a1;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetAutoKill(T, Boolean); the flag follows the tween and the branch needs
    /// argc of 3.
    /// </summary>
    static bool TweenSettingsExtensions_SetAutoKillT1__T__Boolean(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID23, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetDelay. It reads the tween, then a Single delay, and invokes the method
    /// closed from methodID24.
    /// </summary>
    static bool TweenSettingsExtensions_SetDelayT1__T__Single(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID24, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Single a2 = (System.Single)JSApi.getSingle(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetEase(T, Ease). The enum comes from JSApi.getEnum and is cast to
    /// DG.Tweening.Ease before being boxed for Invoke.
    /// </summary>
    static bool TweenSettingsExtensions_SetEaseT1__T__Ease(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID25, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.Ease a2 = (DG.Tweening.Ease)JSApi.getEnum(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetEase(T, Ease, Single). For example, argc 4 becomes 3, and the code
    /// reads the tween, the Ease, then one Single in that order.
    /// </summary>
    static bool TweenSettingsExtensions_SetEaseT1__T__Ease__Single(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID26, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 3)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.Ease a2 = (DG.Tweening.Ease)JSApi.getEnum(0);
			System.Single a3 = (System.Single)JSApi.getSingle(0);
			System.Object[] djs_arg = new System.Object[3];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			djs_arg[2] = a3;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetEase(T, Ease, Single, Single). It needs argc of 5 and reads the two
    /// Single values in parameter order after the Ease.
    /// </summary>
    static bool TweenSettingsExtensions_SetEaseT1__T__Ease__Single__Single(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID27, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 4)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.Ease a2 = (DG.Tweening.Ease)JSApi.getEnum(0);
			System.Single a3 = (System.Single)JSApi.getSingle(0);
			System.Single a4 = (System.Single)JSApi.getSingle(0);
			System.Object[] djs_arg = new System.Object[4];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			djs_arg[2] = a3;
			djs_arg[3] = a4;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }
    /// <summary>
    /// Wraps a script function as an EaseFunction. The caching rules are the same as for the
    /// callback helpers, but this delegate takes four floats and must return one.
    /// </summary>
    static public DG.Tweening.EaseFunction TweenSettingsExtensions_SetEase_GetDelegate_member28_arg1(CSRepresentedObject objFunction)
    {
        if(objFunction == null || objFunction.jsObjID == 0)
        {
            return null;
        }
        DG.Tweening.EaseFunction fn_delegate = JSMgr.getJSFunCSDelegateRel<DG.Tweening.EaseFunction>(objFunction.jsObjID);
	    
        if(fn_delegate != null)
        {
            return fn_delegate;
        }
        // The four float parameters are forwarded in order to the script function.
        fn_delegate = (System.Single time, System.Single duration, System.Single overshootOrAmplitude, System.Single period) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, time, duration, overshootOrAmplitude, period);
        // After the script call returns, the result is read with JSApi.getSingle(2) and returned
        // to the library as the eased value.
        return JSApi.getSingle(2);};
        
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fn_delegate);
        return fn_delegate;
    }

    /// <summary>
    /// Generic bridge for SetEase(T, EaseFunction). It closes methodID28 and resolves the ease
    /// argument through GetJSArg, wrapping a script function with the helper above.
    /// </summary>
    static bool TweenSettingsExtensions_SetEaseT1__T__EaseFunction(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID28, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			// A value that is not a script function is fetched with getObject and cast to
			// EaseFunction.
			DG.Tweening.EaseFunction a2 = JSDataExchangeMgr.GetJSArg<DG.Tweening.EaseFunction>(()=>{if(JSApi.isFunctionS(0)){return TweenSettingsExtensions_SetEase_GetDelegate_member28_arg1(JSApi.getFunctionS(0));}else{return (DG.Tweening.EaseFunction)JSMgr.datax.getObject(0);}});
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetEase(T, AnimationCurve); the curve is fetched with getObject and cast
    /// to UnityEngine.AnimationCurve.
    /// </summary>
    static bool TweenSettingsExtensions_SetEaseT1__T__AnimationCurve(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID29, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			UnityEngine.AnimationCurve a2 = (UnityEngine.AnimationCurve)JSMgr.datax.getObject(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetId. The tween and the id are both read with getWhatever, so the id
    /// reaches SetId as whatever object the bridge produced.
    /// </summary>
    static bool TweenSettingsExtensions_SetIdT1__T__Object(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID30, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object a2 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetLoops(T, Int32); the count is read with JSApi.getInt32 and needs argc
    /// of 3.
    /// </summary>
    static bool TweenSettingsExtensions_SetLoopsT1__T__Int32(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID31, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Int32 a2 = (System.Int32)JSApi.getInt32(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetLoops(T, Int32, LoopType). The enum read with getEnum is cast to
    /// DG.Tweening.LoopType and follows the count.
    /// </summary>
    static bool TweenSettingsExtensions_SetLoopsT1__T__Int32__LoopType(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID32, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 3)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Int32 a2 = (System.Int32)JSApi.getInt32(0);
			DG.Tweening.LoopType a3 = (DG.Tweening.LoopType)JSApi.getEnum(0);
			System.Object[] djs_arg = new System.Object[3];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			djs_arg[2] = a3;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Bridges the path-tween SetOptions overloads whose first option is an AxisConstraint. It
    /// branches on argc: 2 calls the overload with one AxisConstraint, and 3 calls the one with
    /// two. Any other count makes no call and sets no result.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Path_PathOptions__AxisConstraint__AxisConstraint(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			// The fetched object must be a TweenerCore<Vector3, Path, PathOptions>; a non-null
			// object of another tweener type makes this cast throw.
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 3)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			DG.Tweening.AxisConstraint a3 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges the path-tween SetOptions overloads that start with a Boolean. argc 2 passes only
    /// the flag, 3 adds one AxisConstraint, and 4 adds a second. The arguments are read in that
    /// order each time.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Path_PathOptions__Boolean__AxisConstraint__AxisConstraint(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 3)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			DG.Tweening.AxisConstraint a3 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 4)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,DG.Tweening.Plugins.Core.PathCore.Path,DG.Tweening.Plugins.Options.PathOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			DG.Tweening.AxisConstraint a3 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			DG.Tweening.AxisConstraint a4 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3, a4);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a float tweener; only the two-argument form, with a Boolean, is
    /// handled.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Single_Single_FloatOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<System.Single,System.Single,DG.Tweening.Plugins.Options.FloatOptions> a1 = (DG.Tweening.Core.TweenerCore<System.Single,System.Single,DG.Tweening.Plugins.Options.FloatOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a string tweener. argc 2 passes the Boolean, 3 adds a ScrambleMode,
    /// and 4 also adds a string. Each larger form reads the same leading arguments before the new
    /// one.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_String_String_StringOptions__Boolean__ScrambleMode__String(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions> a1 = (DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 3)
        {
			DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions> a1 = (DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			DG.Tweening.ScrambleMode a3 = (DG.Tweening.ScrambleMode)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 4)
        {
			DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions> a1 = (DG.Tweening.Core.TweenerCore<System.String,System.String,DG.Tweening.Plugins.Options.StringOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			DG.Tweening.ScrambleMode a3 = (DG.Tweening.ScrambleMode)JSApi.getEnum(0);
			// The string comes from JSApi.getStringS and is passed as the fourth argument.
			System.String a4 = (System.String)JSApi.getStringS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3, a4);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a Color tweener, handling only the Boolean form with argc 2.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Color_Color_ColorOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Color,UnityEngine.Color,DG.Tweening.Plugins.Options.ColorOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a Quaternion tweener. It accepts argc 1 or 2; when the script omits
    /// the flag, the literal true is passed in its place.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Quaternion_Vector3_QuaternionOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 1)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Vector3,DG.Tweening.Plugins.Options.QuaternionOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Vector3,DG.Tweening.Plugins.Options.QuaternionOptions>)JSMgr.datax.getObject(0);
			// With argc 1, the Boolean argument is supplied here as true, so the library's
			// two-argument overload is still the one called.
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, true);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Vector3,DG.Tweening.Plugins.Options.QuaternionOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Vector3,DG.Tweening.Plugins.Options.QuaternionOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a Rect tweener; only argc 2 with a Boolean runs.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Rect_Rect_RectOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Rect,UnityEngine.Rect,DG.Tweening.Plugins.Options.RectOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Rect,UnityEngine.Rect,DG.Tweening.Plugins.Options.RectOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a Vector2 tweener with an AxisConstraint. argc 2 passes the
    /// constraint alone, and argc 3 adds a Boolean after it.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector2_Vector2_VectorOptions__AxisConstraint__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 3)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			System.Boolean a3 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges the Boolean-only SetOptions for a Vector2 tweener; it runs only when argc is 2.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector2_Vector2_VectorOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector2,UnityEngine.Vector2,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a Vector3-array tweener with an AxisConstraint, plus an optional
    /// Boolean when argc is 3.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_Array_Vector3ArrayOptions__AxisConstraint__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 3)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			System.Boolean a3 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges the Boolean-only SetOptions for a Vector3-array tweener; it runs only when argc is
    /// 2.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_Array_Vector3ArrayOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3[],DG.Tweening.Plugins.Options.Vector3ArrayOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a Vector3 tweener. argc 2 passes an AxisConstraint, and argc 3 passes
    /// it followed by a Boolean.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_VectorOptions__AxisConstraint__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 3)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			System.Boolean a3 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges the Boolean-only SetOptions for a Vector3 tweener; it runs only when argc is 2.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector3_Vector3_VectorOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector3,UnityEngine.Vector3,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges SetOptions for a Vector4 tweener with an AxisConstraint and an optional trailing
    /// Boolean, chosen by argc 2 or 3.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector4_Vector4_VectorOptions__AxisConstraint__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        else if (__argc == 3)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			DG.Tweening.AxisConstraint a2 = (DG.Tweening.AxisConstraint)JSApi.getEnum(0);
			System.Boolean a3 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2, a3);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Bridges the Boolean-only SetOptions for a Vector4 tweener; other counts leave no result.
    /// </summary>
    static bool TweenSettingsExtensions_SetOptions__TweenerCoreT3_Vector4_Vector4_VectorOptions__Boolean(JSVCall vc, int argc)
    {
        int __argc = argc;
        if (__argc == 2)
        {
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions> a1 = (DG.Tweening.Core.TweenerCore<UnityEngine.Vector4,UnityEngine.Vector4,DG.Tweening.Plugins.Options.VectorOptions>)JSMgr.datax.getObject(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			var result = DG.Tweening.TweenSettingsExtensions.SetOptions(a1, a2);
			JSMgr.datax.setObject(0, result);
        }
        return true; ;
    }

    /// <summary>
    /// Generic bridge for SetRecyclable(T), closed from methodID48. Only the tween is passed, so
    /// the branch runs only when argc is 2.
    /// </summary>
    static bool TweenSettingsExtensions_SetRecyclableT1__T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID48, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 1)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object[] djs_arg = new System.Object[1];
			djs_arg[0] = a1;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetRecyclable(T, Boolean), closed from methodID49. It reads the tween,
    /// then the flag, and needs argc of 3.
    /// </summary>
    static bool TweenSettingsExtensions_SetRecyclableT1__T__Boolean(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID49, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetRelative(T); it passes a one-element argument array to Invoke.
    /// </summary>
    static bool TweenSettingsExtensions_SetRelativeT1__T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID50, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 1)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object[] djs_arg = new System.Object[1];
			djs_arg[0] = a1;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetRelative(T, Boolean); the flag is read with getBooleanS and boxed for
    /// Invoke.
    /// </summary>
    static bool TweenSettingsExtensions_SetRelativeT1__T__Boolean(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID51, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetSpeedBased(T), closed from methodID52; the branch runs only when argc
    /// is 2.
    /// </summary>
    static bool TweenSettingsExtensions_SetSpeedBasedT1__T(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID52, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 1)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object[] djs_arg = new System.Object[1];
			djs_arg[0] = a1;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetSpeedBased(T, Boolean), closed from methodID53; the branch runs only
    /// when argc is 3.
    /// </summary>
    static bool TweenSettingsExtensions_SetSpeedBasedT1__T__Boolean(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID53, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetTarget. The target is read with getWhatever, like the tween, and
    /// passed as object.
    /// </summary>
    static bool TweenSettingsExtensions_SetTargetT1__T__Object(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID54, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object a2 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetUpdate(T, UpdateType). The enum from getEnum is cast to
    /// DG.Tweening.UpdateType, and the branch needs argc of 3.
    /// </summary>
    static bool TweenSettingsExtensions_SetUpdateT1__T__UpdateType(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID55, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.UpdateType a2 = (DG.Tweening.UpdateType)JSApi.getEnum(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetUpdate(T, UpdateType, Boolean). It reads the tween, the enum and the
    /// flag in order, and needs argc of 4.
    /// </summary>
    static bool TweenSettingsExtensions_SetUpdateT1__T__UpdateType__Boolean(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID56, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 3)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			DG.Tweening.UpdateType a2 = (DG.Tweening.UpdateType)JSApi.getEnum(0);
			System.Boolean a3 = (System.Boolean)JSApi.getBooleanS(0);
			System.Object[] djs_arg = new System.Object[3];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			djs_arg[2] = a3;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

    /// <summary>
    /// Generic bridge for SetUpdate(T, Boolean). It has the same argc as the UpdateType form, and
    /// each handler closes its own descriptor, methodID57 here and methodID55 there.
    /// </summary>
    static bool TweenSettingsExtensions_SetUpdateT1__T__Boolean(JSVCall vc, int argc)
    {
        System.Reflection.MethodInfo __mi = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenSettingsExtensions), methodID57, 1);
        if (__mi == null)
        {
            return true;
        }
        int __argc = argc - 1;
        if (__argc == 2)
        {
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever(0);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS(0);
			System.Object[] djs_arg = new System.Object[2];
			djs_arg[0] = a1;
			djs_arg[1] = a2;
			JSMgr.datax.setWhatever(0, __mi.Invoke(null, djs_arg));
        }
        return true; 
    }

	/// <summary>
	/// Builds the registration record for TweenSettingsExtensions and hands it to JSMgr. The record
	/// declares no fields, properties or constructors, only methods. Each method entry pairs one
	/// s_M delegate with the script-visible name.
	/// </summary>
	public static void __Register()
	{
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
        // The record is tied to the library's extension class, not to this bridge class.
        ci.type = typeof(DG.Tweening.TweenSettingsExtensions);
        ci.fields = new JSMgr.CSCallbackField[]{};
        ci.properties = new JSMgr.CSCallbackProperty[]{};
        ci.constructors = new JSMgr.MethodCallBackInfo[]{};
        // Entries run from s_M0 to s_M57 in order, 58 in all, so position i holds s_Mi. Overloads
        // appear as consecutive entries with the same name, for example five SetEase entries and
        // fifteen SetOptions entries.
        ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(s_M0, "Append"),
															new JSMgr.MethodCallBackInfo(s_M1, "AppendCallback"),
															new JSMgr.MethodCallBackInfo(s_M2, "AppendInterval"),
															new JSMgr.MethodCallBackInfo(s_M3, "From"),
															new JSMgr.MethodCallBackInfo(s_M4, "From"),
															new JSMgr.MethodCallBackInfo(s_M5, "Insert"),
															new JSMgr.MethodCallBackInfo(s_M6, "InsertCallback"),
															new JSMgr.MethodCallBackInfo(s_M7, "Join"),
															new JSMgr.MethodCallBackInfo(s_M8, "OnComplete"),
															new JSMgr.MethodCallBackInfo(s_M9, "OnKill"),
															new JSMgr.MethodCallBackInfo(s_M10, "OnPause"),
															new JSMgr.MethodCallBackInfo(s_M11, "OnPlay"),
															new JSMgr.MethodCallBackInfo(s_M12, "OnRewind"),
															new JSMgr.MethodCallBackInfo(s_M13, "OnStart"),
															new JSMgr.MethodCallBackInfo(s_M14, "OnStepComplete"),
															new JSMgr.MethodCallBackInfo(s_M15, "OnUpdate"),
															new JSMgr.MethodCallBackInfo(s_M16, "OnWaypointChange"),
															new JSMgr.MethodCallBackInfo(s_M17, "Prepend"),
															new JSMgr.MethodCallBackInfo(s_M18, "PrependCallback"),
															new JSMgr.MethodCallBackInfo(s_M19, "PrependInterval"),
															new JSMgr.MethodCallBackInfo(s_M20, "SetAs"),
															new JSMgr.MethodCallBackInfo(s_M21, "SetAs"),
															new JSMgr.MethodCallBackInfo(s_M22, "SetAutoKill"),
															new JSMgr.MethodCallBackInfo(s_M23, "SetAutoKill"),
															new JSMgr.MethodCallBackInfo(s_M24, "SetDelay"),
															new JSMgr.MethodCallBackInfo(s_M25, "SetEase"),
															new JSMgr.MethodCallBackInfo(s_M26, "SetEase"),
															new JSMgr.MethodCallBackInfo(s_M27, "SetEase"),
															new JSMgr.MethodCallBackInfo(s_M28, "SetEase"),
															new JSMgr.MethodCallBackInfo(s_M29, "SetEase"),
															new JSMgr.MethodCallBackInfo(s_M30, "SetId"),
															new JSMgr.MethodCallBackInfo(s_M31, "SetLoops"),
															new JSMgr.MethodCallBackInfo(s_M32, "SetLoops"),
															new JSMgr.MethodCallBackInfo(s_M33, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M34, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M35, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M36, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M37, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M38, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M39, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M40, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M41, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M42, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M43, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M44, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M45, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M46, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M47, "SetOptions"),
															new JSMgr.MethodCallBackInfo(s_M48, "SetRecyclable"),
															new JSMgr.MethodCallBackInfo(s_M49, "SetRecyclable"),
															new JSMgr.MethodCallBackInfo(s_M50, "SetRelative"),
															new JSMgr.MethodCallBackInfo(s_M51, "SetRelative"),
															new JSMgr.MethodCallBackInfo(s_M52, "SetSpeedBased"),
															new JSMgr.MethodCallBackInfo(s_M53, "SetSpeedBased"),
															new JSMgr.MethodCallBackInfo(s_M54, "SetTarget"),
															new JSMgr.MethodCallBackInfo(s_M55, "SetUpdate"),
															new JSMgr.MethodCallBackInfo(s_M56, "SetUpdate"),
															new JSMgr.MethodCallBackInfo(s_M57, "SetUpdate"),
														};

        // Appends the finished record to JSMgr's shared list of callback information.
        JSMgr.allCallbackInfo.Add(ci);
	}

}
