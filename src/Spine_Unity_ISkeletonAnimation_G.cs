/// <summary>
/// Exposes the read-only Skeleton property of Spine.Unity.ISkeletonAnimation. The getter ignores
/// vc.bGet and always writes the current Skeleton through JSMgr.datax, and __Register adds only
/// that property.
/// </summary>
public class Spine_Unity_ISkeletonAnimation_G
{
	private static void ISkeletonAnimation_Skeleton(JSVCall vc)
	{
		
		Spine.Unity.ISkeletonAnimation ISkeletonAnimation;
		Spine.Skeleton ret;
		ISkeletonAnimation=(Spine.Unity.ISkeletonAnimation)vc.csObj;
		ret=ISkeletonAnimation.Skeleton;
		JSMgr.datax.setObject(0, ret);
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(Spine.Unity.ISkeletonAnimation);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			ISkeletonAnimation_Skeleton, 
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
