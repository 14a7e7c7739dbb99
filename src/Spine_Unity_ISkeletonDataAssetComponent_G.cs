/// <summary>
/// Exposes the read-only SkeletonDataAsset property of Spine.Unity.ISkeletonDataAssetComponent,
/// writing it as an object through JSMgr.datax. __Register adds this single getter with empty
/// field, constructor and method lists.
/// </summary>
public class Spine_Unity_ISkeletonDataAssetComponent_G
{
	private static void ISkeletonDataAssetComponent_SkeletonDataAsset(JSVCall vc)
	{
		
		Spine.Unity.ISkeletonDataAssetComponent ISkeletonDataAssetComponent;
		Spine.Unity.SkeletonDataAsset ret;
		ISkeletonDataAssetComponent=(Spine.Unity.ISkeletonDataAssetComponent)vc.csObj;
		ret=ISkeletonDataAssetComponent.SkeletonDataAsset;
		JSMgr.datax.setObject(0, ret);
	}
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		
		ci.type = typeof(Spine.Unity.ISkeletonDataAssetComponent);
		ci.fields = new JSMgr.CSCallbackField[]{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]{
			ISkeletonDataAssetComponent_SkeletonDataAsset, 
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]{
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
