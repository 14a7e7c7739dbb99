/*
 * A scene harness that builds a StoppableMachine with five identical reels on Start. Its spin
 * method then either starts a spin or, while one is running, issues a stop. Both calls use fixed
 * stop positions 1 to 5.
 */
namespace galdetra.Slot
{
	internal class TestMachine : UnityEngine.MonoBehaviour
	{
		public UnityEngine.GameObject m_machineGO;
		StoppableMachine m_machine;
		
		void Start()
		{
			SlotFramework.D.Log("TestMachine Start!");
			
			this.m_machine = this.m_machineGO.GetComponent<StoppableMachine>();

			var reelData = new SlotFramework.ReelData();
			// 11 ids repeated 20 times make 220 entries. The same ReelData instance is then added
			// five times, so all reels share one list.
			for (int nn = 0; nn < 20; nn++)
			{
				reelData.Add((SlotFramework.SymbolData)101);
				reelData.Add((SlotFramework.SymbolData)201);
				reelData.Add((SlotFramework.SymbolData)501);
				reelData.Add((SlotFramework.SymbolData)502);
				reelData.Add((SlotFramework.SymbolData)503);
				reelData.Add((SlotFramework.SymbolData)504);
				reelData.Add((SlotFramework.SymbolData)505);
				reelData.Add((SlotFramework.SymbolData)610);
				reelData.Add((SlotFramework.SymbolData)611);
				reelData.Add((SlotFramework.SymbolData)612);
				reelData.Add((SlotFramework.SymbolData)613);
			}

			this.lstReels.Add(reelData);
			this.lstReels.Add(reelData);
			this.lstReels.Add(reelData);
			this.lstReels.Add(reelData);
			this.lstReels.Add(reelData);

			var symbolReleaseMan = this.GetComponent<SlotFramework.SymbolResourceManager>();
			this.m_machine.initMachine<StoppableReel>(symbolReleaseMan, 5, 3, 130f, 130f, 0f, true);
            // The new ReelVariables registers itself with AdminManager in its constructor, so
            // creating it here also exposes its values for live editing.
            this.m_machine.setReelVariables(new ReelVariables());
            this.m_machine.setSymbolZorderFunc(null);
			this.m_machine.setReelsData(this.lstReels, true);
		}
		
		SlotFramework.ReelsData lstReels = new SlotFramework.ReelsData();
		public void spin()
		{
			// Acts as a toggle: a call while the machine reports a valid spin goes to stop_spin
			// instead of starting another spin.
			if(this.m_machine.gs_bValidSpinning){
				this.stop_spin();
				return;
			}
			this.start_spin();
		}

		protected void stop_spin()
		{
			var lstStopPos = new SlotFramework.ReelStopPos();
			lstStopPos.Add(1);
			lstStopPos.Add(2);
			lstStopPos.Add(3);
			lstStopPos.Add(4);
			lstStopPos.Add(5);
			
			this.m_machine.playSpin(true, false, this.lstReels, lstStopPos);
		}
			
		protected void start_spin()
		{
			var lstStopPos = new SlotFramework.ReelStopPos();
			lstStopPos.Add(1);
			lstStopPos.Add(2);
			lstStopPos.Add(3);
			lstStopPos.Add(4);
			lstStopPos.Add(5);
			
			this.m_machine.playSpin(false, false, this.lstReels, lstStopPos);
		}
	}
}
