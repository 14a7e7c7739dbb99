/*
 * Binds Spine.Animation for script: a three-argument constructor, the Duration, Name and Timelines
 * properties, and Apply, gathered by __Register into JSMgr.allCallbackInfo. Values cross as
 * Singles, strings, booleans, enums or wrapped objects through JSMgr.datax, depending on their
 * type.
 */
using System;

public class Spine_Animation_G
{

	static bool Animation_Animation(JSVCall vc, int argc)
	{
		// argc is reduced by one before the switch, so the constructor runs only when argc is 4,
		// reading name, timelines and duration in that order.
		int gen_new_objid = JSApi.getObject(((int)JSApi.SetType.Rval));
		JSApi.attachFinalizerObject(gen_new_objid);
		argc = argc - 1;
		
		switch(argc)
		{
			case 3:
			{
				System.String name = JSApi.getStringS(((int)JSApi.GetType.Arg));
				Spine.ExposedList<Spine.Timeline> timelines = (Spine.ExposedList<Spine.Timeline>)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
				JSMgr.addJSCSRel(gen_new_objid,new Spine.Animation(name,timelines,duration), false);
				
				
				
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	static void Animation_Duration(JSVCall vc)
	{
		if(vc.bGet)
		{
			Spine.Animation gen_to_be_invoked = (Spine.Animation)vc.csObj;
			var result = gen_to_be_invoked.Duration;
			JSApi.setSingle((int)JSApi.SetType.Rval, (System.Single)result);
			return;
		}
		else
		{
			System.Single Duration = JSApi.getSingle(((int)JSApi.GetType.Arg));
			Spine.Animation gen_to_be_invoked = (Spine.Animation)vc.csObj;
			gen_to_be_invoked.Duration = Duration;
			return;
		}

		
	}
	
	static void Animation_Name(JSVCall vc)
	{
		// Unlike Duration and Timelines, this callback never checks vc.bGet: every call returns
		// Name as a string in Rval and nothing is assigned.
		Spine.Animation gen_to_be_invoked = (Spine.Animation)vc.csObj;
		var result = gen_to_be_invoked.Name;
		JSApi.setStringS((int)JSApi.SetType.Rval, (System.String)result);
	}
	
	static void Animation_Timelines(JSVCall vc)
	{
		if(vc.bGet)
		{
			Spine.Animation gen_to_be_invoked = (Spine.Animation)vc.csObj;
			var result = gen_to_be_invoked.Timelines;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
			return;
		}
		else
		{
			Spine.ExposedList<Spine.Timeline> Timelines = (Spine.ExposedList<Spine.Timeline>)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
			Spine.Animation gen_to_be_invoked = (Spine.Animation)vc.csObj;
			gen_to_be_invoked.Timelines = Timelines;
			return;
		}

		
	}
	
	static bool Animation_Apply__Skeleton__Single__Single__Boolean__ExposedListT1_Event__Single__MixPose__MixDirection(JSVCall vc, int argc)
	{
		int gen_param_count = argc;
		
		switch(gen_param_count)
		{
			case 8:
			{
				Spine.Skeleton skeleton = (Spine.Skeleton)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single lastTime = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Single time = JSApi.getSingle(((int)JSApi.GetType.Arg));
				System.Boolean loop = JSApi.getBooleanS(((int)JSApi.GetType.Arg));
				Spine.ExposedList<Spine.Event> events = (Spine.ExposedList<Spine.Event>)JSMgr.datax.getObject(((int)JSApi.GetType.Arg));
				System.Single alpha = JSApi.getSingle(((int)JSApi.GetType.Arg));
				// Both enums arrive as integers from getEnum and are cast; the eight reads follow
				// Apply's parameter order, since each takes the next argument.
				Spine.MixPose pose = (Spine.MixPose)JSApi.getEnum(((int)JSApi.GetType.Arg));
				Spine.MixDirection direction = (Spine.MixDirection)JSApi.getEnum(((int)JSApi.GetType.Arg));
				((Spine.Animation)vc.csObj).Apply( skeleton,lastTime,time,loop,events,alpha,pose,direction );
				
				
				
				// Apply returns nothing, so no Rval is set before returning true.
				return true;
			}
			
		}
		
		
		
		
		return true;
	}
	
	public static void __Register()
	{
		JSMgr.CallbackInfo ct = new JSMgr.CallbackInfo();
		ct.type = typeof(Spine.Animation);
		ct.fields = new JSMgr.CSCallbackField[]{};
		ct.properties = new JSMgr.CSCallbackProperty[]{Animation_Duration, Animation_Name, Animation_Timelines};
		ct.constructors = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(Animation_Animation, ".ctor")};
		ct.methods = new JSMgr.MethodCallBackInfo[]{new JSMgr.MethodCallBackInfo(Animation_Apply__Skeleton__Single__Single__Boolean__ExposedListT1_Event__Single__MixPose__MixDirection, "Apply")};
		JSMgr.allCallbackInfo.Add(ct);
	}
}
