using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot {
	public class ReelVariables_Frankenstein : ReelVariables {
		protected override void overrideValues() {
			// Reel speeds as given: normal, after stop is pressed, and during anticipation.
			m_fVelocity = 0.06f;		// 기본 릴속도
			m_fVelocityStop = 0.04f;	// stop일때 속도
			m_fVelocityExpect = 0.05f;	// 기대 속도

			m_nSpinDistance = 14;		// 기본 스핀 이동거리
			m_nSpinDistanceStep = 8;    // 회전거리 조절 단계
			m_nStopDistStep = 0;        // 정지거리 조절 단계
			m_nExpectationExtra = 26;  	// 기대감 연출과 동시에 아래쪽으로 추가되는 SPIN MOTION의 추가 거리. m_nSpinDistanceStep에 의해 결정됨.

			// The Elastic values below apply only while this is false.
			m_bBackOrElastic = false;	// true : BackOut, false : Elastic
			m_fElasticDuration = 0.4f;	// Elastic 지속시간
			m_fElasticAmplitude = 1.0f;	// Elastic 진폭
			m_fElasticPeriod = 0.28f;	// Elastic 주기
		} // overrideValues
	} // ReelVariables_Frankenstein
} // galdetra.Slot
