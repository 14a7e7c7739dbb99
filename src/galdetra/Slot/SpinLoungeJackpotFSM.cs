/*
 * Requests a lounge jackpot spin for the given type and, on success, updates the in-game lounge
 * jackpot display. Callers read isSuccess and getResult after the machine ends.
 */
using Telsavex.Dar2.GDS;
using System;

namespace galdetra.Slot
{
	/// <summary>
	/// Spin-Lounge-Jackpot-fsm
	/// 
	/// </summary>
	public class SpinLoungeJackpotFSM : galdetra.LanleRex.JMFSM
	{
		LoungeJackpotType m_eType;
		/// <summary>
		/// Reset to false on entry and set to true only once the packet step finishes without
		/// PACKET_FAIL.
		/// </summary>
		bool m_bSuccess;

		public SpinLoungeJackpotFSM( LoungeJackpotType eType ) : base("SpinLoungeJackpotFSM")
		{
			m_eType = eType;

			build();
		}

		/// <summary>
		/// This form leaves m_eType at the enum's default value.
		/// </summary>
		public SpinLoungeJackpotFSM() : base("SpinLoungeJackpotFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var SLJ_INIT = createState("SLJ_INIT", true);
			var SLJ_SUCCESS = createState("SLJ_SUCCESS");
			var SLJ_EXIT = createState("SLJ_EXIT");

			SLJ_INIT.addAction<WaitResponseAction>(true)
				.addAction<DelegateAction>(new Action(() => { m_bSuccess = false; }))
				.addAction<PacketFSM<PacketSpinLoungeJackpotAction>>(m_eType)
				.onEvent(ErrorEvent.PACKET_FAIL, SLJ_EXIT)
				.onFinish(SLJ_SUCCESS);

			SLJ_SUCCESS.addAction<DelegateAction>(new Action(() => { m_bSuccess = true; }))
				.addAction<UpdateInGameLoungeJackpotAction>()
				.onFinish(SLJ_EXIT);

			SLJ_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}

		public bool isSuccess()
		{
			return m_bSuccess;
		}

		/// <summary>
		/// Reads LoungeJackpotResult from the data box rather than keeping its own copy.
		/// </summary>
		public LoungeJackpotResult getResult()
		{
			LoungeJackpotResult loungeJpResult = dataBox.getData<LoungeJackpotResult>();
			return loungeJpResult;
		}
	}
}
