/*
 * Exposes SlotFramework.CustomSoundRes to script code through the JSMgr binding layer. It provides
 * a constructor callback, getter/setter callbacks for the two CustomAudioClip array fields, and a
 * callback for getSoundRes. __Register bundles these into one CallbackInfo keyed by the type and
 * adds it to JSMgr.allCallbackInfo. Each callback takes its target instance from vc.csObj. It
 * reads inputs through JSApi and JSMgr.datax and writes any result back the same way.
 */
using UnityEngine;

public class SlotFramework_CustomSoundRes_G
{
    public SlotFramework_CustomSoundRes_G()
    {
        
    }

    static bool CustomSoundRes_CustomSoundRes(JSVCall vc, int argc)
    {
        // Slot 0 holds the script object under construction, and it gets a finalizer first. argc
        // is decremented because that object is counted among the arguments.
        int _this = JSApi.getObject(0);
        JSApi.attachFinalizerObject(_this);
        --argc;
        int i_argc = argc;
        // Only a call with no real arguments pairs the script object with a new CustomSoundRes.
        // With any other count nothing is linked, yet true is still returned.
        if (i_argc == 0)
        {
            JSMgr.addJSCSRel(_this, (new SlotFramework.CustomSoundRes()), false);
        }
        return true;
    }

    static void CustomSoundRes__bgm(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.CustomSoundRes obj = (SlotFramework.CustomSoundRes)vc.csObj;
            SlotFramework.CustomAudioClip[] ret = obj._bgm;
            SlotFramework.CustomAudioClip[] _ret = (SlotFramework.CustomAudioClip[])ret;
            // A null field skips the loop and yields a script array of length 0, so the getter
            // hands scripts an empty array instead of null.
            for (int i = 0; (_ret != null) && i < _ret.Length; i++)
            {
                JSMgr.datax.setObject(2, _ret[i]);
                JSApi.moveSaveID2Arr(i);
            }

            JSApi.setArrayS(0, (_ret != null ? _ret.Length : 0), true);
        }
        else
        {
            SlotFramework.CustomAudioClip[] val = (SlotFramework.CustomAudioClip[])JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<SlotFramework.CustomAudioClip[]>(() =>
            {
                int count = JSApi.getObject(0);
                // A zero handle means no array was passed. len is then 0 and the field gets an
                // empty array rather than null.
                int len = (count == 0 ? 0 : JSApi.getArrayLength(count));
                SlotFramework.CustomAudioClip[] ret = new SlotFramework.CustomAudioClip[len];

                for (int i = 0; i < len; i++)
                {
                    JSApi.getElement(count, i);
                    ret[i] = (SlotFramework.CustomAudioClip)JSMgr.datax.getObject(3);
                }

                return ret;
            }));
            SlotFramework.CustomSoundRes obj = (SlotFramework.CustomSoundRes)vc.csObj;
            obj._bgm = val;
        }
    }

    /// <summary>
    /// Uses the same read/write scheme as _bgm, applied to _sfx. The setter replaces the whole
    /// array and does not merge with the old one.
    /// </summary>
    static void CustomSoundRes__sfx(JSVCall vc)
    {
        if (vc.bGet)
        {
            SlotFramework.CustomSoundRes obj = (SlotFramework.CustomSoundRes)vc.csObj;
            SlotFramework.CustomAudioClip[] ret = obj._sfx;
            SlotFramework.CustomAudioClip[] _ret = (SlotFramework.CustomAudioClip[])ret;
            for (int i = 0; (_ret != null) && i < _ret.Length; i++)
            {
                JSMgr.datax.setObject(2, _ret[i]);
                JSApi.moveSaveID2Arr(i);
            }

            JSApi.setArrayS(0, (_ret != null ? _ret.Length : 0), true);
        }
        else
        {
            SlotFramework.CustomAudioClip[] val = (SlotFramework.CustomAudioClip[])JSDataExchangeMgr.GetJSArg(new JSDataExchangeMgr.DGetV<SlotFramework.CustomAudioClip[]>(() =>
            {
                int count = JSApi.getObject(0);
                int len = (count == 0 ? 0 : JSApi.getArrayLength(count));
                SlotFramework.CustomAudioClip[] ret = new SlotFramework.CustomAudioClip[len];

                for (int i = 0; i < len; i++)
                {
                    JSApi.getElement(count, i);
                    ret[i] = (SlotFramework.CustomAudioClip)JSMgr.datax.getObject(3);
                }

                return ret;
            }));
            SlotFramework.CustomSoundRes obj = (SlotFramework.CustomSoundRes)vc.csObj;
            obj._sfx = val;
        }
    }

    static bool CustomSoundRes_getSoundRes__String(JSVCall vc, int argc)
    {
        int argc1 = argc;
        if (argc1 == 1)
        {
            string name = JSApi.getStringS(0);
            // The return value of getSoundRes is stored in slot 0 as the call's result. Any argc
            // other than 1 skips the call entirely.
            JSMgr.datax.setObject(0, ((SlotFramework.CustomSoundRes)vc.csObj).getSoundRes(name));
        }
        return true;
    }

	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.CustomSoundRes);
		ci.fields = new JSMgr.CSCallbackField[]{CustomSoundRes__bgm,CustomSoundRes__sfx};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(CustomSoundRes_CustomSoundRes,".ctor")};
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(CustomSoundRes_getSoundRes__String,"getSoundRes")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
