/// <summary>
/// Exposes Spine's MeshGenerator to a JavaScript bridge by wrapping each of its members in a static
/// callback that moves values between the script side and C#. __Register gathers these callbacks
/// into a JSMgr.CallbackInfo under their script-visible names and appends it to
/// JSMgr.allCallbackInfo. The constructor callback pairs a new MeshGenerator with the script
/// object's id. Later instance callbacks cast vc.csObj to MeshGenerator and read arguments with
/// getObject or getBooleanS/getSingle at slot 0. Results go back through setObject or setInt32 at
/// slot 0.
/// </summary>
public class Spine_Unity_MeshGenerator_G
{
	static bool MeshGenerator_MeshGenerator(JSVCall vc, int argc)
	{
		// Reads the id of the script object under construction and attaches a finalizer to it
		// before any C# instance is created.
		int id =JSApi.getObject(0);
		JSApi.attachFinalizerObject(id);
		// argc includes that script object, so after the decrement a case of 0 means the
		// parameterless constructor was called from script.
		--argc;
		switch (argc)
		{
			case 0:
				{
					// Pairs the script object's id with the newly created MeshGenerator through
					// addJSCSRel.
					JSMgr.addJSCSRel(id,new Spine.Unity.MeshGenerator(), false);
					return true;
				}
		}

		return true;
	}

	static void MeshGenerator_settings(JSVCall vc)
	{
		// bGet picks the direction: a read copies settings out through slot 0, and a write casts
		// the slot-0 value to Settings and assigns it.
		if (vc.bGet)
		{
			// If csObj is not a MeshGenerator, the as cast yields null and the following member
			// access throws.
			Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

			Spine.Unity.MeshGenerator.Settings js_ret = cs_ret.settings;
			JSMgr.datax.setObject(0, js_ret);
		}
		else
		{
			Spine.Unity.MeshGenerator.Settings js_value = (Spine.Unity.MeshGenerator.Settings)JSMgr.datax.getObject(0);
			Spine.Unity.MeshGenerator cs_value = vc.csObj as Spine.Unity.MeshGenerator;

			cs_value.settings =  js_value;
		}
	}

	static void MeshGenerator_Buffers(JSVCall vc)
	{
		// Buffers is registered as a property with no bGet branch, so this callback only ever
		// reads.
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		Spine.Unity.MeshGeneratorBuffers js_ret = cs_ret.Buffers;
		JSMgr.datax.setObject(0, js_ret);
	}

	static void MeshGenerator_VertexCount(JSVCall vc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		int js_ret = cs_ret.VertexCount;
		// The vertex count goes back as a 32-bit integer through setInt32 rather than setObject.
		JSApi.setInt32(0,js_ret);
	}

