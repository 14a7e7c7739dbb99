/// <summary>
/// Exposes the read-only AnimationState property of Spine.Unity.IAnimationStateComponent. The
/// getter casts vc.csObj to the interface and writes the result through JSMgr.datax, and __Register
/// records it with empty field, constructor and method lists.
/// </summary>
public class Spine_Unity_IAnimationStateComponent_G
{
	private static void IAnimationStateComponent_AnimationState(JSVCall vc)
	{
		
		Spine.Unity.IAnimationStateComponent IAnimationStateComponent;
		Spine.AnimationState ret;
		IAnimationStateComponent=(Spine.Unity.IAnimationStateComponent)vc.csObj;
		ret=IAnimationStateComponent.AnimationState;
		JSMgr.datax.setObject(0, ret);
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(Spine.Unity.IAnimationStateComponent);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			IAnimationStateComponent_AnimationState, 
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
