/*
 * Exposes STweenerParam to a JavaScript side through JSMgr callbacks. __Register puts one
 * constructor callback, eleven property callbacks and one callback per setter overload into a
 * CallbackInfo, then adds it to JSMgr.allCallbackInfo. The property callbacks hand field values
 * out through slot 0. Each method callback casts vc.csObj to STweenerParam, reads its single
 * argument from slot 0 and calls the setter. It then writes the returned instance, which is the
 * same object, back to slot 0.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

public class SlotFramework_STweenerParam_G
{
    static bool STweenerParam_STweenerParam(JSVCall vc, int argc)
    {
        // Slot 0 holds the script-side object id, and the decrement leaves argc counting only the
        // remaining constructor arguments.
        int jsObjID = JSApi.getObject(0);
        JSApi.attachFinalizerObject(jsObjID);
        --argc;
        // STweenerParam has only a parameterless constructor, so a C# instance is created and
        // linked to the id only when no further arguments came. Otherwise nothing is linked, yet
        // the callback still returns true.
        if (argc == 0)
        {
            JSMgr.addJSCSRel(jsObjID, new STweenerParam(), false);
        }
        return true;
    }

    /// <summary>
    /// Property callbacks only read: each copies one field of the bound instance into slot 0, and
    /// none writes a value back to it.
    /// </summary>
    static void STweenerParam_gs_bWorldSpace(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSApi.setBooleanS(0, param.gs_bWorldSpace);
    }

    static void STweenerParam_gs_eEaseType(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSApi.setEnum(0, (int)param.gs_eEaseType);
    }

    static void STweenerParam_gs_fDelay(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSApi.setSingle(0, param.gs_fDelay);
    }

    static void STweenerParam_gs_fDuration(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        // Boxing a null float? gives a null reference and a set one gives a boxed float, so the
        // script side sees either null or a plain number.
        JSMgr.datax.setObject(0, param.gs_fDuration);
    }

    static void STweenerParam_gs_oAnimCurve(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSMgr.datax.setObject(0, param.gs_oAnimCurve);
    }

    static void STweenerParam_gs_vMoveFrom(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        // Same boxing rule as gs_fDuration: an unset start position reaches slot 0 as null, and a
        // set one as a boxed Vector3.
        JSMgr.datax.setObject(0, param.gs_vMoveFrom);
    }

    static void STweenerParam_gs_vMoveTo(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSMgr.datax.setObject(0, param.gs_vMoveTo);
    }

    static void STweenerParam_gs_vRotateFrom(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSMgr.datax.setObject(0, param.gs_vRotateFrom);
    }

    static void STweenerParam_gs_vRotateTo(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSMgr.datax.setObject(0, param.gs_vRotateTo);
    }

    static void STweenerParam_gs_vScaleFrom(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSMgr.datax.setObject(0, param.gs_vScaleFrom);
    }

    static void STweenerParam_gs_vScaleTo(JSVCall vc)
    {
        STweenerParam param = (STweenerParam)vc.csObj;
        JSMgr.datax.setObject(0, param.gs_vScaleTo);
    }

    static bool STweenerParam_Delay__Single(JSVCall vc, int argc)
    {
        // Any argument count other than one skips the call and writes nothing to slot 0, while the
        // callback still returns true. The same holds for every setter callback below.
        if (argc == 1)
        {
            float delay = JSApi.getSingle(0);
            // Delay returns the same instance it was called on, so slot 0 receives the bound
            // object itself after gs_fDelay is set.
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).Delay(delay));
        }
        return true;
    }

    static bool STweenerParam_Duration__Single(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            float duration = JSApi.getSingle(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).Duration(duration));
        }
        return true;
    }

    static bool STweenerParam_EaseType__Ease(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // The integer is cast to Ease without a range check, so any value from the script side
            // is stored, including ones that name no Ease member.
            Ease easeType = (Ease)JSApi.getEnum(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).EaseType(easeType));
        }
        return true;
    }

    static bool STweenerParam_EaseType__AnimationCurve(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // This is a reference cast: a null argument stores a null curve, while an object of
            // another type throws InvalidCastException.
            AnimationCurve curve = (AnimationCurve)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).EaseType(curve));
        }
        return true;
    }

    static bool STweenerParam_MoveFrom__Transform(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // A null Transform passes the cast but makes MoveFrom throw when it reads position,
            // before gs_vMoveFrom changes.
            Transform trans = (Transform)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).MoveFrom(trans));
        }
        return true;
    }

    static bool STweenerParam_MoveFrom__Vector3(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // Unboxing to Vector3 throws NullReferenceException for null and InvalidCastException
            // for any other boxed type, so the argument must arrive as an actual Vector3.
            Vector3 pos = (Vector3)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).MoveFrom(pos));
        }
        return true;
    }

    static bool STweenerParam_MoveTo__Transform(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Transform trans = (Transform)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).MoveTo(trans));
        }
        return true;
    }

    static bool STweenerParam_MoveTo__Vector3(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Vector3 pos = (Vector3)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).MoveTo(pos));
        }
        return true;
    }

    static bool STweenerParam_RotateFrom__Transform(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // The Transform overload copies eulerAngles at this moment, so later rotation of that
            // Transform is not tracked.
            Transform trans = (Transform)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).RotateFrom(trans));
        }
        return true;
    }

    static bool STweenerParam_RotateFrom__Vector3(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Vector3 eulerAngle = (Vector3)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).RotateFrom(eulerAngle));
        }
        return true;
    }

    static bool STweenerParam_RotateTo__Transform(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Transform trans = (Transform)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).RotateTo(trans));
        }
        return true;
    }

    static bool STweenerParam_RotateTo__Vector3(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Vector3 eulerAngle = (Vector3)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).RotateTo(eulerAngle));
        }
        return true;
    }

    static bool STweenerParam_ScaleFrom__Transform(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // Copies localScale rather than a world scale, matching ScaleFrom(Transform).
            Transform trans = (Transform)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).ScaleFrom(trans));
        }
        return true;
    }

    static bool STweenerParam_ScaleFrom__Vector3(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Vector3 scale = (Vector3)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).ScaleFrom(scale));
        }
        return true;
    }

    static bool STweenerParam_ScaleTo__Transform(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Transform trans = (Transform)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).ScaleTo(trans));
        }
        return true;
    }

    static bool STweenerParam_ScaleTo__Vector3(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            Vector3 scale = (Vector3)JSMgr.datax.getObject(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).ScaleTo(scale));
        }
        return true;
    }

    static bool STweenerParam_UseWorldSpace__Boolean(JSVCall vc, int argc)
    {
        if (argc == 1)
        {
            // Sets only the flag; no stored position or angle is recomputed.
            bool worldSpace = JSApi.getBooleanS(0);
            JSMgr.datax.setObject(0, ((STweenerParam)vc.csObj).UseWorldSpace(worldSpace));
        }
        return true;
    }

    public static void __Register()
    {
        JSMgr.CallbackInfo info = new JSMgr.CallbackInfo();
        info.type = typeof(STweenerParam);
        // No fields are registered; the public fields of STweenerParam reach the script side
        // through the property callbacks instead.
        info.fields = new JSMgr.CSCallbackField[0];
        info.properties = new JSMgr.CSCallbackProperty[]
        {
            STweenerParam_gs_bWorldSpace,
            STweenerParam_gs_eEaseType,
            STweenerParam_gs_fDelay,
            STweenerParam_gs_fDuration,
            STweenerParam_gs_oAnimCurve,
            STweenerParam_gs_vMoveFrom,
            STweenerParam_gs_vMoveTo,
            STweenerParam_gs_vRotateFrom,
            STweenerParam_gs_vRotateTo,
            STweenerParam_gs_vScaleFrom,
            STweenerParam_gs_vScaleTo,
        };
        info.constructors = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(STweenerParam_STweenerParam, ".ctor"),
        };
        // Overloads appear as separate entries under one shared name, such as the two EaseType
        // entries. They differ only in the type they take from slot 0.
        info.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(STweenerParam_Delay__Single, "Delay"),
            new JSMgr.MethodCallBackInfo(STweenerParam_Duration__Single, "Duration"),
            new JSMgr.MethodCallBackInfo(STweenerParam_EaseType__Ease, "EaseType"),
            new JSMgr.MethodCallBackInfo(STweenerParam_EaseType__AnimationCurve, "EaseType"),
            new JSMgr.MethodCallBackInfo(STweenerParam_MoveFrom__Transform, "MoveFrom"),
            new JSMgr.MethodCallBackInfo(STweenerParam_MoveFrom__Vector3, "MoveFrom"),
            new JSMgr.MethodCallBackInfo(STweenerParam_MoveTo__Transform, "MoveTo"),
            new JSMgr.MethodCallBackInfo(STweenerParam_MoveTo__Vector3, "MoveTo"),
            new JSMgr.MethodCallBackInfo(STweenerParam_RotateFrom__Transform, "RotateFrom"),
            new JSMgr.MethodCallBackInfo(STweenerParam_RotateFrom__Vector3, "RotateFrom"),
            new JSMgr.MethodCallBackInfo(STweenerParam_RotateTo__Transform, "RotateTo"),
            new JSMgr.MethodCallBackInfo(STweenerParam_RotateTo__Vector3, "RotateTo"),
            new JSMgr.MethodCallBackInfo(STweenerParam_ScaleFrom__Transform, "ScaleFrom"),
            new JSMgr.MethodCallBackInfo(STweenerParam_ScaleFrom__Vector3, "ScaleFrom"),
            new JSMgr.MethodCallBackInfo(STweenerParam_ScaleTo__Transform, "ScaleTo"),
            new JSMgr.MethodCallBackInfo(STweenerParam_ScaleTo__Vector3, "ScaleTo"),
            new JSMgr.MethodCallBackInfo(STweenerParam_UseWorldSpace__Boolean, "UseWorldSpace"),
        };
        // Until __Register runs, JSMgr.allCallbackInfo has no entry for STweenerParam from this
        // class.
        JSMgr.allCallbackInfo.Add(info);
    }
}
