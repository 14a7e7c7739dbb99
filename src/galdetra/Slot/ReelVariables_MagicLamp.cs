using UnityEngine;

//--------------------------------------------------
namespace galdetra.Slot // 훅을 걸어서 확장함
{
	public class ReelVariables_MagicLamp : ReelVariables
    {
        public ReelVariables_MagicLamp() : base()
        {
        }

        /// <summary>
        /// Per-machine tuning of the reel spin, applied over the base defaults.
        /// </summary>
        protected override void overrideValues()
        {
            m_fVelocity = 0.05f;
            m_fVelocityStop = 0.03f;

            m_fVelocityExpect = 0.04f;

            m_nSpinDistance = 16;      // 한바퀴를 돌아야하는데 스핀 유지 거리가 너무 짫으면 회전시키다가 정지시킨다. - 릴심볼수(+1 정도) * (정지까지의 시간 초 단위) / 고정 속도

            // 정지위치까지 도달하지 못해도 강제 정지시키는 값
            m_nSpinDistanceStep = 7;

            // (릴 심볼수 + 1) 보다 크면 한 바퀴 돌아야 함
            // 속도 * 정지지점까지의 시간(초 단위)
            m_nStopDistStep = 1;

            //기대 연출에서 감속 거리 추가
            m_nExpectationExtra = 35;
            
            // true 이면 Back만 사용, false 이면 Elastic만 사용
            m_bBackOrElastic = true;

            // defines variables for elastic - 조금 부족한 상태에서 보여주고 오버슛 후 원 위치로 돌아오는 방식
            m_fElasticDuration = 0.46f; // 지속 시간
            // Used only when m_bBackOrElastic is false, so with the value above these elastic
            // settings have no effect.
            m_fElasticAmplitude = 3f; // 튕김 높이 
            m_fElasticPeriod = 0.8f;

            // defines variables for back  - 오버슛 발생 - Duration 값은 지속 시간, Param은 오버슛 높이 - 높으면 오버슛 많이 발생
            m_fBackDuration = 0.3f;
            // Overshoot strength of the Back ease used for the rebound.
            m_fBackParam = 4f;
        }        
    }
}
