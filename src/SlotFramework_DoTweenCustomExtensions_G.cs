/*
 * Exposes three static tween helpers from SlotFramework.DoTweenCustomExtensions to script code.
 * Each callback branches on argc to mimic C# optional parameters. Arguments the script leaves out
 * are filled with fixed defaults before the helper is called: false for snapping, and Linear,
 * Full3D and 10 for the path call. The returned tween object is written to slot 0 for the script.
 * Argument counts outside the handled range do nothing and still return true.
 */
using UnityEngine;

public class SlotFramework_DoTweenCustomExtensions_G
{
    public SlotFramework_DoTweenCustomExtensions_G()
    {
        
    }

    /// <summary>
    /// Three script arguments mean snapping was omitted, so false is passed; four arguments read
    /// snapping from script. For example, DOAnchorPosX2(rt, 100, 0.5) runs as DOAnchorPosX2(rt,
    /// 100, 0.5, false).
    /// </summary>
    static bool DoTweenCustomExtensions_DOAnchorPosX2__RectTransform__Single__Single__Boolean(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 3)
        {
            UnityEngine.RectTransform self = (UnityEngine.RectTransform)JSMgr.datax.getObject(0);
            float endValue = JSApi.getSingle(0);
            float duration = JSApi.getSingle(0);
            // The tween returned by the helper goes to slot 0 as the script-visible result.
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOAnchorPosX2(self, endValue, duration, (bool)false));
        }
        else if (argc1 == 4)
        {
            UnityEngine.RectTransform self = (UnityEngine.RectTransform)JSMgr.datax.getObject(0);
            float endValue = JSApi.getSingle(0);
            float duration = JSApi.getSingle(0);
            bool snapping = JSApi.getBooleanS(0);
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOAnchorPosX2(self, endValue, duration, snapping));
        }
        return true;
    }

    /// <summary>
    /// Uses the same optional-snapping branching as the X variant, applied to the Y axis.
    /// </summary>
    static bool DoTweenCustomExtensions_DOAnchorPosY2__RectTransform__Single__Single__Boolean(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 3)
        {
            UnityEngine.RectTransform self = (UnityEngine.RectTransform)JSMgr.datax.getObject(0);
            float endValue = JSApi.getSingle(0);
            float duration = JSApi.getSingle(0);
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOAnchorPosY2(self, endValue, duration, (bool)false));
        }
        else if (argc1 == 4)
        {
            UnityEngine.RectTransform self = (UnityEngine.RectTransform)JSMgr.datax.getObject(0);
            float endValue = JSApi.getSingle(0);
            float duration = JSApi.getSingle(0);
            bool snapping = JSApi.getBooleanS(0);
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOAnchorPosY2(self, endValue, duration, snapping));
        }
        return true;
    }

    /// <summary>
    /// Handles 3 to 6 arguments, and each missing trailing argument gets the default written in its
    /// branch. For example, 4 arguments (t, path, 1.5, p) run as DOLocalPath2(t, path, 1.5, p,
    /// Full3D, 10).
    /// </summary>
    static bool DoTweenCustomExtensions_DOLocalPath2__Transform__Vector3_Array__Single__PathType__PathMode__Int32(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 3)
        {
            UnityEngine.Transform self = (UnityEngine.Transform)JSMgr.datax.getObject(0);
            UnityEngine.Vector3[] path = (UnityEngine.Vector3[])JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<UnityEngine.Vector3[]>(() =>
            {
                // A zero handle means no array was passed. len is then 0 and the helper receives
                // an empty Vector3 array, not null.
                int count = JSApi.getObject(0);
                int len = (count == 0 ? 0 : JSApi.getArrayLength(count));
                UnityEngine.Vector3[] ret = new UnityEngine.Vector3[len];

                for (int i = 0; i < len; i++)
                {
                    // getElement selects element i, which is then fetched from datax and unboxed.
                    // An element that isn't a Vector3 makes the unboxing throw.
                    JSApi.getElement(count, i);
                    ret[i] = (UnityEngine.Vector3)JSMgr.datax.getObject(3);
                }

                return ret;
            }));
            float duration = JSApi.getSingle(0);
            // The omitted pathType, pathMode and resolution default to Linear, Full3D and 10.
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOLocalPath2(self, path, duration, DG.Tweening.PathType.Linear, DG.Tweening.PathMode.Full3D, (int)10));
        }
        else if (argc1 == 4)
        {
            UnityEngine.Transform self = (UnityEngine.Transform)JSMgr.datax.getObject(0);
            UnityEngine.Vector3[] path = (UnityEngine.Vector3[])JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<UnityEngine.Vector3[]>(() =>
            {
                int count = JSApi.getObject(0);
                int len = (count == 0 ? 0 : JSApi.getArrayLength(count));
                UnityEngine.Vector3[] ret = new UnityEngine.Vector3[len];

                for (int i = 0; i < len; i++)
                {
                    JSApi.getElement(count, i);
                    ret[i] = (UnityEngine.Vector3)JSMgr.datax.getObject(3);
                }

                return ret;
            }));
            float duration = JSApi.getSingle(0);
            // The integer from getEnum is cast without checking that it is a defined PathType. An
            // out-of-range number therefore arrives as an undefined enum value.
            DG.Tweening.PathType pathType = (DG.Tweening.PathType)JSApi.getEnum(0);
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOLocalPath2(self, path, duration, pathType, DG.Tweening.PathMode.Full3D, (int)10));
        }
        else if (argc1 == 5)
        {
            UnityEngine.Transform self = (UnityEngine.Transform)JSMgr.datax.getObject(0);
            UnityEngine.Vector3[] path = (UnityEngine.Vector3[])JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<UnityEngine.Vector3[]>(() =>
            {
                int count = JSApi.getObject(0);
                int len = (count == 0 ? 0 : JSApi.getArrayLength(count));
                UnityEngine.Vector3[] ret = new UnityEngine.Vector3[len];

                for (int i = 0; i < len; i++)
                {
                    JSApi.getElement(count, i);
                    ret[i] = (UnityEngine.Vector3)JSMgr.datax.getObject(3);
                }

                return ret;
            }));
            float duration = JSApi.getSingle(0);
            DG.Tweening.PathType pathType = (DG.Tweening.PathType)JSApi.getEnum(0);
            // With five arguments, pathMode comes from script while resolution still defaults to
            // 10.
            DG.Tweening.PathMode pathMode = (DG.Tweening.PathMode)JSApi.getEnum(0);
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOLocalPath2(self, path, duration, pathType, pathMode, (int)10));
        }
        else if (argc1 == 6)
        {
            UnityEngine.Transform self = (UnityEngine.Transform)JSMgr.datax.getObject(0);
            UnityEngine.Vector3[] path = (UnityEngine.Vector3[])JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<UnityEngine.Vector3[]>(() =>
            {
                int count = JSApi.getObject(0);
                int len = (count == 0 ? 0 : JSApi.getArrayLength(count));
                UnityEngine.Vector3[] ret = new UnityEngine.Vector3[len];

                for (int i = 0; i < len; i++)
                {
                    JSApi.getElement(count, i);
                    ret[i] = (UnityEngine.Vector3)JSMgr.datax.getObject(3);
                }

                return ret;
            }));
            float duration = JSApi.getSingle(0);
            DG.Tweening.PathType pathType = (DG.Tweening.PathType)JSApi.getEnum(0);
            DG.Tweening.PathMode pathMode = (DG.Tweening.PathMode)JSApi.getEnum(0);
            // With all six arguments given, resolution is forwarded exactly as read, with no range
            // check here.
            int resolution = JSApi.getInt32(0);
            JSMgr.datax.setObject(0, SlotFramework.DoTweenCustomExtensions.DOLocalPath2(self, path, duration, pathType, pathMode, resolution));
        }
        return true;
    }

	/// <summary>
	/// Registers the three helpers under script names without the type suffixes. The empty
	/// constructor list means scripts reach them only as static calls.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.DoTweenCustomExtensions);
		ci.fields = new JSMgr.CSCallbackField[]{};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(DoTweenCustomExtensions_DOAnchorPosX2__RectTransform__Single__Single__Boolean,"DOAnchorPosX2"),new JSMgr.MethodCallBackInfo(DoTweenCustomExtensions_DOAnchorPosY2__RectTransform__Single__Single__Boolean,"DOAnchorPosY2"),new JSMgr.MethodCallBackInfo(DoTweenCustomExtensions_DOLocalPath2__Transform__Vector3_Array__Single__PathType__PathMode__Int32,"DOLocalPath2")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
