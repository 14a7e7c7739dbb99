/*
 * Exposes UnityEngine.UI.Image to script code through static callbacks that __Register collects
 * into one JSMgr.CallbackInfo added to JSMgr.allCallbackInfo. Property callbacks for writable
 * properties check vc.bGet: a get casts vc.csObj to Image and writes the value to the return slot,
 * and a set reads the argument and assigns it. Read-only properties only ever write the return
 * slot. Method callbacks check the argument count, read arguments in order, call the Image and
 * write any result. Numbers, booleans and enums go through typed JSApi calls, while Unity objects
 * pass through JSMgr.datax.
 */
using System;

/// <summary>
/// Holds no instance state; every member is static, and each callback reaches its Image through the
/// JSVCall it receives, except the static default material property.
/// </summary>
public class UnityEngine_UI_Image_G
{
    /// <summary>
    /// One delegate per property callback, created once in these static fields so __Register lists
    /// the same instances; each takes only the JSVCall, because the direction comes from vc.bGet.
    /// </summary>
    static JSMgr.CSCallbackProperty
        s_Image_alphaHitTestMinimumThreshold = Image_alphaHitTestMinimumThreshold,
        s_Image_fillAmount = Image_fillAmount,
        s_Image_fillCenter = Image_fillCenter,
        s_Image_fillClockwise = Image_fillClockwise,
        s_Image_fillMethod = Image_fillMethod,
        s_Image_fillOrigin = Image_fillOrigin,
        s_Image_flexibleHeight = Image_flexibleHeight,
        s_Image_flexibleWidth = Image_flexibleWidth,
        s_Image_hasBorder = Image_hasBorder,
        s_Image_layoutPriority = Image_layoutPriority,
        s_Image_mainTexture = Image_mainTexture,
        s_Image_material = Image_material,
        s_Image_minHeight = Image_minHeight,
        s_Image_minWidth = Image_minWidth,
        s_Image_overrideSprite = Image_overrideSprite,
        s_Image_pixelsPerUnit = Image_pixelsPerUnit,
        s_Image_preferredHeight = Image_preferredHeight,
        s_Image_preferredWidth = Image_preferredWidth,
        s_Image_preserveAspect = Image_preserveAspect,
        s_Image_sprite = Image_sprite,
        s_Image_type = Image_type,
        s_Image_defaultETC1GraphicMaterial = Image_defaultETC1GraphicMaterial;

    /// <summary>
    /// Method callbacks also receive argc and return bool; each one shown returns true whatever the
    /// count.
    /// </summary>
    static JSMgr.CSCallbackMethod
           s_Image_CalculateLayoutInputHorizontal = Image_CalculateLayoutInputHorizontal,
        s_Image_CalculateLayoutInputVertical = Image_CalculateLayoutInputVertical,
        s_Image_IsRaycastLocationValid__Vector2__Camera = Image_IsRaycastLocationValid__Vector2__Camera,
        s_Image_OnAfterDeserialize = Image_OnAfterDeserialize,
        s_Image_OnBeforeSerialize = Image_OnBeforeSerialize,
        s_Image_SetNativeSize = Image_SetNativeSize;

