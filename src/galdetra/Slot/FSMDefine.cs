namespace galdetra.Slot
{
/// <summary>
/// 
/// 상태 머신 정의 
/// 
/// </summary>
public class FSMDefine
{
    /// <summary>
    /// 초기 로딩 
    /// 인트로 씬 진입 후 초기 로드 -> 업데이트 -> 로그인 
    /// </summary>
    public static readonly string FMS_INITIAL_LOAD = "FMS_INITIAL_LOAD";

    /// <summary>
    /// 슬롯 게임 최초 진입 
    /// </summary>
    public static readonly string MAIN_SLOT_FSM = "MAIN_SLOT_FSM";

    /// <summary>
    /// 슬롯 게임 로딩 씬 FSM
    /// </summary>
    public static readonly string SLOT_LOADING_FSM = "SLOT_LOADING_FSM";

    /// <summary>
    /// 홈 진입 FSM 
    /// </summary>
    public static readonly string FSM_HOME = "FSM_HOME";

    /// <summary>
    /// 슬롯 게임 퇴장  
    /// </summary>
    public static readonly string FSM_EXIT_SLOT = "FSM_EXIT_SLOT";


    /// <summary>
    /// 슬롯 다운로드 FSM 
    /// 최초 진입 하거나 아이콘 터치시 다운로드 해주는 용도
    /// </summary>
    public static readonly string SLOT_DOWNLOAD_FSM = "SLOT_DOWNLOAD_FSM";

    /// <summary>
    /// GNB FSM
    /// </summary>
    public static readonly string FSM_GNB = "FSM_GNB";
}
}
