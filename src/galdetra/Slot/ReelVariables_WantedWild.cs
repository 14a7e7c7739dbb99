using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class ReelVariables_WantedWild : ReelVariables
    {
        public ReelVariables_WantedWild()
        {

        }

        #region // #### Protected Functions ####

        protected override void overrideValues()
        {
            // Velocities are tuning values for this game. The stop and expectation speeds differ
            // from the normal spin speed.
            m_fVelocity = 1f / 20f;  // ##### Normal Spin Velocity
            m_fVelocityStop = 0.03f;  // ##### Stopping Spin Velocity
            m_fVelocityExpect = 1f / 25;  // ##### Expectation Spin Velocity


            m_nSpinDistance = 16; // 빠른 Spin Velocity 유지 거리.
            m_nSpinDistanceStep = 7; // 빠른 Spin Velocity 유지 거리 조절 Step
            m_nStopDistStep = 1; // 멈추는 위치 조절 Step(마지막 Interpolation 발동 카드 조절 단위)

            // Extra spin distance added when an expectation starts.
            m_nExpectationExtra = 35;    // Expectation시작 시 시각적인 감각을 위한 추가 Spin 거리

            m_bBackOrElastic = true; // true면 back. false면 elastic => back이 좀 더 톡 하고 끊는 느낌
            m_fElasticDuration = 0.46f;  // Tween 진행 시간(Elastic)
            m_fElasticAmplitude = 3f; //진폭수. 값이 작을수록 멀리.
            m_fElasticPeriod = 0.8f; // 주기. 값이 클수록 multi bouncing 폭이 커짐.

            m_fBackDuration = 0.3f;       // 0.3초 동안 Tween 진행(Back)
            // Only the back tween is used, because m_bBackOrElastic is true. The elastic settings
            // take effect only if that flag is false.
            m_fBackParam = 4f;  // ##### back 연출 시 error value. 값이 적을수록 오버됨.                      


        }
        #endregion
    }

}
