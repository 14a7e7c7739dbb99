/*
 * Switches the background effect objects on and off: respin locks, per-reel spin effects, the
 * expectation and respin effects, the free-spin lock and the jackpot-hit markers. Start hides all
 * of them and puts the mega jackpot animator into its idle clip.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class Slotback_Change_PiggyBlast : MonoBehaviour
	{
		public GameObject respineffect;
		public GameObject expecteffect;
		public GameObject megajackpothit;
		public GameObject freespinlock;

		public GameObject[] spineffect;
		public GameObject[] normaljackpothit;
		
		public GameObject[] respinlock;

		void Start () {
			Init_respinlock();
			Init_jackpothit();
			Set_respinEffect(false);
			Set_expectEffect(false);
			Set_Freespinlock(false);
			Init_spinEffect();
		}

		public void Init_respinlock(){
			for(int i = 0; i < respinlock.Length;i++){
				respinlock[i].SetActive(false);
			}
		}

		public void Set_Freespinlock(bool onoff){
			freespinlock.SetActive(onoff);
		}
		/// <summary>
		/// Only turns a lock on; Init_respinlock is what clears them. The index must lie within
		/// respinlock.
		/// </summary>
		public void Set_respinlock(int index){
			respinlock[index].SetActive(true);
		}

		public void Set_respinEffect(bool onoff){
			respineffect.SetActive(onoff);
		}

		public void Set_expectEffect(bool onoff){
			expecteffect.SetActive(onoff);
		}

		public void Init_spinEffect(){
			for(int i = 0; i < spineffect.Length;i++){
				spineffect[i].SetActive(false);
			}
		}

		public void Set_spinEffect(){
			for(int i = 0; i < spineffect.Length;i++){
				spineffect[i].SetActive(true);
			}
		}

		/// <summary>
		/// SpinAction_PiggyBlast passes a reel index here, so spineffect needs one entry per reel.
		/// </summary>
		public void Set_DisablespinEffect(int index){
			spineffect[index].SetActive(false);
		}

		public void Init_jackpothit(){
			megajackpothit.GetComponent<Animator>().Play("PB_megajackpot_ani");
			for(int i = 0; i < normaljackpothit.Length;i++){
				normaljackpothit[i].SetActive(false);
			}
		}
		/// <summary>
		/// Indexes 5–8 show normaljackpothit[0] to [3], 9 plays the mega hit clip, and any other
		/// value does nothing. A marker stays on until Init_jackpothit is called.
		/// </summary>
		public void Set_JackpotHit(int index){
			switch(index){
			case 5:
				normaljackpothit[0].SetActive(true);
				break;
			case 6:
				normaljackpothit[1].SetActive(true);
				break;
			case 7:
				normaljackpothit[2].SetActive(true);
				break;
			case 8:
				normaljackpothit[3].SetActive(true);
				break;
			case 9:
				megajackpothit.GetComponent<Animator>().Play("PB_megajackpot_hit_ani");
				break;
			}
		}
	}	
}
