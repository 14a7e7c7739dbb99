/// <summary>
/// Exposes the value-changing methods of DG.Tweening.Tweener to script calls. Each wrapper reads
/// its arguments in parameter order and calls the method on vc.csObj cast to Tweener, then passes
/// the result to setObject for the return slot. Each wrapper picks an overload by argc and returns
/// true whatever argc is. An argc it does not handle reads nothing, makes no call and sets no
/// return value. __Register lists the four wrappers by script name, two of them under
/// "ChangeEndValue", and appends the entry to JSMgr.allCallbackInfo.
/// </summary>
public class DG_Tweening_Tweener_G
{
	static JSMgr.CSCallbackMethod changeEndValueSnapCallback = null;
	static JSMgr.CSCallbackMethod changeEndValueDurationCallback = null;
	static JSMgr.CSCallbackMethod changeStartValueCallback = null;
	static JSMgr.CSCallbackMethod changeValuesCallback = null;

	static bool Tweener_ChangeEndValue__Object__Boolean(JSVCall vc, int argc)
	{
		int count = argc;
		// Only argc 2 is handled here: the first argument is read as an object and the second as a
		// Boolean.
		if(count==2)
		{
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Boolean a2 = (System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeEndValue(a1,a2);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		return true;
	}

	static bool Tweener_ChangeEndValue__Object__Single__Boolean(JSVCall vc, int argc)
	{
		int count = argc;
		// Handles argc 1 to 3, so a two-argument call here reads the second argument as a Single,
		// while the wrapper above reads it as a Boolean.
		if(count==1)
		{
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeEndValue(a1);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		else if(count==2)
		{
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Single a2 = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeEndValue(a1,a2);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		else if(count==3)
		{
			// Example: with argc 3 the reads run object, Single, Boolean in that order, and the
			// three-parameter ChangeEndValue is called.
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Single a2 = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			System.Boolean a3 = (System.Boolean)JSApi.getBooleanS((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeEndValue(a1,a2,a3);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		return true;
	}

	static bool Tweener_ChangeStartValue__Object__Single(JSVCall vc, int argc)
	{
		int count = argc;
		// Any argc other than 1 or 2, such as 0 or 3, still returns true with no call made.
		if(count==1)
		{
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeStartValue(a1);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		else if(count==2)
		{
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Single a2 = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeStartValue(a1,a2);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		return true;
	}

	static bool Tweener_ChangeValues__Object__Object__Single(JSVCall vc, int argc)
	{
		int count = argc;
		// With argc 2 both arguments are read as objects. With argc 3 a Single is read last, so a
		// call passing two values and 0.5 reads object, object, Single.
		if(count==2)
		{
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Object a2 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeValues(a1,a2);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		else if(count==3)
		{
			System.Object a1 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Object a2 = (System.Object)JSMgr.datax.getWhatever((int)JSApi.GetType.Arg);
			System.Single a3 = (System.Single)JSApi.getSingle((int)JSApi.GetType.Arg);
			System.Object ret = (System.Object)((DG.Tweening.Tweener)vc.csObj).ChangeValues(a1,a2,a3);
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, (System.Object)ret);
		}
		return true;
	}

	static public void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(DG.Tweening.Tweener);
		ci.fields = new JSMgr.CSCallbackField[]{};
		ci.properties = new JSMgr.CSCallbackProperty[]{};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{};
		// Both ChangeEndValue wrappers share one name, so a two-argument ChangeEndValue call has
		// two matching entries that differ only in how they read the second argument.
		ci.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(Tweener_ChangeEndValue__Object__Boolean, "ChangeEndValue"), new JSMgr.MethodCallBackInfo(Tweener_ChangeEndValue__Object__Single__Boolean, "ChangeEndValue"), new JSMgr.MethodCallBackInfo(Tweener_ChangeStartValue__Object__Single, "ChangeStartValue"), new JSMgr.MethodCallBackInfo(Tweener_ChangeValues__Object__Object__Single, "ChangeValues")};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
