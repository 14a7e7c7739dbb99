using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class ReelVariables_MegaXWheel : ReelVariables
	{
		public ReelVariables_MegaXWheel() : base()
		{

		}

		protected override void overrideValues()
		{
			
			//--릴 회전 속도
			m_fVelocity = 0.06f;
			//--릴 정지시 속도
			m_fVelocityStop = 0.04f;
			//--강제 정지시 속도
			m_fVelocityExpect = 0.05f;

			//--임의의 릴 회전 시안전하게멈추기 위해 회전값
			m_nSpinDistance = 14;
			//--임의의 결과값으로 멈출때 딜레이 시간
			m_nStopDistStep = 0;
			//--정지까지의 거리 조정값( 일반 회전 치수 )
			m_nSpinDistanceStep = 8;
			

			//--강제 정지시 연출추가 증가량
			m_nExpectationExtra = 26;
			
			//릴이 멈출때 릴이 뒤로가는 모션 또는 탄성을 가진 기능이 활성화
			//탄성 사용 유무 , 플래그
			m_bBackOrElastic = false;

			// The elastic values take effect only when m_bBackOrElastic is on.
			m_fElasticDuration = 0.4f;
			m_fElasticAmplitude = 1f;
			m_fElasticPeriod = 0.28f;
		}
	}

}
