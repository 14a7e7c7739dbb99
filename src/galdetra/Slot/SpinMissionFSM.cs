/*
 * Holds three mission state machines. DisplayMissionFSM fetches mission data, then shows either
 * the first-mission map popup or the regular mission popup based on HomeModel.isFirstMission.
 * RefreshMissionFSM reuses that flow unchanged. RewardMissionFSM claims a reward and plays its
 * animation; for the first-mission type it fetches missions again and refreshes the in-game view.
 * Each machine brackets its work with WaitResponseAction true and false.
 */
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
	/// <summary>
	/// 미션을 보여주는 fsm
	/// </summary>
	public class RefreshMissionFSM : DisplayMissionFSM
	{
		/// <summary>
		/// Implicitly calls the base constructor, so it builds the same flow under the name
		/// DisplayMissionFSM.
		/// </summary>
		public RefreshMissionFSM()
		{

		}
	}

	/// <summary>
	/// 미션을 보여주는 fsm
	/// </summary>
	public class DisplayMissionFSM : galdetra.LanleRex.JMFSM
	{
		public DisplayMissionFSM() : base("DisplayMissionFSM")
		{
			build();
		}

		protected virtual void build()
		{

			var DISP_MS_INIT = createState("DISP_MS_INIT", true);   // 초기상태
			var DISP_MS_NETWORK = createState("DISP_MS_NETWORK");  // 네트워크 미션정보를 가져옴
			var DISP_MS_CHCEK = createState("DISP_MS_CHCEK");  // 무슨 팝업?
			var DISP_MS_POPUP_F = createState("DISP_MS_POPUP_F");
			var DISP_MS_POPUP_D = createState("DISP_MS_POPUP_D");
			var DISP_MS_EXIT = createState("DISP_MS_EXIT");     // 종료상태

			DISP_MS_INIT.addAction<WaitResponseAction>(true)
				.onFinish(DISP_MS_NETWORK);

			DISP_MS_NETWORK.addAction<PacketFSM<PacketGetMissionAction>>()
				.onEvent(ErrorEvent.PACKET_FAIL, DISP_MS_EXIT)
				.onFinish(DISP_MS_CHCEK);

			// The OK and CANCEL routes follow the isFirstMission result and choose between the two
			// mission popups.
			DISP_MS_CHCEK.addAction(new DelegateBoolAction(()=> { return globalDataBox.getData<HomeModel>().isFirstMission();}))
				.onEvent(CommonEvent.OK, DISP_MS_POPUP_F)
				.onEvent(CommonEvent.CANCEL, DISP_MS_POPUP_D)
				.onFinish(DISP_MS_EXIT);

			DISP_MS_POPUP_F.addAction<PopupFMissionMapAction>()
				.onFinish(DISP_MS_EXIT);

			DISP_MS_POPUP_D.addAction<PopupDMissionAction>()
				.onFinish(DISP_MS_EXIT);

			DISP_MS_EXIT.addAction<WaitResponseAction>(false)
				.onFinish(endFSM);
		}
	}

	/// <summary>
	/// 미션을 보상을 받는 fsm
	/// </summary>
	public class RewardMissionFSM : galdetra.LanleRex.JMFSM
	{
		MissionRequestType m_type;
		/// <summary>
		/// Set only in RM_SUCCESS, after the reward animation; a failed reward packet leaves it
		/// false. A later refresh failure does not clear it.
		/// </summary>
		bool m_bResultSuccess;

		public RewardMissionFSM(MissionRequestType type) : base("RewardMissionFSM")
		{
			m_type = type;

			build();
		}

		protected virtual void build()
		{

			var RM_INIT = createState("RM_INIT", true);   // 초기상태
			var RM_GETREWARD = createState("RM_GETREWARD");    // 보상받기 하고
			var RM_REWARDANI = createState("RM_REWARDANI");    // 보상받는걸 보여줌
			var RM_SUCCESS = createState("RM_SUCCESS");
			var RM_REFRESH = createState("RM_REFRESH");
			var RM_INGAME = createState("RM_INGAME");
			var RM_EXIT = createState("RM_EXIT");

			RM_INIT.addAction<WaitResponseAction>(true)
				.onFinish(RM_GETREWARD);

			RM_GETREWARD.addAction<PacketFSM<PacketRewardMissionAction>>(m_type)
				.onEvent(ErrorEvent.PACKET_FAIL, RM_EXIT)
				.onFinish(RM_REWARDANI);

			RM_REWARDANI.addAction<RewardMissionAction>()
				.onFinish(RM_SUCCESS);

			RM_SUCCESS.addAction(new DelegateAction(()=> { m_bResultSuccess = true; } ))
				.onFinish(RM_REFRESH);

			// build reads m_type, so this branch is fixed at construction. MS_FIRSTMISSION
			// refetches missions and refreshes the in-game view; other types go straight to exit.
			if( m_type == MissionRequestType.MS_FIRSTMISSION )
			{
				RM_REFRESH.addAction<PacketFSM<PacketGetMissionAction>>()
					.onEvent(ErrorEvent.PACKET_FAIL, RM_EXIT)
					.onFinish(RM_INGAME);

				RM_INGAME.addAction<RefreshInGameMissionAction>()
					.onFinish(RM_EXIT);
			}
			else
			{
				RM_REFRESH.addAction<DoNothingAction>()
					.onFinish(RM_EXIT);
			}

			RM_EXIT.addAction<WaitResponseAction>(false).
				onFinish(endFSM);
		}

		public bool isResultSuccess() { return m_bResultSuccess; }
	}
}
