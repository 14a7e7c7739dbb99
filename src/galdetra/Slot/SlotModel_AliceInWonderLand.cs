using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	/// <summary>
	/// 슬롯 머신 데이터 관련
	/// </summary>
	public class SlotModel_AliceInWonderLand : SlotModel
	{	
		/// <summary>
		/// The base model builds this manager. The property casts it back to the game's own type.
		/// </summary>
		public override SpinResultMan createResultMan() { return new SpinResultMan_AliceInWonderLand(); }
		public SpinResultMan_AliceInWonderLand spinResultMan { get { return (SpinResultMan_AliceInWonderLand)m_spinResultMan; } }
	}

	/// <summary>
	/// machine에서 사용되는 참조 데이터들 defined by ASSETS
	/// </summary>
	public class SlotUI_AliceInWonderLand : SlotUI
	{
		// slot view롤 캐시
		
		// wild1 이펙트 행동
		public W1EffectBehaviour w1effectbehaviour;
		// 슬롯 배경 기능 관련
		public Slotback_Change_AliceInWonderLand slotback_chg;
		

	} // !public class SlotUI

}
