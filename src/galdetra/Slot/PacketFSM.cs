/*
 * Two generic wrappers run a PacketRequestAction T after a server-shutdown check, passing the
 * constructor args on to T. PacketFSM shows a network-error popup and retries. On a status error
 * it shows the status popup and raises ErrorEvent.PACKET_FAIL, which callers such as DealOfferFSM
 * route to their exit states. PacketStealthFSM shows nothing: it retries network errors after 10
 * seconds and ends quietly on a status error.
 */
namespace galdetra.Slot
{
	/// <summary>
	/// 패킷 주고받을때 사용하는 fsm
	/// 공통 로직을 넣어줌
	/// </summary>
	class PacketFSM<T> : galdetra.LanleRex.JMFSM where T : PacketRequestAction
	{
		public PacketFSM(object[] args) : base("PacketFSM")
		{
			var PKT_CHECK_SHUTDOWN = createState("PKT_CHECK_SHUTDOWN", true);   // 셧다운 체크
			var PKT_REQ = createState("PKT_REQ");   // 네트워크 요청
			var PKT_NETWORK_ERROR = createState("PKT_NETWORK_ERROR");
			var PKT_SERVER_ERROR = createState("PKT_SERVER_ERROR");
			var PKT_FAIL = createState("PKT_FAIL");
			var PKT_EXIT = createState("PKT_EXIT");

			PKT_CHECK_SHUTDOWN.addAction<CheckServerShutdownAction>()
				.onFinish(PKT_REQ);

			// 실제 작업
			PKT_REQ.addAction<T>(args)
				.onEvent(ErrorEvent.NETWORK_ERROR, PKT_NETWORK_ERROR)
				.onEvent(ErrorEvent.ERROR_WITH_STATUS, PKT_SERVER_ERROR)
				.onFinish(PKT_EXIT);
			
			// Network errors loop back to PKT_REQ with no retry count. The machine ends only after
			// the request finishes or a status error occurs.
			PKT_NETWORK_ERROR.addAction<PopupNetworkErrorAction>()
				.onFinish(PKT_REQ);

			PKT_SERVER_ERROR.addAction<PopupStatusAction>()
				.onFinish(PKT_FAIL);

			// PACKET_FAIL is raised only here, after the status popup; the success path through
			// PKT_EXIT raises no event.
			PKT_FAIL.addAction<TriggerEventAction>(ErrorEvent.PACKET_FAIL)
				.onFinish(endFSM);

			PKT_EXIT.addAction<DoNothingAction>()
				.onFinish(endFSM);
		}
	}


	/// <summary>
	/// 에러가 났을 경우 10초 후에 다시 날림
	/// </summary>
	class PacketStealthFSM<T> : galdetra.LanleRex.JMFSM where T : PacketRequestAction
	{
		public PacketStealthFSM( object[] args ) : base("PacketStealthFSM")
		{
			var PKTHID_CHECK_SHUTDOWN = createState("PKTHID_CHECK_SHUTDOWN", true);   // 셧다운 체크
			var PKTHID_REQ = createState("PKTHID_REQ");   // 네트워크 요청
			var PKTHID_NETWORK_ERROR = createState("PKTHID_NETWORK_ERROR");
			var PKTHID_EXIT = createState("PKTHID_EXIT");
			
			PKTHID_CHECK_SHUTDOWN.addAction<CheckServerShutdownAction>()
				.onFinish(PKTHID_REQ);

			// 실제 작업
			PKTHID_REQ.addAction<T>(args)
				.onEvent(ErrorEvent.NETWORK_ERROR, PKTHID_NETWORK_ERROR)
				.onEvent(ErrorEvent.ERROR_WITH_STATUS, PKTHID_EXIT)
				.onFinish(PKTHID_EXIT);

			// Waits 10 seconds, then retries. A status error ends the machine through the same
			// PKTHID_EXIT as success, so no failure event is raised.
			PKTHID_NETWORK_ERROR.addAction<WaitAction>( 10.0f )
				.onFinish(PKTHID_REQ);
			
			PKTHID_EXIT.addAction<DoNothingAction>()
				.onFinish(endFSM);
		}

	}
}
