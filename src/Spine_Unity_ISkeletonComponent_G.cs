/// <summary>
/// Exposes two read-only properties of Spine.Unity.ISkeletonComponent, Skeleton and
/// SkeletonDataAsset. Each is read from vc.csObj cast to the interface and written as an object
/// through JSMgr.datax, regardless of vc.bGet.
/// </summary>
public class Spine_Unity_ISkeletonComponent_G
{
	private static void ISkeletonComponent_Skeleton(JSVCall vc)
	{
		
		Spine.Unity.ISkeletonComponent ISkeletonComponent;
		Spine.Skeleton ret;
		ISkeletonComponent=(Spine.Unity.ISkeletonComponent)vc.csObj;
		ret=ISkeletonComponent.Skeleton;
		JSMgr.datax.setObject(0, ret);
	}
	private static void ISkeletonComponent_SkeletonDataAsset(JSVCall vc)
	{
		
		Spine.Unity.ISkeletonComponent ISkeletonComponent;
		Spine.Unity.SkeletonDataAsset ret;
		ISkeletonComponent=(Spine.Unity.ISkeletonComponent)vc.csObj;
		ret=ISkeletonComponent.SkeletonDataAsset;
		JSMgr.datax.setObject(0, ret);
	}
	/// <summary>
	/// Registers both getters under the interface type, with empty field, constructor and method
	/// lists.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(Spine.Unity.ISkeletonComponent);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			ISkeletonComponent_Skeleton, ISkeletonComponent_SkeletonDataAsset, 
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
