using UnityEngine;


namespace SlotFramework
{
    /// <summary>
    ///  관리자 팝업 설정.
    ///  각 node에서 따로 존재합니다. 이클라이언트만으로 테스트하는 용도입니다.
    /// </summary>
    public class ADConfig : ClassSerializer
    {
        /// <summary>
        /// Relay server settings and remote log settings, used on this client only.
        /// </summary>
        public bool bRelayServer = false;    ///< 명령 중계서버를 이용할 것인지 
        public string proxyServer = string.Empty;        ///< 명령 중계서버 접속 주소

        public string remoteLogIP = "192.168.0.228";         ///< 출력을 받는클라이언트 IP
        public int remoteLogPort = 8080;          ///< 출력을 받는 클라이언트 port
        public bool enableRemoteLog = false;         ///< 출력을 받을 것인지.

        public ADConfig()
        {
        }

        public override void save()
        {
            base.save();
        }

        /// <summary>
        /// Pushes the loaded log settings to D in this order: enable flag, port, IP.
        /// </summary>
        protected override void onReload()
        {
            D.enableRemoteLog(enableRemoteLog);
            D.setRemoteLogPort(remoteLogPort);
            D.setRemoteLogIP(remoteLogIP);
        }
    };
}