	static bool MeshGenerator_AddSubmesh__SubmeshInstruction__Boolean(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			// With one argument, AddSubmesh is called with true as its second parameter; with two
			// arguments, that flag is read from the script.
			case 1:
				{
					Spine.Unity.SubmeshInstruction a1 = (Spine.Unity.SubmeshInstruction)JSMgr.datax.getObject(0);

					cs_ret.AddSubmesh(a1, true);
					return true;
				}
			case 2:
				{
					Spine.Unity.SubmeshInstruction a1 = (Spine.Unity.SubmeshInstruction)JSMgr.datax.getObject(0);
					System.Boolean a2 = JSApi.getBooleanS(0);

					cs_ret.AddSubmesh(a1,a2);
					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_Begin(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			case 0:
				{
					cs_ret.Begin();

					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_BuildMesh__SkeletonRendererInstruction__Boolean(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			// Only the two-argument form is bound, so both the instruction and the flag must be
			// passed.
			case 2:
				{
					Spine.Unity.SkeletonRendererInstruction a1 = (Spine.Unity.SkeletonRendererInstruction)JSMgr.datax.getObject(0);
					System.Boolean a2 = JSApi.getBooleanS(0);

					cs_ret.BuildMesh(a1,a2);
					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_BuildMeshWithArrays__SkeletonRendererInstruction__Boolean(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			case 2:
				{
					Spine.Unity.SkeletonRendererInstruction a1 = (Spine.Unity.SkeletonRendererInstruction)JSMgr.datax.getObject(0);
					System.Boolean a2 = JSApi.getBooleanS(0);

					cs_ret.BuildMeshWithArrays(a1,a2);
					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_FillTriangles__Mesh(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			case 1:
				{
					UnityEngine.Mesh a1 = (UnityEngine.Mesh)JSMgr.datax.getObject(0);

					cs_ret.FillTriangles(a1);
					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_FillTrianglesSingle__Mesh(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			case 1:
				{
					UnityEngine.Mesh a1 = (UnityEngine.Mesh)JSMgr.datax.getObject(0);

					cs_ret.FillTrianglesSingle(a1);
					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_FillVertexData__Mesh(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			case 1:
				{
					UnityEngine.Mesh a1 = (UnityEngine.Mesh)JSMgr.datax.getObject(0);

					cs_ret.FillVertexData(a1);
					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_ScaleVertexData__Single(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			case 1:
				{
					// The scale factor arrives as a 32-bit float through getSingle.
					System.Single a1 = JSApi.getSingle(0);

					cs_ret.ScaleVertexData(a1);
					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_TrimExcess(JSVCall vc, int argc)
	{
		Spine.Unity.MeshGenerator cs_ret = vc.csObj as Spine.Unity.MeshGenerator;

		switch (argc)
		{
			case 0:
				{
					cs_ret.TrimExcess();

					return true;
				}
		}

		return true;
	}
	static bool MeshGenerator_GenerateSingleSubmeshInstruction__SkeletonRendererInstruction__Skeleton__Material(JSVCall vc, int argc)
	{
		// This method is static, so no instance is taken from vc, and only a call with exactly
		// three arguments reaches GenerateSingleSubmeshInstruction.
		switch (argc)
		{
			case 3:
				{
					Spine.Unity.SkeletonRendererInstruction a1 = (Spine.Unity.SkeletonRendererInstruction)JSMgr.datax.getObject(0);
					Spine.Skeleton a2 = (Spine.Skeleton)JSMgr.datax.getObject(0);
					UnityEngine.Material a3 = (UnityEngine.Material)JSMgr.datax.getObject(0);

					Spine.Unity.MeshGenerator.GenerateSingleSubmeshInstruction(a1,a2,a3);
					return true;
				}
		}

		return true;
	}
	static public void __Register()
	{
		// Describes MeshGenerator with settings as a field, Buffers and VertexCount as properties,
		// one constructor and ten methods keyed by their script-visible names.
		JSMgr.CallbackInfo type = new JSMgr.CallbackInfo();
		type.type = typeof(Spine.Unity.MeshGenerator);
		type.fields = new JSMgr.CSCallbackField[]{
			MeshGenerator_settings, };
		type.properties = new JSMgr.CSCallbackProperty[]{
			MeshGenerator_Buffers, 
			MeshGenerator_VertexCount, };
		type.constructors = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(MeshGenerator_MeshGenerator, ".ctor"), };
		type.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(MeshGenerator_AddSubmesh__SubmeshInstruction__Boolean, "AddSubmesh"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_Begin, "Begin"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_BuildMesh__SkeletonRendererInstruction__Boolean, "BuildMesh"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_BuildMeshWithArrays__SkeletonRendererInstruction__Boolean, "BuildMeshWithArrays"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_FillTriangles__Mesh, "FillTriangles"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_FillTrianglesSingle__Mesh, "FillTrianglesSingle"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_FillVertexData__Mesh, "FillVertexData"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_ScaleVertexData__Single, "ScaleVertexData"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_TrimExcess, "TrimExcess"), 
			new JSMgr.MethodCallBackInfo(MeshGenerator_GenerateSingleSubmeshInstruction__SkeletonRendererInstruction__Skeleton__Material, "GenerateSingleSubmeshInstruction"), 
		};
		// Appends the finished description to the shared JSMgr.allCallbackInfo list.
		JSMgr.allCallbackInfo.Add(type);
	}
}