    /// <summary>
    /// Round-trips a float: a get writes the current threshold with setSingle, and a set reads one
    /// with getSingle and stores it on the Image.
    /// </summary>
    static void Image_alphaHitTestMinimumThreshold(JSVCall vc)
    {
        // vc.bGet picks the direction; anything other than a get is treated as an assignment, so
        // these two branches cover both accessors.
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            float a = (System.Single)(o.alphaHitTestMinimumThreshold);
            JSApi.setSingle((int)JSApi.SetType.Rval, a);
        }
        else
        {
            float a = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.alphaHitTestMinimumThreshold = a;
        }
    }

    /// <summary>
    /// Unity's Image clamps fillAmount to the 0 to 1 range when it is set, so a script that assigns
    /// 1.5 reads back 1 on the next get.
    /// </summary>
    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_fillAmount(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            float a = (System.Single)(o.fillAmount);
            JSApi.setSingle((int)JSApi.SetType.Rval, a);
        }
        else
        {
            float a = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.fillAmount = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_fillCenter(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            bool a = (System.Boolean)(o.fillCenter);
            JSApi.setBooleanS((int)JSApi.SetType.Rval, a);
        }
        else
        {
            bool a = JSApi.getBooleanS((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.fillCenter = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_fillClockwise(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            bool a = (System.Boolean)(o.fillClockwise);
            JSApi.setBooleanS((int)JSApi.SetType.Rval, a);
        }
        else
        {
            bool a = JSApi.getBooleanS((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.fillClockwise = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_fillMethod(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            UnityEngine.UI.Image.FillMethod a = (UnityEngine.UI.Image.FillMethod)(o.fillMethod);
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)a);
        }
        else
        {
            // Enums cross as integers: getEnum yields an int that is cast to FillMethod, and the
            // getter sends (int)a back, so script code works with the numeric values of the enum
            // members; the cast itself does not check that the number names a declared member.
            UnityEngine.UI.Image.FillMethod a = (UnityEngine.UI.Image.FillMethod)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.fillMethod = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_fillOrigin(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            System.Int32 a = (System.Int32)(o.fillOrigin);
            JSApi.setInt32((int)JSApi.SetType.Rval, a);
        }
        else
        {
            // fillOrigin is a plain int on Image, so it uses getInt32 and setInt32 rather than the
            // enum calls; which side a number means depends on the current fillMethod.
            System.Int32 a = (System.Int32)JSApi.getInt32((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.fillOrigin = a;
        }
    }

    /// <summary>
    /// Read-only on the script side: vc.bGet is not checked, so even a set call only writes the
    /// current value to the return slot and changes nothing. The other read-only layout properties
    /// below follow the same shape.
    /// </summary>
    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_flexibleHeight(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        float a = (System.Single)(o.flexibleHeight);
        JSApi.setSingle((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_flexibleWidth(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        float a = (System.Single)(o.flexibleWidth);
        JSApi.setSingle((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_hasBorder(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        bool a = (System.Boolean)(o.hasBorder);
        JSApi.setBooleanS((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_layoutPriority(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        // layoutPriority is an int, so it goes out through setInt32 instead of setSingle.
        System.Int32 a = (System.Int32)(o.layoutPriority);
        JSApi.setInt32((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_mainTexture(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        // Unity objects are handed back through JSMgr.datax.setObject instead of a typed JSApi
        // setter, the same route used by material, sprite and overrideSprite.
        UnityEngine.Texture a = (UnityEngine.Texture)(o.mainTexture);
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_material(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            UnityEngine.Material a = (UnityEngine.Material)(o.material);
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, a);
        }
        else
        {
            // A set reads the Material with JSMgr.datax.getObject before touching the target, then
            // assigns it to Image.material.
            UnityEngine.Material a = (UnityEngine.Material)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.material = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_minHeight(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        float a = (System.Single)(o.minHeight);
        JSApi.setSingle((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_minWidth(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        float a = (System.Single)(o.minWidth);
        JSApi.setSingle((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_overrideSprite(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            UnityEngine.Sprite a = (UnityEngine.Sprite)(o.overrideSprite);
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, a);
        }
        else
        {
            // overrideSprite and sprite are separate properties with the same get and set shape;
            // Unity's Image draws overrideSprite when one is set, and sprite otherwise.
            UnityEngine.Sprite a = (UnityEngine.Sprite)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.overrideSprite = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_pixelsPerUnit(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        float a = (System.Single)(o.pixelsPerUnit);
        JSApi.setSingle((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_preferredHeight(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        float a = (System.Single)(o.preferredHeight);
        JSApi.setSingle((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_preferredWidth(JSVCall vc)
    {
        UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
        float a = (System.Single)(o.preferredWidth);
        JSApi.setSingle((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_preserveAspect(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            bool a = (System.Boolean)(o.preserveAspect);
            JSApi.setBooleanS((int)JSApi.SetType.Rval, a);
        }
        else
        {
            bool a = JSApi.getBooleanS((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.preserveAspect = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_sprite(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            UnityEngine.Sprite a = (UnityEngine.Sprite)(o.sprite);
            JSMgr.datax.setObject((int)JSApi.SetType.Rval, a);
        }
        else
        {
            UnityEngine.Sprite a = (UnityEngine.Sprite)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.sprite = a;
        }
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_type(JSVCall vc)
    {
        if (vc.bGet)
        {
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            UnityEngine.UI.Image.Type a = (UnityEngine.UI.Image.Type)(o.type);
            JSApi.setEnum((int)JSApi.SetType.Rval, (int)a);
        }
        else
        {
            // Image.Type crosses as an int like fillMethod; changing it switches how Unity renders
            // the sprite (simple, sliced, tiled or filled), and only the filled type makes
            // fillAmount, fillMethod and fillOrigin take effect.
            UnityEngine.UI.Image.Type a = (UnityEngine.UI.Image.Type)JSApi.getEnum((int)JSApi.GetType.Arg);
            UnityEngine.UI.Image o = (UnityEngine.UI.Image)vc.csObj;
            o.type = a;
        }
    }

    /// <summary>
    /// Static property: it reads UnityEngine.UI.Image.defaultETC1GraphicMaterial directly and never
    /// touches vc.csObj, so it needs no target Image.
    /// </summary>
    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackProperty))]
    static void Image_defaultETC1GraphicMaterial(JSVCall vc)
    {
        UnityEngine.Material a = (UnityEngine.Material)(UnityEngine.UI.Image.defaultETC1GraphicMaterial);
        JSMgr.datax.setObject((int)JSApi.SetType.Rval, a);
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool Image_CalculateLayoutInputHorizontal(JSVCall vc, int argc)
    {
        int count = argc;
        // Forwards only a call with no arguments; the Image method returns nothing, so no return
        // slot is written.
        if (count == 0)
        {
            ((UnityEngine.UI.Image)vc.csObj).CalculateLayoutInputHorizontal();
        }
        return true;
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool Image_CalculateLayoutInputVertical(JSVCall vc, int argc)
    {
        int count = argc;
        if (count == 0)
        {
            ((UnityEngine.UI.Image)vc.csObj).CalculateLayoutInputVertical();
        }
        return true;
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool Image_IsRaycastLocationValid__Vector2__Camera(JSVCall vc, int argc)
    {
        int count = argc;
        // Exactly two arguments are required; with any other count nothing is read, the raycast
        // test is skipped and no boolean result is written.
        if (count == 2)
        {
            // Both reads use the same GetType.Arg selector, so arguments are taken in call order:
            // the screen point first, then the camera. Swapping these lines would swap the
            // expected argument order. The Vector2 comes through getObject rather than a typed
            // JSApi call.
            UnityEngine.Vector2 a1 = (UnityEngine.Vector2)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            UnityEngine.Camera a2 = (UnityEngine.Camera)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
            var ret = ((UnityEngine.UI.Image)vc.csObj).IsRaycastLocationValid(a1, a2);
            // The raycast answer goes back through setBooleanS, the same setter the boolean
            // properties use.
            JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
        }
        return true;
    }

    /// <summary>
    /// Invokes the Image's ISerializationCallbackReceiver hook directly from script, outside
    /// Unity's own serialization pass; like OnBeforeSerialize below, it runs only for a
    /// zero-argument call.
    /// </summary>
    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool Image_OnAfterDeserialize(JSVCall vc, int argc)
    {
        int count = argc;
        if (count == 0)
        {
            ((UnityEngine.UI.Image)vc.csObj).OnAfterDeserialize();
        }
        return true;
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool Image_OnBeforeSerialize(JSVCall vc, int argc)
    {
        int count = argc;
        if (count == 0)
        {
            ((UnityEngine.UI.Image)vc.csObj).OnBeforeSerialize();
        }
        return true;
    }

    [MonoPInvokeCallback(typeof(JSMgr.CSCallbackMethod))]
    static bool Image_SetNativeSize(JSVCall vc, int argc)
    {
        int count = argc;
        // SetNativeSize resizes the Image's RectTransform to the active sprite's pixel size
        // divided by pixelsPerUnit. For example, a 200 by 100 sprite with pixelsPerUnit 2 becomes
        // 100 by 50. It runs only for a zero-argument call.
        if (count == 0)
        {
            ((UnityEngine.UI.Image)vc.csObj).SetNativeSize();
        }
        return true;
    }
    /// <summary>
    /// Builds the registration record for Image; it lists no fields or constructors, only
    /// properties and methods.
    /// </summary>
    public static void __Register()
    {
        JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo
             ();
        ci.type = typeof(UnityEngine.UI.Image);
        ci.fields = new JSMgr.CSCallbackField[]
            {
            
            };
        // Holds the 22 property callbacks, including the read-only ones and the static
        // defaultETC1GraphicMaterial. Unlike the method entries, they carry no name string here,
        // and a new property needs both a static field above and an entry in this list.
        ci.properties = new JSMgr.CSCallbackProperty[]
            {
            s_Image_alphaHitTestMinimumThreshold,
            s_Image_fillAmount,
            s_Image_fillCenter,
            s_Image_fillClockwise,
            s_Image_fillMethod,
            s_Image_fillOrigin,
            s_Image_flexibleHeight,
            s_Image_flexibleWidth,
            s_Image_hasBorder,
            s_Image_layoutPriority,
            s_Image_mainTexture,
            s_Image_material,
            s_Image_minHeight,
            s_Image_minWidth,
            s_Image_overrideSprite,
            s_Image_pixelsPerUnit,
            s_Image_preferredHeight,
            s_Image_preferredWidth,
            s_Image_preserveAspect,
            s_Image_sprite,
            s_Image_type,
            s_Image_defaultETC1GraphicMaterial,
            };
        ci.constructors = new JSMgr.MethodCallBackInfo[]
            {
            
            };
        // Each method entry pairs a callback with the name script code calls; the name drops the
        // __Vector2__Camera suffix that the C# callback carries.
        ci.methods = new JSMgr.MethodCallBackInfo[]
        {
            new JSMgr.MethodCallBackInfo(s_Image_CalculateLayoutInputHorizontal, "CalculateLayoutInputHorizontal"),
            new JSMgr.MethodCallBackInfo(s_Image_CalculateLayoutInputVertical, "CalculateLayoutInputVertical"),
            new JSMgr.MethodCallBackInfo(s_Image_IsRaycastLocationValid__Vector2__Camera, "IsRaycastLocationValid"),
            new JSMgr.MethodCallBackInfo(s_Image_OnAfterDeserialize, "OnAfterDeserialize"),
            new JSMgr.MethodCallBackInfo(s_Image_OnBeforeSerialize, "OnBeforeSerialize"),
            new JSMgr.MethodCallBackInfo(s_Image_SetNativeSize, "SetNativeSize"),
            };
        // Adding the record to the shared JSMgr.allCallbackInfo list is the step that puts Image's
        // callbacks into the global set; __Register adds a new record on each call.
        JSMgr.allCallbackInfo.Add(ci);
    }
}
