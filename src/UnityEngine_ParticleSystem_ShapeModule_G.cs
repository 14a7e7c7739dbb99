/*
 * Exposes the properties of Unity's ParticleSystem.ShapeModule to a script layer, with one
 * callback per property that handles both reading and writing. Each callback checks vc.bGet. A
 * read unboxes vc.csObj as a ShapeModule, reads one property and puts it in argument slot 0.
 * Booleans, floats, ints and enums go through JSApi; vectors, curves and engine objects go through
 * JSMgr.datax. A write takes the value from slot 0, assigns it to an unboxed copy, and passes that
 * copy to JSMgr.changeJSObj under vc.jsObjID. __Register collects all 32 callbacks into one
 * JSMgr.CallbackInfo and appends it to JSMgr.allCallbackInfo.
 */
using UnityEngine;
public class UnityEngine_ParticleSystem_ShapeModule_G
{
	/// <summary>
	/// Serves both directions of alignToDirection. The JSVCall carries the direction in bGet, the
	/// target struct in csObj, and the target's script-side id in jsObjID.
	/// </summary>
	private static void ShapeModule_alignToDirection(JSVCall vc)
	{
		if (vc.bGet)
		{
			// ShapeModule is a struct, so this cast unboxes a copy of what csObj holds. If csObj
			// is null, or boxes some other type, the cast throws before any value is written.
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			bool alignToDirection = shapeModule.alignToDirection;
			// The result goes out through slot 0, the same slot the write branch reads its input
			// from.
			JSApi.setBooleanS(0, alignToDirection);
		}
		else
		{
			// The incoming value is taken from slot 0 before the target struct is unboxed.
			bool booleanS = JSApi.getBooleanS(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			// This assignment changes only the local copy; the boxed value still held in vc.csObj
			// keeps its old state.
			shapeModule2.alignToDirection = booleanS;
			// Because the boxed struct was not changed, the modified copy is handed to changeJSObj
			// keyed by vc.jsObjID. Every write branch in this class ends with this call.
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// The angle float travels through setSingle and getSingle.
	/// </summary>
	private static void ShapeModule_angle(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float angle = shapeModule.angle;
			JSApi.setSingle(0, angle);
		}
		else
		{
			// The float is assigned exactly as received; nothing here clamps or range-checks it.
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.angle = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Same float path as angle, applied to arc.
	/// </summary>
	private static void ShapeModule_arc(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float arc = shapeModule.arc;
			JSApi.setSingle(0, arc);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.arc = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Enum properties cross as plain integers: the read casts the enum to int, and the write casts
	/// the int back.
	/// </summary>
	private static void ShapeModule_arcMode(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.ParticleSystemShapeMultiModeValue arcMode = shapeModule.arcMode;
			JSApi.setEnum(0, (int)arcMode);
		}
		else
		{
			// A C# cast from int to an enum does not check that the value is a defined member. An
			// integer such as 99 from slot 0 therefore reaches arcMode unchanged.
			UnityEngine.ParticleSystemShapeMultiModeValue @enum = (UnityEngine.ParticleSystemShapeMultiModeValue)JSApi.getEnum(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.arcMode = @enum;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// MinMaxCurve is not a primitive, so it goes through JSMgr.datax as a boxed object rather than
	/// through JSApi.
	/// </summary>
	private static void ShapeModule_arcSpeed(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.ParticleSystem.MinMaxCurve arcSpeed = shapeModule.arcSpeed;
			JSMgr.datax.setObject(0, arcSpeed);
		}
		else
		{
			// MinMaxCurve is a struct, so this is an unboxing cast. A null or differently typed
			// object in slot 0 throws here, before the module copy is made.
			UnityEngine.ParticleSystem.MinMaxCurve minMaxCurve = (UnityEngine.ParticleSystem.MinMaxCurve)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.arcSpeed = minMaxCurve;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_arcSpeedMultiplier(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float arcSpeedMultiplier = shapeModule.arcSpeedMultiplier;
			JSApi.setSingle(0, arcSpeedMultiplier);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.arcSpeedMultiplier = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_arcSpread(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float arcSpread = shapeModule.arcSpread;
			JSApi.setSingle(0, arcSpread);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.arcSpread = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// The Vector3 is boxed into slot 0 through JSMgr.datax.
	/// </summary>
	private static void ShapeModule_boxThickness(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.Vector3 boxThickness = shapeModule.boxThickness;
			JSMgr.datax.setObject(0, boxThickness);
		}
		else
		{
			// Vector3 is a struct, so a null in slot 0 makes this unboxing cast throw rather than
			// yield a zero vector.
			UnityEngine.Vector3 vector = (UnityEngine.Vector3)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.boxThickness = vector;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_donutRadius(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float donutRadius = shapeModule.donutRadius;
			JSApi.setSingle(0, donutRadius);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.donutRadius = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// The module's enabled flag uses the same boolean path as alignToDirection. A write still goes
	/// through a copy and changeJSObj, like every other property.
	/// </summary>
	private static void ShapeModule_enabled(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			bool enabled = shapeModule.enabled;
			JSApi.setBooleanS(0, enabled);
		}
		else
		{
			bool booleanS = JSApi.getBooleanS(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.enabled = booleanS;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_length(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float length = shapeModule.length;
			JSApi.setSingle(0, length);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.length = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Mesh is a reference type, so the read may place a null in slot 0 when no mesh is set.
	/// </summary>
	private static void ShapeModule_mesh(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.Mesh mesh = shapeModule.mesh;
			JSMgr.datax.setObject(0, mesh);
		}
		else
		{
			// Because Mesh is a class, a null in slot 0 casts to null without error and is
			// assigned as null. Only an object of another type makes this cast throw.
			UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.mesh = mesh2;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// The integer goes through setInt32 and getInt32, not the enum path.
	/// </summary>
	private static void ShapeModule_meshMaterialIndex(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			int meshMaterialIndex = shapeModule.meshMaterialIndex;
			JSApi.setInt32(0, meshMaterialIndex);
		}
		else
		{
			// The index is assigned without any bounds check against the mesh's materials;
			// negative values pass through unchanged.
			int int32 = JSApi.getInt32(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.meshMaterialIndex = int32;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Reference-typed like mesh, so null flows through both directions.
	/// </summary>
	private static void ShapeModule_meshRenderer(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.MeshRenderer meshRenderer = shapeModule.meshRenderer;
			JSMgr.datax.setObject(0, meshRenderer);
		}
		else
		{
			// A null from slot 0 is accepted and assigned; only a non-MeshRenderer object throws.
			UnityEngine.MeshRenderer meshRenderer2 = (UnityEngine.MeshRenderer)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.meshRenderer = meshRenderer2;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Enum property using the same int round trip as arcMode.
	/// </summary>
	private static void ShapeModule_meshShapeType(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.ParticleSystemMeshShapeType meshShapeType = shapeModule.meshShapeType;
			JSApi.setEnum(0, (int)meshShapeType);
		}
		else
		{
			// The unchecked int-to-enum cast applies here too.
			UnityEngine.ParticleSystemMeshShapeType @enum = (UnityEngine.ParticleSystemMeshShapeType)JSApi.getEnum(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.meshShapeType = @enum;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_normalOffset(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float normalOffset = shapeModule.normalOffset;
			JSApi.setSingle(0, normalOffset);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.normalOffset = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Vector3 property carried through JSMgr.datax, like boxThickness.
	/// </summary>
	private static void ShapeModule_position(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.Vector3 position = shapeModule.position;
			JSMgr.datax.setObject(0, position);
		}
		else
		{
			// Unboxing cast; a null or non-Vector3 object in slot 0 throws.
			UnityEngine.Vector3 vector = (UnityEngine.Vector3)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.position = vector;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_radius(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float radius = shapeModule.radius;
			JSApi.setSingle(0, radius);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.radius = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Uses the same ParticleSystemShapeMultiModeValue enum as arcMode, as an int round trip.
	/// </summary>
	private static void ShapeModule_radiusMode(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.ParticleSystemShapeMultiModeValue radiusMode = shapeModule.radiusMode;
			JSApi.setEnum(0, (int)radiusMode);
		}
		else
		{
			// The unchecked int-to-enum cast applies here too.
			UnityEngine.ParticleSystemShapeMultiModeValue @enum = (UnityEngine.ParticleSystemShapeMultiModeValue)JSApi.getEnum(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.radiusMode = @enum;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// MinMaxCurve property handled the same way as arcSpeed.
	/// </summary>
	private static void ShapeModule_radiusSpeed(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.ParticleSystem.MinMaxCurve radiusSpeed = shapeModule.radiusSpeed;
			JSMgr.datax.setObject(0, radiusSpeed);
		}
		else
		{
			// Unboxing cast to the MinMaxCurve struct; a null in slot 0 throws.
			UnityEngine.ParticleSystem.MinMaxCurve minMaxCurve = (UnityEngine.ParticleSystem.MinMaxCurve)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.radiusSpeed = minMaxCurve;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_radiusSpeedMultiplier(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float radiusSpeedMultiplier = shapeModule.radiusSpeedMultiplier;
			JSApi.setSingle(0, radiusSpeedMultiplier);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.radiusSpeedMultiplier = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_radiusSpread(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float radiusSpread = shapeModule.radiusSpread;
			JSApi.setSingle(0, radiusSpread);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.radiusSpread = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_radiusThickness(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float radiusThickness = shapeModule.radiusThickness;
			JSApi.setSingle(0, radiusThickness);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.radiusThickness = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_randomDirectionAmount(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float randomDirectionAmount = shapeModule.randomDirectionAmount;
			JSApi.setSingle(0, randomDirectionAmount);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.randomDirectionAmount = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_randomPositionAmount(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float randomPositionAmount = shapeModule.randomPositionAmount;
			JSApi.setSingle(0, randomPositionAmount);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.randomPositionAmount = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Vector3 property carried through JSMgr.datax, like position.
	/// </summary>
	private static void ShapeModule_rotation(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.Vector3 rotation = shapeModule.rotation;
			JSMgr.datax.setObject(0, rotation);
		}
		else
		{
			// Unboxing cast; a null or non-Vector3 object in slot 0 throws.
			UnityEngine.Vector3 vector = (UnityEngine.Vector3)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.rotation = vector;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Vector3 property carried through JSMgr.datax, like position.
	/// </summary>
	private static void ShapeModule_scale(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.Vector3 scale = shapeModule.scale;
			JSMgr.datax.setObject(0, scale);
		}
		else
		{
			// Unboxing cast; a null or non-Vector3 object in slot 0 throws.
			UnityEngine.Vector3 vector = (UnityEngine.Vector3)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.scale = vector;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Enum property using the int round trip.
	/// </summary>
	private static void ShapeModule_shapeType(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.ParticleSystemShapeType shapeType = shapeModule.shapeType;
			JSApi.setEnum(0, (int)shapeType);
		}
		else
		{
			// The unchecked int-to-enum cast applies here too, so undefined shape values are not
			// rejected at this point.
			UnityEngine.ParticleSystemShapeType @enum = (UnityEngine.ParticleSystemShapeType)JSApi.getEnum(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.shapeType = @enum;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Reference-typed like meshRenderer, so null flows through both directions.
	/// </summary>
	private static void ShapeModule_skinnedMeshRenderer(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = shapeModule.skinnedMeshRenderer;
			JSMgr.datax.setObject(0, skinnedMeshRenderer);
		}
		else
		{
			// A null from slot 0 is accepted and assigned; only an object of another type throws.
			UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer2 = (UnityEngine.SkinnedMeshRenderer)JSMgr.datax.getObject(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.skinnedMeshRenderer = skinnedMeshRenderer2;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Plain float property; same pattern as angle.
	/// </summary>
	private static void ShapeModule_sphericalDirectionAmount(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			float sphericalDirectionAmount = shapeModule.sphericalDirectionAmount;
			JSApi.setSingle(0, sphericalDirectionAmount);
		}
		else
		{
			float single = JSApi.getSingle(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.sphericalDirectionAmount = single;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Boolean property; same path as alignToDirection.
	/// </summary>
	private static void ShapeModule_useMeshColors(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			bool useMeshColors = shapeModule.useMeshColors;
			JSApi.setBooleanS(0, useMeshColors);
		}
		else
		{
			bool booleanS = JSApi.getBooleanS(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.useMeshColors = booleanS;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Boolean property; same path as alignToDirection.
	/// </summary>
	private static void ShapeModule_useMeshMaterialIndex(JSVCall vc)
	{
		if (vc.bGet)
		{
			UnityEngine.ParticleSystem.ShapeModule shapeModule = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			bool useMeshMaterialIndex = shapeModule.useMeshMaterialIndex;
			JSApi.setBooleanS(0, useMeshMaterialIndex);
		}
		else
		{
			bool booleanS = JSApi.getBooleanS(0);
			UnityEngine.ParticleSystem.ShapeModule shapeModule2 = (UnityEngine.ParticleSystem.ShapeModule)vc.csObj;
			shapeModule2.useMeshMaterialIndex = booleanS;
			JSMgr.changeJSObj(vc.jsObjID, shapeModule2);
		}
	}
	/// <summary>
	/// Builds the descriptor that ties every callback above to the ShapeModule type and records it
	/// in JSMgr's shared list.
	/// </summary>
	public static void __Register()
	{
		// Fields, constructors and methods are given empty arrays rather than null. Only the
		// properties array has entries: 32 method groups, converted to CSCallbackProperty
		// delegates, in the order the methods are declared.
		JSMgr.CallbackInfo item = new JSMgr.CallbackInfo
		{
			type = typeof(UnityEngine.ParticleSystem.ShapeModule),
			fields = new JSMgr.CSCallbackField[0],
			properties = new JSMgr.CSCallbackProperty[]
			{
				ShapeModule_alignToDirection,
				ShapeModule_angle,
				ShapeModule_arc,
				ShapeModule_arcMode,
				ShapeModule_arcSpeed,
				ShapeModule_arcSpeedMultiplier,
				ShapeModule_arcSpread,
				ShapeModule_boxThickness,
				ShapeModule_donutRadius,
				ShapeModule_enabled,
				ShapeModule_length,
				ShapeModule_mesh,
				ShapeModule_meshMaterialIndex,
				ShapeModule_meshRenderer,
				ShapeModule_meshShapeType,
				ShapeModule_normalOffset,
				ShapeModule_position,
				ShapeModule_radius,
				ShapeModule_radiusMode,
				ShapeModule_radiusSpeed,
				ShapeModule_radiusSpeedMultiplier,
				ShapeModule_radiusSpread,
				ShapeModule_radiusThickness,
				ShapeModule_randomDirectionAmount,
				ShapeModule_randomPositionAmount,
				ShapeModule_rotation,
				ShapeModule_scale,
				ShapeModule_shapeType,
				ShapeModule_skinnedMeshRenderer,
				ShapeModule_sphericalDirectionAmount,
				ShapeModule_useMeshColors,
				ShapeModule_useMeshMaterialIndex
			},
			constructors = new JSMgr.MethodCallBackInfo[0],
			methods = new JSMgr.MethodCallBackInfo[0]
		};
		// Appends to the shared list. Nothing here checks for an existing entry for this type, so
		// calling __Register twice adds a second descriptor.
		JSMgr.allCallbackInfo.Add(item);
	}
}
