/*
 * Exposes the static methods of DOTween's ShortcutExtensions to a JavaScript host through JSMgr.
 * Each private handler receives an argument count and reads that many values, one getter call per
 * parameter, through JSMgr.datax and JSApi in the C# overload's parameter order. It then calls the
 * matching DOTween overload and writes the result back: a tween through JSMgr.datax.setObject, or
 * an int through JSApi.setInt32. Where the DOTween method has optional parameters, the handler
 * branches on argc so that omitted trailing arguments take their C# defaults. The handlers are
 * private and are referenced only from __Register, which lists them in a JSMgr.CallbackInfo added
 * to JSMgr.allCallbackInfo; the Object alias avoids the clash between System.Object and
 * UnityEngine.Object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds no fields of its own. Every handler reads arguments and writes results through the static
/// JSMgr.datax and JSApi accessors, so each handler works on whatever call those accessors
/// currently describe. Every handler has the same signature (JSVCall, int argc) returning bool,
/// which lets __Register store them all as JSMgr.MethodCallBackInfo entries.
/// </summary>
public class DG_Tweening_ShortcutExtensions_G
{
	/// <summary>
	/// Handles DOAspect on a Camera. It acts only when argc is exactly 3, reading the camera, then
	/// two floats taken as the end value and the duration, and storing the tween DOTween returns.
	/// With any other count, nothing is read and no result is written.
	/// </summary>
	static private bool ShortcutExtensions_DOAspect__Camera__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			// A reference-type cast lets null through unchanged to DOTween but throws
			// InvalidCastException when the stored object is some other type, such as a Light
			// passed where a Camera is expected.
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOAspect(arg0, arg, arg2));
		}
		// Returning true does not mean the DOTween call happened. When argc is not 3, the branch
		// is skipped and the method still reports true with no result set.
		return true;
	}

	/// <summary>
	/// Wraps the Light overload of DOBlendableColor, which takes exactly three arguments: the
	/// light, the target Color and the duration. Other counts fall through with no call and no
	/// result.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableColor__Light__Color__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Light arg0 = (Light)JSMgr.datax.getObject(0);
			// Color is a struct, so this cast unboxes the stored object. A null value throws
			// NullReferenceException, and a boxed value of another type throws
			// InvalidCastException, instead of producing a default color.
			Color arg = (Color)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableColor(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// Material overload of DOBlendableColor without a property name, taking exactly three
	/// arguments. It has the same count as the Light overload above, so argc alone cannot tell the
	/// two apart. The two handlers differ only in the cast applied to the first argument.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableColor__Material__Color__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Color arg = (Color)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableColor(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// Four-argument Material overload of DOBlendableColor. The string, read third, names the
	/// material property to tween, and the duration comes last. The reads must keep this order to
	/// line up with the overload's parameters.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableColor__Material__Color__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Color arg = (Color)JSMgr.datax.getObject(0);
			string arg2 = JSApi.getStringS(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableColor(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOBlendableLocalMoveBy on a Transform takes three or four arguments. With 3, the trailing
	/// bool is left out so the C# default applies. With 4, the bool read last is passed through.
	/// For example, argc 4 reads a Transform, a Vector3 offset, a float duration and a bool, in
	/// that order.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableLocalMoveBy__Transform__Vector3__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		// The three-argument branch calls the shorter overload, so DOTween uses its default for
		// the bool parameter instead of any value from script.
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableLocalMoveBy(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			// The four-argument branch repeats the first three reads in the same order and then
			// reads the bool, keeping the reads aligned with the overload's parameter list.
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableLocalMoveBy(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOBlendableLocalRotateBy takes three or four arguments. With 3, DOTween's default RotateMode
	/// applies. With 4, the last argument is read as an enum and cast to DG.Tweening.RotateMode
	/// before the call.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableLocalRotateBy__Transform__Vector3__Single__RotateMode(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableLocalRotateBy(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			// The value from getEnum is cast directly to RotateMode. This line does not check that
			// the number names a defined mode before it reaches DOTween.
			DG.Tweening.RotateMode arg3 = (DG.Tweening.RotateMode)JSApi.getEnum(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableLocalRotateBy(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// World-space counterpart of the local move handler above, with the same shape: 3 arguments
	/// use the default bool, and 4 pass the script's bool. Only the DOTween method called differs.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableMoveBy__Transform__Vector3__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableMoveBy(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			// As in the three-argument branch, the Transform and Vector3 are unboxed or cast
			// first, so a wrong type in either position throws before any DOTween call is made.
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableMoveBy(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOBlendableRotateBy on a Transform has the same 3-or-4 argument pattern as the local
	/// version. The optional fourth value is the RotateMode enum, and with 3 arguments DOTween's
	/// default mode is used.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableRotateBy__Transform__Vector3__Single__RotateMode(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableRotateBy(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			// Same direct enum cast as in the local rotate handler; the numeric value is passed on
			// as a RotateMode without range checks.
			DG.Tweening.RotateMode arg3 = (DG.Tweening.RotateMode)JSApi.getEnum(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableRotateBy(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOBlendableScaleBy has only a three-argument form here: a Transform, a Vector3 scale offset
	/// and a duration. A call with four arguments does nothing and still returns true.
	/// </summary>
	static private bool ShortcutExtensions_DOBlendableScaleBy__Transform__Vector3__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOBlendableScaleBy(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOColor on a Camera takes exactly three arguments (camera, Color, duration) and stores the
	/// returned tween. The Color is unboxed, so it must arrive as a boxed Color.
	/// </summary>
	static private bool ShortcutExtensions_DOColor__Camera__Color__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			Color arg = (Color)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOColor(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOColor on a Light has the same three-argument layout as the Camera version; only the first
	/// cast differs, so the caller's object type decides which handler can succeed.
	/// </summary>
	static private bool ShortcutExtensions_DOColor__Light__Color__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Light arg0 = (Light)JSMgr.datax.getObject(0);
			Color arg = (Color)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOColor(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOColor on a LineRenderer takes four arguments: the renderer, two DG.Tweening.Color2 values
	/// and a duration. Both Color2 values are unboxed from JSMgr.datax and are read in the order
	/// the overload declares them.
	/// </summary>
	static private bool ShortcutExtensions_DOColor__LineRenderer__Color2__Color2__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			LineRenderer arg0 = (LineRenderer)JSMgr.datax.getObject(0);
			// Color2 is read the same way as Color: an unboxing cast, so a missing value throws
			// instead of defaulting.
			DG.Tweening.Color2 arg = (DG.Tweening.Color2)JSMgr.datax.getObject(0);
			DG.Tweening.Color2 arg2 = (DG.Tweening.Color2)JSMgr.datax.getObject(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOColor(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOColor on a Material without a property name, exactly three arguments. It matches the
	/// Camera and Light handlers in count, so argc alone cannot pick among these three.
	/// </summary>
	static private bool ShortcutExtensions_DOColor__Material__Color__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Color arg = (Color)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOColor(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOColor on a Material with a named property takes four arguments, read as material, Color,
	/// property string, duration. Its count equals the LineRenderer handler's, but the second
	/// argument's unboxing type differs.
	/// </summary>
	static private bool ShortcutExtensions_DOColor__Material__Color__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Color arg = (Color)JSMgr.datax.getObject(0);
			// getStringS supplies the property name, read after the Color and before the duration
			// to match the overload's parameter order.
			string arg2 = JSApi.getStringS(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOColor(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOComplete on a Component accepts one or two arguments. With 1, DOTween's default for the
	/// bool applies. With 2, the bool is read and passed on. Either way the result is an int, not a
	/// tween.
	/// </summary>
	static private bool ShortcutExtensions_DOComplete__Component__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			// This family returns an int from DOTween, so the result is written with
			// JSApi.setInt32 rather than JSMgr.datax.setObject.
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOComplete(arg0));
		}
		else if (num == 2)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOComplete(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOComplete, with the same 1-or-2 argument branches and int result as the
	/// Component version. Here the first argument must cast to Material.
	/// </summary>
	static private bool ShortcutExtensions_DOComplete__Material__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOComplete(arg0));
		}
		else if (num == 2)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOComplete(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// DOFade on an AudioSource takes exactly three arguments: the source, a float end value and a
	/// float duration. The two floats are read in that order, so swapping them at the call site
	/// would swap their meaning.
	/// </summary>
	static private bool ShortcutExtensions_DOFade__AudioSource__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			AudioSource arg0 = (AudioSource)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOFade(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOFade on a Material without a property name, exactly three arguments. It has the same
	/// float-float layout as the AudioSource handler, and only the first cast tells them apart.
	/// </summary>
	static private bool ShortcutExtensions_DOFade__Material__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOFade(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOFade on a Material with a named property takes four arguments. The string sits between the
	/// two floats, so the read order is float end value, string, then float duration.
	/// </summary>
	static private bool ShortcutExtensions_DOFade__Material__Single__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			string arg2 = JSApi.getStringS(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOFade(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOFarClipPlane on a Camera takes exactly three arguments: the camera, a float end value and
	/// a float duration. It stores the resulting tween.
	/// </summary>
	static private bool ShortcutExtensions_DOFarClipPlane__Camera__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOFarClipPlane(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOFieldOfView on a Camera follows the same three-argument float-float pattern as the
	/// clip-plane handlers. It stores the tween DOTween returns.
	/// </summary>
	static private bool ShortcutExtensions_DOFieldOfView__Camera__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOFieldOfView(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOFlip on a Component takes a single argument and returns DOTween's int result through
	/// JSApi.setInt32.
	/// </summary>
	static private bool ShortcutExtensions_DOFlip__Component(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOFlip(arg0));
		}
		return true;
	}

	/// <summary>
	/// Material form of DOFlip: one argument cast to Material, with an int result. Any other argc
	/// leaves the result unset.
	/// </summary>
	static private bool ShortcutExtensions_DOFlip__Material(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOFlip(arg0));
		}
		return true;
	}

	/// <summary>
	/// DOFloat on a Material has only a four-argument form here: material, float end value,
	/// property name, float duration. There is no three-argument branch, so the property name
	/// cannot be omitted from script.
	/// </summary>
	static private bool ShortcutExtensions_DOFloat__Material__Single__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			string arg2 = JSApi.getStringS(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOFloat(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOGoto on a Component takes two or three arguments. The float is a position value for
	/// DOTween. The optional bool is read only in the three-argument branch, and with 2 arguments
	/// the C# default is used. The int result goes through JSApi.setInt32.
	/// </summary>
	static private bool ShortcutExtensions_DOGoto__Component__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			// Two-argument call; the bool parameter keeps its C# default.
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOGoto(arg0, arg));
		}
		else if (num == 3)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			bool arg2 = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOGoto(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOGoto, branching on 2 or 3 arguments exactly like the Component version
	/// and returning an int.
	/// </summary>
	static private bool ShortcutExtensions_DOGoto__Material__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOGoto(arg0, arg));
		}
		else if (num == 3)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			bool arg2 = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOGoto(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOIntensity on a Light takes exactly three arguments: light, float end value, float
	/// duration. It stores the tween.
	/// </summary>
	static private bool ShortcutExtensions_DOIntensity__Light__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Light arg0 = (Light)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOIntensity(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOJump on a Rigidbody takes five or six arguments: end position Vector3, float jump power,
	/// int jump count, float duration, and an optional trailing bool. With 5 arguments the bool
	/// takes its C# default.
	/// </summary>
	static private bool ShortcutExtensions_DOJump__Rigidbody__Vector3__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 5)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			// getInt32 supplies the jump count, the only integer parameter in this overload; it
			// sits between the two floats in the read order.
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOJump(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOJump(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// Transform version of DOJump, with the same 5-or-6 argument layout as the Rigidbody one.
	/// Because the counts and later parameter types match, only the first cast distinguishes the
	/// two handlers.
	/// </summary>
	static private bool ShortcutExtensions_DOJump__Transform__Vector3__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOJump(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOJump(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOKill on a Component takes one or two arguments and returns an int. With 2 arguments, the
	/// bool is read and passed; with 1, DOTween's default is used.
	/// </summary>
	static private bool ShortcutExtensions_DOKill__Component__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOKill(arg0));
		}
		else if (num == 2)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOKill(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOKill, with identical branching and an int result written through
	/// JSApi.setInt32.
	/// </summary>
	static private bool ShortcutExtensions_DOKill__Material__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOKill(arg0));
		}
		else if (num == 2)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOKill(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// DOLocalJump on a Transform, laid out like DOJump: 5 arguments use the default bool, and 6
	/// pass it from script. For example, argc 6 reads Transform, Vector3, float, int, float, bool
	/// in that order.
	/// </summary>
	static private bool ShortcutExtensions_DOLocalJump__Transform__Vector3__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalJump(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalJump(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOLocalMove on a Transform takes three or four arguments. The fourth is a bool passed only
	/// when present. The end position must arrive as a boxed Vector3.
	/// </summary>
	static private bool ShortcutExtensions_DOLocalMove__Transform__Vector3__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMove(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMove(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOLocalMoveX tweens a single axis, so the end value is a float instead of a Vector3. It
	/// takes 3 arguments (default bool) or 4 (bool read last).
	/// </summary>
	static private bool ShortcutExtensions_DOLocalMoveX__Transform__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMoveX(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMoveX(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// Y-axis counterpart of DOLocalMoveX, with the same 3-or-4 argument branches and
	/// float-float-bool read order.
	/// </summary>
	static private bool ShortcutExtensions_DOLocalMoveY__Transform__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMoveY(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMoveY(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// Z-axis counterpart of DOLocalMoveX, branching identically on argc 3 or 4.
	/// </summary>
	static private bool ShortcutExtensions_DOLocalMoveZ__Transform__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMoveZ(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalMoveZ(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOLocalRotate on a Transform takes a Vector3 end value and a duration, plus an optional
	/// RotateMode read with getEnum when argc is 4.
	/// </summary>
	static private bool ShortcutExtensions_DOLocalRotate__Transform__Vector3__Single__RotateMode(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalRotate(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			// The enum is cast from getEnum's value without any validation in this handler.
			DG.Tweening.RotateMode arg3 = (DG.Tweening.RotateMode)JSApi.getEnum(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalRotate(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOLocalRotateQuaternion takes exactly three arguments. The target rotation is unboxed as a
	/// Quaternion, so a Vector3 of Euler angles in that position throws InvalidCastException
	/// instead of converting.
	/// </summary>
	static private bool ShortcutExtensions_DOLocalRotateQuaternion__Transform__Quaternion__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Quaternion arg = (Quaternion)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOLocalRotateQuaternion(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOMove on a Rigidbody takes three or four arguments, the fourth being an optional bool. The
	/// argument layout matches the Transform handler below exactly, so the cast of the first
	/// argument is what differs.
	/// </summary>
	static private bool ShortcutExtensions_DOMove__Rigidbody__Vector3__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMove(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMove(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOMove on a Transform, branching on 3 or 4 arguments. With 3, the bool takes its C# default.
	/// </summary>
	static private bool ShortcutExtensions_DOMove__Transform__Vector3__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMove(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMove(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOMoveX on a Rigidbody takes a float end value for one axis and a float duration, with an
	/// optional fourth bool.
	/// </summary>
	static private bool ShortcutExtensions_DOMoveX__Rigidbody__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveX(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveX(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOMoveX on a Transform, with the same float-float-optional-bool layout as the Rigidbody
	/// handler above.
	/// </summary>
	static private bool ShortcutExtensions_DOMoveX__Transform__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveX(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveX(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOMoveY on a Rigidbody, branching on argc 3 or 4 like the X version.
	/// </summary>
	static private bool ShortcutExtensions_DOMoveY__Rigidbody__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveY(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveY(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOMoveY on a Transform, with the same 3-or-4 argument branches.
	/// </summary>
	static private bool ShortcutExtensions_DOMoveY__Transform__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveY(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveY(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOMoveZ on a Rigidbody, with the same pattern as its X and Y siblings.
	/// </summary>
	static private bool ShortcutExtensions_DOMoveZ__Rigidbody__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveZ(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveZ(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOMoveZ on a Transform, the last of the single-axis move handlers, branching on argc 3 or 4.
	/// </summary>
	static private bool ShortcutExtensions_DOMoveZ__Transform__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveZ(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			bool arg3 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOMoveZ(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DONearClipPlane on a Camera takes exactly three arguments and stores the tween, mirroring
	/// DOFarClipPlane.
	/// </summary>
	static private bool ShortcutExtensions_DONearClipPlane__Camera__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DONearClipPlane(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOOffset on a Material without a property name takes three arguments, with the offset
	/// unboxed as a Vector2.
	/// </summary>
	static private bool ShortcutExtensions_DOOffset__Material__Vector2__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Vector2 arg = (Vector2)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOOffset(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOOffset on a Material with a property name takes four arguments: material, Vector2, string,
	/// float duration. The count alone separates it from the three-argument handler above.
	/// </summary>
	static private bool ShortcutExtensions_DOOffset__Material__Vector2__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Vector2 arg = (Vector2)JSMgr.datax.getObject(0);
			string arg2 = JSApi.getStringS(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOOffset(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOOrthoSize on a Camera takes exactly three arguments: camera, float end value, float
	/// duration.
	/// </summary>
	static private bool ShortcutExtensions_DOOrthoSize__Camera__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOOrthoSize(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOPause on a Component takes one argument and writes DOTween's int result through
	/// JSApi.setInt32.
	/// </summary>
	static private bool ShortcutExtensions_DOPause__Component(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPause(arg0));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOPause, with one argument and an int result.
	/// </summary>
	static private bool ShortcutExtensions_DOPause__Material(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPause(arg0));
		}
		return true;
	}

	/// <summary>
	/// DOPitch on an AudioSource takes exactly three arguments and stores the resulting tween.
	/// </summary>
	static private bool ShortcutExtensions_DOPitch__AudioSource__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			AudioSource arg0 = (AudioSource)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPitch(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOPixelRect on a Camera takes three arguments, with the target unboxed as a
	/// UnityEngine.Rect.
	/// </summary>
	static private bool ShortcutExtensions_DOPixelRect__Camera__Rect__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			Rect arg = (Rect)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPixelRect(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOPlay on a Component takes one argument and returns an int.
	/// </summary>
	static private bool ShortcutExtensions_DOPlay__Component(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPlay(arg0));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOPlay, with one argument and an int result.
	/// </summary>
	static private bool ShortcutExtensions_DOPlay__Material(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPlay(arg0));
		}
		return true;
	}

	/// <summary>
	/// DOPlayBackwards on a Component takes one argument and returns an int through JSApi.setInt32.
	/// </summary>
	static private bool ShortcutExtensions_DOPlayBackwards__Component(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPlayBackwards(arg0));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOPlayBackwards.
	/// </summary>
	static private bool ShortcutExtensions_DOPlayBackwards__Material(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPlayBackwards(arg0));
		}
		return true;
	}

	/// <summary>
	/// DOPlayForward on a Component takes one argument and returns an int.
	/// </summary>
	static private bool ShortcutExtensions_DOPlayForward__Component(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPlayForward(arg0));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOPlayForward.
	/// </summary>
	static private bool ShortcutExtensions_DOPlayForward__Material(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOPlayForward(arg0));
		}
		return true;
	}

	/// <summary>
	/// DOPunchPosition on a Transform accepts 3 to 6 arguments. Each extra argument adds the next
	/// optional parameter in order: an int, then a float, then a bool. For example, argc 5 reads
	/// Transform, Vector3, float duration, int, float, and the bool keeps its C# default.
	/// </summary>
	static private bool ShortcutExtensions_DOPunchPosition__Transform__Vector3__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchPosition(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			// The four-argument branch adds only the int; the later float and bool keep their
			// defaults.
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchPosition(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchPosition(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			// The six-argument branch is the only one that passes the trailing bool.
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchPosition(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOPunchRotation accepts 3 to 5 arguments. Unlike DOPunchPosition, it has no bool branch, so
	/// argc 6 matches nothing and no result is written.
	/// </summary>
	static private bool ShortcutExtensions_DOPunchRotation__Transform__Vector3__Single__Int32__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchRotation(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchRotation(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchRotation(arg0, arg, arg2, arg3, arg4));
		}
		return true;
	}

	/// <summary>
	/// DOPunchScale mirrors DOPunchRotation: 3, 4 or 5 arguments, adding the int and then the float
	/// one at a time.
	/// </summary>
	static private bool ShortcutExtensions_DOPunchScale__Transform__Vector3__Single__Int32__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchScale(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchScale(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOPunchScale(arg0, arg, arg2, arg3, arg4));
		}
		return true;
	}

	/// <summary>
	/// DORect on a Camera takes three arguments, with the Rect unboxed. It has the same layout as
	/// DOPixelRect.
	/// </summary>
	static private bool ShortcutExtensions_DORect__Camera__Rect__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			Rect arg = (Rect)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DORect(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOResize on a TrailRenderer takes four arguments: the renderer followed by three floats,
	/// passed to DOTween in the order they are read.
	/// </summary>
	static private bool ShortcutExtensions_DOResize__TrailRenderer__Single__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			TrailRenderer arg0 = (TrailRenderer)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOResize(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DORestart on a Component takes 1 or 2 arguments, with the optional bool read second. It
	/// returns an int.
	/// </summary>
	static private bool ShortcutExtensions_DORestart__Component__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORestart(arg0));
		}
		else if (num == 2)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORestart(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// Material version of DORestart, with the same branching.
	/// </summary>
	static private bool ShortcutExtensions_DORestart__Material__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORestart(arg0));
		}
		else if (num == 2)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORestart(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// DORewind on a Component takes 1 or 2 arguments and returns an int. With 1 argument,
	/// DOTween's default for the bool applies.
	/// </summary>
	static private bool ShortcutExtensions_DORewind__Component__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORewind(arg0));
		}
		else if (num == 2)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORewind(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// Material version of DORewind, with the same branching and int result.
	/// </summary>
	static private bool ShortcutExtensions_DORewind__Material__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORewind(arg0));
		}
		else if (num == 2)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			bool arg = JSApi.getBooleanS(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DORewind(arg0, arg));
		}
		return true;
	}

	/// <summary>
	/// DORotate on a Rigidbody takes a Vector3 end value and a duration, plus an optional
	/// RotateMode cast from getEnum when argc is 4.
	/// </summary>
	static private bool ShortcutExtensions_DORotate__Rigidbody__Vector3__Single__RotateMode(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DORotate(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Rigidbody arg0 = (Rigidbody)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			DG.Tweening.RotateMode arg3 = (DG.Tweening.RotateMode)JSApi.getEnum(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DORotate(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DORotate on a Transform, with the same 3-or-4 argument layout as the Rigidbody handler.
	/// </summary>
	static private bool ShortcutExtensions_DORotate__Transform__Vector3__Single__RotateMode(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DORotate(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			DG.Tweening.RotateMode arg3 = (DG.Tweening.RotateMode)JSApi.getEnum(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DORotate(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DORotateQuaternion on a Transform takes three arguments, with the target unboxed as a
	/// Quaternion.
	/// </summary>
	static private bool ShortcutExtensions_DORotateQuaternion__Transform__Quaternion__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Quaternion arg = (Quaternion)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DORotateQuaternion(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOScale on a Transform with a single float end value, exactly three arguments. The Vector3
	/// handler below also takes three, so only the type of the second argument separates them.
	/// </summary>
	static private bool ShortcutExtensions_DOScale__Transform__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOScale(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOScale on a Transform with a Vector3 end value. If a plain number arrives in the second
	/// position, the unboxing cast throws instead of building a uniform vector.
	/// </summary>
	static private bool ShortcutExtensions_DOScale__Transform__Vector3__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			Vector3 arg = (Vector3)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOScale(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOScaleX takes three arguments: transform, float end value for the X axis, float duration.
	/// </summary>
	static private bool ShortcutExtensions_DOScaleX__Transform__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOScaleX(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOScaleY, with the same three-argument layout as DOScaleX.
	/// </summary>
	static private bool ShortcutExtensions_DOScaleY__Transform__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOScaleY(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOScaleZ, with the same three-argument layout.
	/// </summary>
	static private bool ShortcutExtensions_DOScaleZ__Transform__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOScaleZ(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOShadowStrength on a Light takes exactly three arguments and stores the tween.
	/// </summary>
	static private bool ShortcutExtensions_DOShadowStrength__Light__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Light arg0 = (Light)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShadowStrength(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOShakePosition on a Camera with a float strength accepts 2 to 6 arguments. Argc 2 passes
	/// only the duration. Each further argument adds, in order, the float strength, the int,
	/// another float and the bool.
	/// </summary>
	static private bool ShortcutExtensions_DOShakePosition__Camera__Single__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			// With two arguments every remaining parameter, including strength, keeps its C#
			// default.
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg));
		}
		else if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOShakePosition on a Camera with a Vector3 strength starts at 3 arguments, since this
	/// handler has no two-argument branch. Counts 3 to 6 overlap with the float-strength handler,
	/// so only the unboxing of the third argument tells them apart.
	/// </summary>
	static private bool ShortcutExtensions_DOShakePosition__Camera__Single__Vector3__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOShakePosition on a Transform with a float strength accepts 2 to 7 arguments. It goes one
	/// step further than the Camera version by adding a second trailing bool at argc 7.
	/// </summary>
	static private bool ShortcutExtensions_DOShakePosition__Transform__Single__Single__Int32__Single__Boolean__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg));
		}
		else if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4, arg5));
		}
		else if (num == 7)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			bool arg6 = JSApi.getBooleanS(0);
			// Only argc 7 passes both trailing bools; at argc 6 the last bool keeps its default.
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4, arg5, arg6));
		}
		return true;
	}

	/// <summary>
	/// DOShakePosition on a Transform with a Vector3 strength accepts 3 to 7 arguments, growing by
	/// the int, the float, and then two bools.
	/// </summary>
	static private bool ShortcutExtensions_DOShakePosition__Transform__Single__Vector3__Int32__Single__Boolean__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4, arg5));
		}
		else if (num == 7)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			bool arg6 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakePosition(arg0, arg, arg2, arg3, arg4, arg5, arg6));
		}
		return true;
	}

	/// <summary>
	/// DOShakeRotation on a Camera with a float strength accepts 2 to 6 arguments, in the same
	/// order as the Camera shake-position handler.
	/// </summary>
	static private bool ShortcutExtensions_DOShakeRotation__Camera__Single__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg));
		}
		else if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOShakeRotation on a Camera with a Vector3 strength accepts 3 to 6 arguments. The strength
	/// is unboxed as a Vector3.
	/// </summary>
	static private bool ShortcutExtensions_DOShakeRotation__Camera__Single__Vector3__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Camera arg0 = (Camera)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOShakeRotation on a Transform with a float strength accepts 2 to 6 arguments. Unlike the
	/// Transform shake-position handler, it has no seven-argument branch.
	/// </summary>
	static private bool ShortcutExtensions_DOShakeRotation__Transform__Single__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg));
		}
		else if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOShakeRotation on a Transform with a Vector3 strength accepts 3 to 6 arguments.
	/// </summary>
	static private bool ShortcutExtensions_DOShakeRotation__Transform__Single__Vector3__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeRotation(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOShakeScale on a Transform with a float strength accepts 2 to 6 arguments, adding float,
	/// int, float and bool one at a time.
	/// </summary>
	static private bool ShortcutExtensions_DOShakeScale__Transform__Single__Single__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg));
		}
		else if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOShakeScale on a Transform with a Vector3 strength accepts 3 to 6 arguments.
	/// </summary>
	static private bool ShortcutExtensions_DOShakeScale__Transform__Single__Vector3__Int32__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2));
		}
		else if (num == 4)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2, arg3));
		}
		else if (num == 5)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2, arg3, arg4));
		}
		else if (num == 6)
		{
			Transform arg0 = (Transform)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			Vector3 arg2 = (Vector3)JSMgr.datax.getObject(0);
			int arg3 = JSApi.getInt32(0);
			float arg4 = JSApi.getSingle(0);
			bool arg5 = JSApi.getBooleanS(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOShakeScale(arg0, arg, arg2, arg3, arg4, arg5));
		}
		return true;
	}

	/// <summary>
	/// DOSmoothRewind on a Component takes one argument and returns an int.
	/// </summary>
	static private bool ShortcutExtensions_DOSmoothRewind__Component(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOSmoothRewind(arg0));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOSmoothRewind, with one argument and an int result.
	/// </summary>
	static private bool ShortcutExtensions_DOSmoothRewind__Material(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOSmoothRewind(arg0));
		}
		return true;
	}

	/// <summary>
	/// DOTiling on a Material without a property name takes three arguments, with the tiling
	/// unboxed as a Vector2.
	/// </summary>
	static private bool ShortcutExtensions_DOTiling__Material__Vector2__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Vector2 arg = (Vector2)JSMgr.datax.getObject(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOTiling(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOTiling on a Material with a property name takes four arguments: material, Vector2, string,
	/// float duration.
	/// </summary>
	static private bool ShortcutExtensions_DOTiling__Material__Vector2__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Vector2 arg = (Vector2)JSMgr.datax.getObject(0);
			string arg2 = JSApi.getStringS(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOTiling(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// DOTime on a TrailRenderer takes exactly three arguments: the renderer, a float end value and
	/// a float duration.
	/// </summary>
	static private bool ShortcutExtensions_DOTime__TrailRenderer__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			TrailRenderer arg0 = (TrailRenderer)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOTime(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOTimeScale takes a DG.Tweening.Tween, not a Unity object, as its target, plus a float end
	/// value and a float duration. The tween it returns is stored like the others.
	/// </summary>
	static private bool ShortcutExtensions_DOTimeScale__Tween__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 3)
		{
			// The target is cast from JSMgr.datax like the Unity objects in other handlers, so a
			// script value must already hold a Tween here.
			DG.Tweening.Tween arg0 = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			float arg = JSApi.getSingle(0);
			float arg2 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOTimeScale(arg0, arg, arg2));
		}
		return true;
	}

	/// <summary>
	/// DOTogglePause on a Component takes one argument and returns an int.
	/// </summary>
	static private bool ShortcutExtensions_DOTogglePause__Component(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Component arg0 = (Component)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOTogglePause(arg0));
		}
		return true;
	}

	/// <summary>
	/// Material version of DOTogglePause.
	/// </summary>
	static private bool ShortcutExtensions_DOTogglePause__Material(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.ShortcutExtensions.DOTogglePause(arg0));
		}
		return true;
	}

	/// <summary>
	/// DOVector on a Material takes four arguments: material, a Vector4 end value, the property
	/// name string and a float duration. It has no shorter form.
	/// </summary>
	static private bool ShortcutExtensions_DOVector__Material__Vector4__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 4)
		{
			Material arg0 = (Material)JSMgr.datax.getObject(0);
			Vector4 arg = (Vector4)JSMgr.datax.getObject(0);
			string arg2 = JSApi.getStringS(0);
			float arg3 = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.ShortcutExtensions.DOVector(arg0, arg, arg2, arg3));
		}
		return true;
	}

	/// <summary>
	/// Registers every handler in this class with JSMgr. It builds one CallbackInfo for DOTween's
	/// ShortcutExtensions type, leaves the field, property and constructor arrays empty so none are
	/// exposed, fills the method array, and appends the result to JSMgr.allCallbackInfo.
	/// </summary>
	static public void __Register()
	{
		JSMgr.CallbackInfo cb = new JSMgr.CallbackInfo();
		// The registered type is DOTween's ShortcutExtensions, not this wrapper class; the wrapper
		// only supplies the handlers.
		cb.type = typeof(DG.Tweening.ShortcutExtensions);
		cb.fields = new JSMgr.CSCallbackField[] {
		};
		cb.properties = new JSMgr.CSCallbackProperty[] {
		};
		cb.constructors = new JSMgr.MethodCallBackInfo[] {
		};
		// Each entry pairs a handler with its DOTween method name. Overloads repeat a name
		// (DOColor appears five times), so the name alone does not identify an entry, and each
		// handler's argc checks cover only its own overload. The entries follow the same order as
		// the handlers above.
		cb.methods = new JSMgr.MethodCallBackInfo[] {
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOAspect__Camera__Single__Single, "DOAspect"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableColor__Light__Color__Single, "DOBlendableColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableColor__Material__Color__Single, "DOBlendableColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableColor__Material__Color__String__Single, "DOBlendableColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableLocalMoveBy__Transform__Vector3__Single__Boolean, "DOBlendableLocalMoveBy"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableLocalRotateBy__Transform__Vector3__Single__RotateMode, "DOBlendableLocalRotateBy"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableMoveBy__Transform__Vector3__Single__Boolean, "DOBlendableMoveBy"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableRotateBy__Transform__Vector3__Single__RotateMode, "DOBlendableRotateBy"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOBlendableScaleBy__Transform__Vector3__Single, "DOBlendableScaleBy"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOColor__Camera__Color__Single, "DOColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOColor__Light__Color__Single, "DOColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOColor__LineRenderer__Color2__Color2__Single, "DOColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOColor__Material__Color__Single, "DOColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOColor__Material__Color__String__Single, "DOColor"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOComplete__Component__Boolean, "DOComplete"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOComplete__Material__Boolean, "DOComplete"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFade__AudioSource__Single__Single, "DOFade"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFade__Material__Single__Single, "DOFade"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFade__Material__Single__String__Single, "DOFade"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFarClipPlane__Camera__Single__Single, "DOFarClipPlane"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFieldOfView__Camera__Single__Single, "DOFieldOfView"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFlip__Component, "DOFlip"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFlip__Material, "DOFlip"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOFloat__Material__Single__String__Single, "DOFloat"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOGoto__Component__Single__Boolean, "DOGoto"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOGoto__Material__Single__Boolean, "DOGoto"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOIntensity__Light__Single__Single, "DOIntensity"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOJump__Rigidbody__Vector3__Single__Int32__Single__Boolean, "DOJump"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOJump__Transform__Vector3__Single__Int32__Single__Boolean, "DOJump"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOKill__Component__Boolean, "DOKill"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOKill__Material__Boolean, "DOKill"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOLocalJump__Transform__Vector3__Single__Int32__Single__Boolean, "DOLocalJump"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOLocalMove__Transform__Vector3__Single__Boolean, "DOLocalMove"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOLocalMoveX__Transform__Single__Single__Boolean, "DOLocalMoveX"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOLocalMoveY__Transform__Single__Single__Boolean, "DOLocalMoveY"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOLocalMoveZ__Transform__Single__Single__Boolean, "DOLocalMoveZ"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOLocalRotate__Transform__Vector3__Single__RotateMode, "DOLocalRotate"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOLocalRotateQuaternion__Transform__Quaternion__Single, "DOLocalRotateQuaternion"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMove__Rigidbody__Vector3__Single__Boolean, "DOMove"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMove__Transform__Vector3__Single__Boolean, "DOMove"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMoveX__Rigidbody__Single__Single__Boolean, "DOMoveX"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMoveX__Transform__Single__Single__Boolean, "DOMoveX"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMoveY__Rigidbody__Single__Single__Boolean, "DOMoveY"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMoveY__Transform__Single__Single__Boolean, "DOMoveY"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMoveZ__Rigidbody__Single__Single__Boolean, "DOMoveZ"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOMoveZ__Transform__Single__Single__Boolean, "DOMoveZ"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DONearClipPlane__Camera__Single__Single, "DONearClipPlane"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOOffset__Material__Vector2__Single, "DOOffset"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOOffset__Material__Vector2__String__Single, "DOOffset"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOOrthoSize__Camera__Single__Single, "DOOrthoSize"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPause__Component, "DOPause"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPause__Material, "DOPause"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPitch__AudioSource__Single__Single, "DOPitch"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPixelRect__Camera__Rect__Single, "DOPixelRect"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPlay__Component, "DOPlay"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPlay__Material, "DOPlay"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPlayBackwards__Component, "DOPlayBackwards"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPlayBackwards__Material, "DOPlayBackwards"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPlayForward__Component, "DOPlayForward"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPlayForward__Material, "DOPlayForward"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPunchPosition__Transform__Vector3__Single__Int32__Single__Boolean, "DOPunchPosition"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPunchRotation__Transform__Vector3__Single__Int32__Single, "DOPunchRotation"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOPunchScale__Transform__Vector3__Single__Int32__Single, "DOPunchScale"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORect__Camera__Rect__Single, "DORect"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOResize__TrailRenderer__Single__Single__Single, "DOResize"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORestart__Component__Boolean, "DORestart"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORestart__Material__Boolean, "DORestart"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORewind__Component__Boolean, "DORewind"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORewind__Material__Boolean, "DORewind"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORotate__Rigidbody__Vector3__Single__RotateMode, "DORotate"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORotate__Transform__Vector3__Single__RotateMode, "DORotate"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DORotateQuaternion__Transform__Quaternion__Single, "DORotateQuaternion"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOScale__Transform__Single__Single, "DOScale"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOScale__Transform__Vector3__Single, "DOScale"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOScaleX__Transform__Single__Single, "DOScaleX"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOScaleY__Transform__Single__Single, "DOScaleY"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOScaleZ__Transform__Single__Single, "DOScaleZ"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShadowStrength__Light__Single__Single, "DOShadowStrength"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakePosition__Camera__Single__Single__Int32__Single__Boolean, "DOShakePosition"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakePosition__Camera__Single__Vector3__Int32__Single__Boolean, "DOShakePosition"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakePosition__Transform__Single__Single__Int32__Single__Boolean__Boolean, "DOShakePosition"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakePosition__Transform__Single__Vector3__Int32__Single__Boolean__Boolean, "DOShakePosition"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakeRotation__Camera__Single__Single__Int32__Single__Boolean, "DOShakeRotation"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakeRotation__Camera__Single__Vector3__Int32__Single__Boolean, "DOShakeRotation"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakeRotation__Transform__Single__Single__Int32__Single__Boolean, "DOShakeRotation"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakeRotation__Transform__Single__Vector3__Int32__Single__Boolean, "DOShakeRotation"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakeScale__Transform__Single__Single__Int32__Single__Boolean, "DOShakeScale"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOShakeScale__Transform__Single__Vector3__Int32__Single__Boolean, "DOShakeScale"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOSmoothRewind__Component, "DOSmoothRewind"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOSmoothRewind__Material, "DOSmoothRewind"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOTiling__Material__Vector2__Single, "DOTiling"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOTiling__Material__Vector2__String__Single, "DOTiling"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOTime__TrailRenderer__Single__Single, "DOTime"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOTimeScale__Tween__Single__Single, "DOTimeScale"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOTogglePause__Component, "DOTogglePause"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOTogglePause__Material, "DOTogglePause"),
			new JSMgr.MethodCallBackInfo(ShortcutExtensions_DOVector__Material__Vector4__String__Single, "DOVector"),
		};
		// Until this Add runs, nothing outside this class refers to the private handlers, so calls
		// from script cannot reach them.
		JSMgr.allCallbackInfo.Add(cb);
	}

}
