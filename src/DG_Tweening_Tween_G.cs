/// <summary>
/// Exposes seven members of a DG.Tweening.Tween to script code through JSVCall callbacks, each
/// reading or writing one member of the object held in vc.csObj. Every accessor branches on
/// vc.bGet. On a read it takes the member and writes it to the return slot; on a write it reads one
/// argument and assigns it. __Register gathers the accessors into one JSMgr.CallbackInfo for the
/// Tween type and appends it to JSMgr.allCallbackInfo.
/// </summary>
public class DG_Tweening_Tween_G
{
	static JSMgr.CSCallbackField timeScaleCallback = null;
	static JSMgr.CSCallbackField isBackwardsCallback = null;
	static JSMgr.CSCallbackField idCallback = null;
	static JSMgr.CSCallbackField targetCallback = null;
	static JSMgr.CSCallbackField easeOvershootOrAmplitudeCallback = null;
	static JSMgr.CSCallbackField easePeriodCallback = null;
	static JSMgr.CSCallbackProperty fullPositionCallback = null;

	static void Tween_timeScale(JSVCall vc)
	{
		// When bGet is false the call is a write, and the argument is read as a Single before
		// vc.csObj is cast. A csObj that is not a Tween makes the cast throw InvalidCastException
		// on either path.
		if (vc.bGet)
		{
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			System.Single ret = o.timeScale;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)(ret));
		}
		else
		{
			System.Single val = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			o.timeScale = val;
		}
	}

	static void Tween_isBackwards(JSVCall vc)
	{
		if (vc.bGet)
		{
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			System.Boolean ret = o.isBackwards;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, (System.Boolean)(ret));
		}
		else
		{
			System.Boolean val = (System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			o.isBackwards = val;
		}
	}

	static void Tween_id(JSVCall vc)
	{
		if (vc.bGet)
		{
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			// id and target hold untyped objects, so they pass through getWhatever and setWhatever
			// rather than the Single or Boolean helpers the other accessors use.
			System.Object ret = o.id;
			JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, ret);
		}
		else
		{
			System.Object val = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			o.id = val;
		}
	}

	static void Tween_target(JSVCall vc)
	{
		if (vc.bGet)
		{
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			System.Object ret = o.target;
			JSMgr.datax.setWhatever((int)JSApi.SetType.Rval, ret);
		}
		else
		{
			System.Object val = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			o.target = val;
		}
	}

	static void Tween_easeOvershootOrAmplitude(JSVCall vc)
	{
		if (vc.bGet)
		{
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			System.Single ret = o.easeOvershootOrAmplitude;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)(ret));
		}
		else
		{
			System.Single val = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			o.easeOvershootOrAmplitude = val;
		}
	}

	static void Tween_easePeriod(JSVCall vc)
	{
		if (vc.bGet)
		{
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			System.Single ret = o.easePeriod;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)(ret));
		}
		else
		{
			System.Single val = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			o.easePeriod = val;
		}
	}

	static void Tween_fullPosition(JSVCall vc)
	{
		// fullPosition uses the same get/set pattern but is registered in the properties array
		// rather than the fields array.
		if (vc.bGet)
		{
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			System.Single ret = o.fullPosition;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)(ret));
		}
		else
		{
			System.Single val = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			DG.Tweening.Tween o = (DG.Tweening.Tween)vc.csObj;
			o.fullPosition = val;
		}
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(DG.Tweening.Tween);
		// The six field accessors go here and fullPosition alone goes in properties; an accessor
		// left out of both arrays is never registered.
		ci.fields = new JSMgr.CSCallbackField[]{Tween_timeScale,Tween_isBackwards,Tween_id,Tween_target,Tween_easeOvershootOrAmplitude,Tween_easePeriod};
		ci.properties = new JSMgr.CSCallbackProperty[]{Tween_fullPosition};
		// No constructors or methods are exposed for Tween; both arrays are empty rather than
		// null.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};
		ci.methods = new JSMgr.MethodCallBackInfo[]{};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
