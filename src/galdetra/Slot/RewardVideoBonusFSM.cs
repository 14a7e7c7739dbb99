/*
 * Runs the rewarded-video flow for an ad type: fetch an ad token, show the video, then claim the
 * reward from the server. The reward step can raise EVENT_POPUP_COMPELTE to show a completion
 * popup, or EVENT_RELOAD_BOOMBOOM to run RefreshTimeBonusFSM. A video status error shows a status
 * popup instead. Every path ends in RM_EXIT, which releases the response wait set in RV_INIT.
 */
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
	public class RewardVideoBonusFSM : galdetra.LanleRex.JMFSM
	{
		/// <summary>
		/// These event names are listened for by RM_SUCCESS while the reward packet runs.
		/// </summary>
		public static readonly string EVENT_POPUP_COMPELTE = "EVENT_POPUP_COMPELTE";
		public static readonly string EVENT_RELOAD_BOOMBOOM = "EVENT_RELOAD_BOOMBOOM";

		/// <summary>
		/// The ad type goes to the init data action and the ad-token request; the reward request
		/// gets no arguments.
		/// </summary>
		AdType m_type;

		public RewardVideoBonusFSM(AdType type) : base("RewardVideoBonusFSM")
		{
			m_type = type;

			build();
		}

		protected virtual void build()
		{
			var RV_INIT = createState("RV_INIT", true);
			var RV_GETADTOKEN = createState("RV_GETADTOKEN");
			var RV_SHOWVIDEO = createState("RV_SHOWVIDEO");
			var RM_SUCCESS = createState("RM_SUCCESS");
			var RV_POPUP = createState("RV_POPUP");
			var RV_REFRESH_TIMEBONUS = createState("RV_REFRESH_TIMEBONUS");
			var RV_FAILED = createState("RV_FAILED");
			var RM_EXIT = createState("RM_EXIT");

			RV_INIT.addAction<WaitResponseAction>(true)
				.addAction<InitRewardVideoBonusDataAction>(m_type)
				.onFinish(RV_GETADTOKEN);

			RV_GETADTOKEN.addAction<PacketFSM<PacketGetAdToken>>(m_type)
				.onEvent(ErrorEvent.PACKET_FAIL,RM_EXIT)
				.onFinish(RV_SHOWVIDEO);

			RV_SHOWVIDEO.addAction<ShowRewardVideoAction>()
				.onEvent(ErrorEvent.ERROR_WITH_STATUS, RV_FAILED)
				.onFinish(RM_SUCCESS);

			RM_SUCCESS.addAction<PacketFSM<PacketGetAdReward>>()
				.onEvent(ErrorEvent.PACKET_FAIL, RM_EXIT)
				// 팝업에서 종료하는 경우정도...?
				.onEvent(EVENT_POPUP_COMPELTE, RV_POPUP)
				// 붬붐을 넘어서 노멀 스핀이 다 돌아버렸다....!
				.onEvent(EVENT_RELOAD_BOOMBOOM, RV_REFRESH_TIMEBONUS)
				.onFinish(RM_EXIT);

			RV_REFRESH_TIMEBONUS.addAction<RefreshTimeBonusFSM>()
				.onFinish(RM_EXIT);

			RV_POPUP.addAction<PopupRewardVideoCompleteAction>()
				.onFinish(RM_EXIT);

			RV_FAILED.addAction<PopupStatusAction>()
				.onFinish(RM_EXIT);

			RM_EXIT.addAction<WaitResponseAction>(false).
				onFinish(endFSM);
		}
	}
}
