/// <summary>
/// Exposes the static state of SlotFramework.MachineStatus to script code through the JSApi/JSMgr
/// binding layer. Each field callback checks vc.bGet to decide which way the value moves. On a get
/// it reads the static value and writes it to the return slot; on a set it reads one argument and
/// stores it in the static field. The three mode flags cross as booleans and the two bet values as
/// 64-bit integers. currentTotalBet has only a read path, clear forwards a zero-argument call, and
/// __Register bundles all of them into one CallbackInfo.
/// </summary>
public class SlotFramework_MachineStatus_G
{
	public SlotFramework_MachineStatus_G()
	{
	}

	private static void MachineStatus_llBetPerLine(JSVCall vc)
	{
		// When bGet is false the script is assigning, so the value comes from the argument slot
		// instead of being returned.
		if (vc.bGet)
		{
			long v = SlotFramework.MachineStatus.llBetPerLine;
			JSApi.setInt64((int)JSApi.SetType.Rval, v);
		}
		else
		{
			long llBetPerLine = JSApi.getInt64((int)JSApi.GetType.Arg);
			SlotFramework.MachineStatus.llBetPerLine = llBetPerLine;
		}
	}

	private static void MachineStatus_nBetLineCount(JSVCall vc)
	{
		if (vc.bGet)
		{
			long v = SlotFramework.MachineStatus.nBetLineCount;
			JSApi.setInt64((int)JSApi.SetType.Rval, v);
		}
		else
		{
			long nBetLineCount = JSApi.getInt64((int)JSApi.GetType.Arg);
			SlotFramework.MachineStatus.nBetLineCount = nBetLineCount;
		}
	}

	private static void MachineStatus_bFreeSpinMode(JSVCall vc)
	{
		if (vc.bGet)
		{
			bool v = SlotFramework.MachineStatus.bFreeSpinMode;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
		}
		else
		{
			bool bFreeSpinMode = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.MachineStatus.bFreeSpinMode = bFreeSpinMode;
		}
	}

	private static void MachineStatus_bJackpotMode(JSVCall vc)
	{
		if (vc.bGet)
		{
			bool v = SlotFramework.MachineStatus.bJackpotMode;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
		}
		else
		{
			bool bJackpotMode = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.MachineStatus.bJackpotMode = bJackpotMode;
		}
	}

	private static void MachineStatus_bBonusMode(JSVCall vc)
	{
		if (vc.bGet)
		{
			bool v = SlotFramework.MachineStatus.bBonusMode;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
		}
		else
		{
			bool bBonusMode = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			SlotFramework.MachineStatus.bBonusMode = bBonusMode;
		}
	}

	private static void MachineStatus_currentTotalBet(JSVCall vc)
	{
		// There is no bGet branch, so every call returns the current total and script cannot
		// assign it through this callback.
		long v = SlotFramework.MachineStatus.currentTotalBet;
		JSApi.setInt64((int)JSApi.SetType.Rval, v);
	}

	private static bool MachineStatus_clear(JSVCall vc, int argc)
	{
		int num = argc;
		// With any other argument count, clear is skipped but the callback still reports true.
		if (num == 0)
		{
			SlotFramework.MachineStatus.clear();
		}
		return true;
	}

	public static void __Register()
	{
		JSMgr.CallbackInfo item = new JSMgr.CallbackInfo
		{
			type = typeof(SlotFramework.MachineStatus),
			fields = new JSMgr.CSCallbackField[]
			{
				new JSMgr.CSCallbackField(MachineStatus_llBetPerLine),
				new JSMgr.CSCallbackField(MachineStatus_nBetLineCount),
				new JSMgr.CSCallbackField(MachineStatus_bFreeSpinMode),
				new JSMgr.CSCallbackField(MachineStatus_bJackpotMode),
				new JSMgr.CSCallbackField(MachineStatus_bBonusMode)
			},
			properties = new JSMgr.CSCallbackProperty[]
			{
				new JSMgr.CSCallbackProperty(MachineStatus_currentTotalBet)
			},
			constructors = new JSMgr.MethodCallBackInfo[0],
			methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(MachineStatus_clear, "clear")
			}
		};
		JSMgr.allCallbackInfo.Add(item);
	}
}
