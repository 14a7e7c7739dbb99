/*
 * Lets scripts call the static methods of DG.Tweening.TweenExtensions. Each private wrapper takes
 * a JSVCall and an argument count (argc). It reads the tween and any other arguments through
 * JSMgr.datax and JSApi, calls the matching extension method, and writes any result back through
 * the same channels. When the target method has optional parameters, the wrapper switches on argc
 * and supplies fixed values for the ones the script left out. The two generic wrappers build a
 * closed method at call time from methodID22 or methodID23 and invoke it by reflection. __Register
 * collects all the wrappers, each paired with its script-visible name, into one JSMgr.CallbackInfo
 * in JSMgr.allCallbackInfo.
 */
using UnityEngine;

/// <summary>
/// All members are static; nothing in this class needs an instance.
/// </summary>
public class DG_Tweening_TweenExtensions_G
{
	/// <summary>
	/// Handles only the one-argument form of Complete. Any other argc skips the call but still
	/// returns true, so the script gets no result and no error; every wrapper below follows this
	/// rule.
	/// </summary>
	private static bool TweenExtensions_Complete__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			// Casting a null reference passes and hands null to the library. A slot that holds
			// some other non-Tween object throws InvalidCastException here.
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.Complete(arg);
		}
		return true;
	}

	/// <summary>
	/// A second, separate entry for Complete that acts only when argc is 2. With one argument it
	/// does nothing; the one-argument wrapper above handles that case.
	/// </summary>
	private static bool TweenExtensions_Complete__Tween__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			// The flag is read after the tween, following the script's argument order.
			bool flag = JSApi.getBooleanS(0);
			DG.Tweening.TweenExtensions.Complete(arg, flag);
		}
		return true;
	}

	/// <summary>
	/// Returns the tween's completed-loop count to the script as an Int32 through setInt32.
	/// </summary>
	private static bool TweenExtensions_CompletedLoops__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			// The result goes out on slot 0; when argc is not 1, nothing is written.
			JSApi.setInt32(0, DG.Tweening.TweenExtensions.CompletedLoops(tween));
		}
		return true;
	}

	/// <summary>
	/// Returns the library's Delay value as a float through setSingle.
	/// </summary>
	private static bool TweenExtensions_Delay__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setSingle(0, DG.Tweening.TweenExtensions.Delay(tween));
		}
		return true;
	}

	/// <summary>
	/// Covers both arities of Duration in one entry. With argc 1, control falls to the else branch
	/// and passes true as the flag. With argc 2, the flag comes from the script. For example,
	/// Duration(t) from script becomes Duration(t, true) here.
	/// </summary>
	private static bool TweenExtensions_Duration__Tween__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 1)
		{
			if (num == 2)
			{
				DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				bool flag = JSApi.getBooleanS(0);
				JSApi.setSingle(0, DG.Tweening.TweenExtensions.Duration(tween, flag));
			}
		}
		else
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setSingle(0, DG.Tweening.TweenExtensions.Duration(tween, true));
		}
		return true;
	}

	/// <summary>
	/// Same argc switch as Duration: one argument passes true as the flag, two arguments read the
	/// flag from the script.
	/// </summary>
	private static bool TweenExtensions_Elapsed__Tween__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 1)
		{
			if (num == 2)
			{
				DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				bool flag = JSApi.getBooleanS(0);
				JSApi.setSingle(0, DG.Tweening.TweenExtensions.Elapsed(tween, flag));
			}
		}
		else
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setSingle(0, DG.Tweening.TweenExtensions.Elapsed(tween, true));
		}
		return true;
	}

	/// <summary>
	/// Single-arity getter whose float result goes back through setSingle.
	/// </summary>
	private static bool TweenExtensions_ElapsedDirectionalPercentage__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setSingle(0, DG.Tweening.TweenExtensions.ElapsedDirectionalPercentage(tween));
		}
		return true;
	}

	/// <summary>
	/// One argument passes true as the flag; two arguments read it. Any other count writes nothing.
	/// </summary>
	private static bool TweenExtensions_ElapsedPercentage__Tween__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 1)
		{
			if (num == 2)
			{
				DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				bool flag = JSApi.getBooleanS(0);
				JSApi.setSingle(0, DG.Tweening.TweenExtensions.ElapsedPercentage(tween, flag));
			}
		}
		else
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setSingle(0, DG.Tweening.TweenExtensions.ElapsedPercentage(tween, true));
		}
		return true;
	}

	/// <summary>
	/// Acts on the tween and writes no result.
	/// </summary>
	private static bool TweenExtensions_Flip__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.Flip(arg);
		}
		return true;
	}

	/// <summary>
	/// Writes no result; the script gets nothing back.
	/// </summary>
	private static bool TweenExtensions_ForceInit__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.ForceInit(arg);
		}
		return true;
	}

	/// <summary>
	/// Here argc 2 is the short form, handled in the else branch with false as the flag. argc 3
	/// reads all three arguments.
	/// </summary>
	private static bool TweenExtensions_Goto__Tween__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 2)
		{
			if (num == 3)
			{
				DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				// atTime is read before the flag, matching the script's argument order. Swapping
				// these reads would take the values from the wrong places.
				float atTime = JSApi.getSingle(0);
				bool flag = JSApi.getBooleanS(0);
				DG.Tweening.TweenExtensions.Goto(arg, atTime, flag);
			}
		}
		else
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			float atTime = JSApi.getSingle(0);
			DG.Tweening.TweenExtensions.Goto(arg, atTime, false);
		}
		return true;
	}

	/// <summary>
	/// Same shape as Goto but with an Int32 index: argc 2 passes false as the flag, argc 3 reads it
	/// from the script.
	/// </summary>
	private static bool TweenExtensions_GotoWaypoint__Tween__Int32__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 2)
		{
			if (num == 3)
			{
				DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				int index = JSApi.getInt32(0);
				bool flag = JSApi.getBooleanS(0);
				DG.Tweening.TweenExtensions.GotoWaypoint(arg, index, flag);
			}
		}
		else
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			int index = JSApi.getInt32(0);
			DG.Tweening.TweenExtensions.GotoWaypoint(arg, index, false);
		}
		return true;
	}

	/// <summary>
	/// Boolean query written back through setBooleanS.
	/// </summary>
	private static bool TweenExtensions_IsActive__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setBooleanS(0, DG.Tweening.TweenExtensions.IsActive(tween));
		}
		return true;
	}

	/// <summary>
	/// Boolean query using the same pattern as IsActive.
	/// </summary>
	private static bool TweenExtensions_IsBackwards__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setBooleanS(0, DG.Tweening.TweenExtensions.IsBackwards(tween));
		}
		return true;
	}

	/// <summary>
	/// Boolean query; argc must be exactly 1.
	/// </summary>
	private static bool TweenExtensions_IsComplete__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setBooleanS(0, DG.Tweening.TweenExtensions.IsComplete(tween));
		}
		return true;
	}

	/// <summary>
	/// Boolean query; argc must be exactly 1.
	/// </summary>
	private static bool TweenExtensions_IsInitialized__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setBooleanS(0, DG.Tweening.TweenExtensions.IsInitialized(tween));
		}
		return true;
	}

	/// <summary>
	/// Boolean query; argc must be exactly 1.
	/// </summary>
	private static bool TweenExtensions_IsPlaying__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setBooleanS(0, DG.Tweening.TweenExtensions.IsPlaying(tween));
		}
		return true;
	}

	/// <summary>
	/// argc 1 passes false as the flag; argc 2 reads the flag from the script.
	/// </summary>
	private static bool TweenExtensions_Kill__Tween__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 1)
		{
			if (num == 2)
			{
				DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				bool flag = JSApi.getBooleanS(0);
				DG.Tweening.TweenExtensions.Kill(tween, flag);
			}
		}
		else
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.Kill(tween, false);
		}
		return true;
	}

	/// <summary>
	/// Int32 query written back through setInt32.
	/// </summary>
	private static bool TweenExtensions_Loops__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setInt32(0, DG.Tweening.TweenExtensions.Loops(tween));
		}
		return true;
	}

	/// <summary>
	/// Returns a Vector3 array. The subdivision count comes from the script when argc is 2 and is
	/// fixed at 10 when argc is 1.
	/// </summary>
	private static bool TweenExtensions_PathGetDrawPoints__Tween__Int32(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 1)
		{
			if (num == 2)
			{
				DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				int subdivisionsXSegment = JSApi.getInt32(0);
				Vector3[] array = DG.Tweening.TweenExtensions.PathGetDrawPoints(tween, subdivisionsXSegment);
				// A null array from the library is treated as length 0, so the loop body never
				// runs.
				for (int idx = 0; idx < ((array == null) ? 0 : array.Length); idx++)
				{
					// Each point goes into slot 2 and is then moved into array position idx. The
					// array is only assembled by the setArrayS call after the loop.
					JSMgr.datax.setObject(2, array[idx]);
					JSApi.moveSaveID2Arr(idx);
				}
				// Produces the array result on slot 0 with the loop's length. For example, 3
				// points fill positions 0, 1 and 2, then setArrayS(0, 3, true); a null array gives
				// setArrayS(0, 0, true), an empty array.
				JSApi.setArrayS(0, (array != null) ? array.Length : 0, true);
			}
		}
		else
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			// Default path with subdivisionsXSegment fixed at 10; otherwise the same as the
			// two-argument branch.
			Vector3[] array = DG.Tweening.TweenExtensions.PathGetDrawPoints(tween, 10);
			for (int idx2 = 0; idx2 < ((array == null) ? 0 : array.Length); idx2++)
			{
				JSMgr.datax.setObject(2, array[idx2]);
				JSApi.moveSaveID2Arr(idx2);
			}
			JSApi.setArrayS(0, (array != null) ? array.Length : 0, true);
		}
		return true;
	}

	/// <summary>
	/// Requires both tween and percentage. The resulting Vector3 is boxed and written back as an
	/// object, not as an array.
	/// </summary>
	private static bool TweenExtensions_PathGetPoint__Tween__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			float pathPercentage = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.TweenExtensions.PathGetPoint(tween, pathPercentage));
		}
		return true;
	}

	/// <summary>
	/// Float query written back through setSingle.
	/// </summary>
	private static bool TweenExtensions_PathLength__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSApi.setSingle(0, DG.Tweening.TweenExtensions.PathLength(tween));
		}
		return true;
	}

	/// <summary>
	/// Calls the generic Pause&lt;T&gt;. makeGenericMethod builds the closed method from
	/// methodID22. If it returns null, the wrapper returns true without calling anything.
	/// </summary>
	private static bool TweenExtensions_PauseT1__T(JSVCall vc, int argc)
	{
		System.Reflection.MethodInfo methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenExtensions), methodID22, 1);
		if (methodInfo == null)
		{
			return true;
		}
		// argc here holds one more than the value arguments. For example, argc 2 gives num 1, the
		// only count that invokes Pause.
		int num = argc - 1;
		if (num == 1)
		{
			// The argument is read untyped with getWhatever because T is not known at compile
			// time.
			object value = JSMgr.datax.getWhatever(0);
			object[] parameters = new object[]
			{
				value
			};
			// Invoke's return value is written back untyped on slot 0 with setWhatever.
			JSMgr.datax.setWhatever(0, methodInfo.Invoke(null, parameters));
		}
		return true;
	}

	/// <summary>
	/// Same reflection path as the Pause wrapper, built from methodID23.
	/// </summary>
	private static bool TweenExtensions_PlayT1__T(JSVCall vc, int argc)
	{
		System.Reflection.MethodInfo methodInfo = JSDataExchangeMgr.makeGenericMethod(typeof(DG.Tweening.TweenExtensions), methodID23, 1);
		if (methodInfo == null)
		{
			return true;
		}
		// As with Pause, only argc 2 (num 1) reaches the invoke.
		int num = argc - 1;
		if (num == 1)
		{
			object value = JSMgr.datax.getWhatever(0);
			object[] parameters = new object[]
			{
				value
			};
			JSMgr.datax.setWhatever(0, methodInfo.Invoke(null, parameters));
		}
		return true;
	}

	/// <summary>
	/// Acts on the tween and writes no result.
	/// </summary>
	private static bool TweenExtensions_PlayBackwards__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.PlayBackwards(arg);
		}
		return true;
	}

	/// <summary>
	/// Acts on the tween and writes no result.
	/// </summary>
	private static bool TweenExtensions_PlayForward__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.PlayForward(arg);
		}
		return true;
	}

	/// <summary>
	/// Three arities in one entry: argc 1 passes true and -1f, argc 2 reads the flag and passes
	/// -1f, and argc 3 reads both.
	/// </summary>
	private static bool TweenExtensions_Restart__Tween__Boolean__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 1)
		{
			if (num != 2)
			{
				if (num == 3)
				{
					DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
					bool flag = JSApi.getBooleanS(0);
					// Read after the flag, following the script's argument order.
					float newDelay = JSApi.getSingle(0);
					DG.Tweening.TweenExtensions.Restart(arg, flag, newDelay);
				}
			}
			else
			{
				DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				bool flag = JSApi.getBooleanS(0);
				// -1f fills the delay whenever the script leaves it out.
				DG.Tweening.TweenExtensions.Restart(arg, flag, -1f);
			}
		}
		else
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			// Both defaults apply here. For example, Restart(t) from script becomes Restart(t,
			// true, -1f).
			DG.Tweening.TweenExtensions.Restart(arg, true, -1f);
		}
		return true;
	}

	/// <summary>
	/// argc 1 passes true as the flag; argc 2 reads it from the script.
	/// </summary>
	private static bool TweenExtensions_Rewind__Tween__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		if (num != 1)
		{
			if (num == 2)
			{
				DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
				bool flag = JSApi.getBooleanS(0);
				DG.Tweening.TweenExtensions.Rewind(tween, flag);
			}
		}
		else
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.Rewind(tween, true);
		}
		return true;
	}

	/// <summary>
	/// Acts on the tween and writes no result.
	/// </summary>
	private static bool TweenExtensions_SmoothRewind__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.SmoothRewind(arg);
		}
		return true;
	}

	/// <summary>
	/// Acts on the tween and writes no result.
	/// </summary>
	private static bool TweenExtensions_TogglePause__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			DG.Tweening.TweenExtensions.TogglePause(arg);
		}
		return true;
	}

	/// <summary>
	/// Whatever object WaitForCompletion returns is handed back to the script on slot 0 through
	/// setObject.
	/// </summary>
	private static bool TweenExtensions_WaitForCompletion__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween arg = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.TweenExtensions.WaitForCompletion(arg));
		}
		return true;
	}

	/// <summary>
	/// Takes the loop count as the second argument and returns the library's object through
	/// setObject.
	/// </summary>
	private static bool TweenExtensions_WaitForElapsedLoops__Tween__Int32(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			int elapsedLoops = JSApi.getInt32(0);
			JSMgr.datax.setObject(0, DG.Tweening.TweenExtensions.WaitForElapsedLoops(tween, elapsedLoops));
		}
		return true;
	}

	/// <summary>
	/// Returns the library's object through setObject; argc must be 1.
	/// </summary>
	private static bool TweenExtensions_WaitForKill__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.TweenExtensions.WaitForKill(tween));
		}
		return true;
	}

	/// <summary>
	/// The position is read as a float after the tween.
	/// </summary>
	private static bool TweenExtensions_WaitForPosition__Tween__Single(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 2)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			float atPosition = JSApi.getSingle(0);
			JSMgr.datax.setObject(0, DG.Tweening.TweenExtensions.WaitForPosition(tween, atPosition));
		}
		return true;
	}

	/// <summary>
	/// Returns the library's object through setObject; argc must be 1.
	/// </summary>
	private static bool TweenExtensions_WaitForRewind__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.TweenExtensions.WaitForRewind(tween));
		}
		return true;
	}

	/// <summary>
	/// Returns the library's object through setObject; argc must be 1.
	/// </summary>
	private static bool TweenExtensions_WaitForStart__Tween(JSVCall vc, int argc)
	{
		int num = argc;
		if (num == 1)
		{
			DG.Tweening.Tween tween = (DG.Tweening.Tween)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0, DG.Tweening.TweenExtensions.WaitForStart(tween));
		}
		return true;
	}

	/// <summary>
	/// Registers the callbacks for TweenExtensions. Each call adds a new CallbackInfo, so calling
	/// it twice puts two entries for this type into allCallbackInfo.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo item = new JSMgr.CallbackInfo();
		item.type = typeof(DG.Tweening.TweenExtensions);
		// TweenExtensions is exposed through methods alone, so fields, properties and constructors
		// get empty arrays rather than null.
		item.fields = new JSMgr.CSCallbackField[0];
		item.properties = new JSMgr.CSCallbackProperty[0];
		item.constructors = new JSMgr.MethodCallBackInfo[0];
		// Pairs each wrapper with the name scripts use. Complete has two entries with the same
		// name, one per arity. Every other name appears once, and its wrapper handles optional
		// arguments by switching on argc.
		item.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(TweenExtensions_Complete__Tween, "Complete"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Complete__Tween__Boolean, "Complete"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_CompletedLoops__Tween, "CompletedLoops"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Delay__Tween, "Delay"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Duration__Tween__Boolean, "Duration"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Elapsed__Tween__Boolean, "Elapsed"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_ElapsedDirectionalPercentage__Tween, "ElapsedDirectionalPercentage"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_ElapsedPercentage__Tween__Boolean, "ElapsedPercentage"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Flip__Tween, "Flip"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_ForceInit__Tween, "ForceInit"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Goto__Tween__Single__Boolean, "Goto"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_GotoWaypoint__Tween__Int32__Boolean, "GotoWaypoint"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_IsActive__Tween, "IsActive"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_IsBackwards__Tween, "IsBackwards"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_IsComplete__Tween, "IsComplete"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_IsInitialized__Tween, "IsInitialized"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_IsPlaying__Tween, "IsPlaying"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Kill__Tween__Boolean, "Kill"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Loops__Tween, "Loops"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_PathGetDrawPoints__Tween__Int32, "PathGetDrawPoints"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_PathGetPoint__Tween__Single, "PathGetPoint"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_PathLength__Tween, "PathLength"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_PauseT1__T, "Pause"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_PlayT1__T, "Play"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_PlayBackwards__Tween, "PlayBackwards"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_PlayForward__Tween, "PlayForward"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Restart__Tween__Boolean__Single, "Restart"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_Rewind__Tween__Boolean, "Rewind"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_SmoothRewind__Tween, "SmoothRewind"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_TogglePause__Tween, "TogglePause"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_WaitForCompletion__Tween, "WaitForCompletion"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_WaitForElapsedLoops__Tween__Int32, "WaitForElapsedLoops"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_WaitForKill__Tween, "WaitForKill"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_WaitForPosition__Tween__Single, "WaitForPosition"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_WaitForRewind__Tween, "WaitForRewind"),
			new JSMgr.MethodCallBackInfo(TweenExtensions_WaitForStart__Tween, "WaitForStart")
		};
		// The type becomes known to the callback table only once this Add runs.
		JSMgr.allCallbackInfo.Add(item);
	}

	/// <summary>
	/// Describes the generic Pause signature passed to makeGenericMethod. As a static field, it is
	/// initialized before the Pause wrapper reads it.
	/// </summary>
	public static MethodID methodID22 = new MethodID("Pause", "T", TypeFlag.IsT, new string[]
	{
		"T"
	}, new TypeFlag[]
	{
		TypeFlag.IsT
	});

	/// <summary>
	/// Describes the generic Play signature in the same shape as methodID22.
	/// </summary>
	public static MethodID methodID23 = new MethodID("Play", "T", TypeFlag.IsT, new string[]
	{
		"T"
	}, new TypeFlag[]
	{
		TypeFlag.IsT
	});
}
