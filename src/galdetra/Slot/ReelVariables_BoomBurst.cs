using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class ReelVariables_BoomBurst : ReelVariables
    {
        /// <summary>
        /// Velocities are per-step times, so smaller numbers move the reels faster.
        /// </summary>
        protected override void overrideValues()
        {
            m_fVelocity = 0.06f;        //일반 회전
            m_fVelocityStop = 0.04f;    //강제 정지
            m_fVelocityExpect = 0.05f;  //SCATTER 확률 연출

            m_nSpinDistance = 14;       //누적되는 간격 1칸 14개, 릴당 6칸, 가운데는 7칸 + 필요 이상 정지해서 이미지가 오는 간격 6 릴간 안겹치게 자동 계산되는 거리*릴 순서
            m_nSpinDistanceStep = 8;    //간격 (자동 계산되는 릴 개수 * 이 거리)
            m_nStopDistStep = 0;
            m_nExpectationExtra = 26;    //연출간격(상단에서 돌아야 할 간격) Symbol Interval * 심볼 height Count 만큼 넣어줘야함 Symbol Interval*치트의 출력 Row Count

            m_bBackOrElastic = false;
            m_fElasticDuration = 0.4f;
            m_fElasticAmplitude = 1f;
            m_fElasticPeriod = 0.28f;
        }
    }
}
