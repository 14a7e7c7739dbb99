/*
 * Overrides cascade reel timing for this game: delays between cascades, reels and symbols, plus
 * the back-easing rule and its parameters.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class ReelVariables_MisticCube : ReelVariables
	{
		protected override void overrideValues()
		{
			m_fDurationBetweenCascade = 0.5f;
			m_fDelayBetweenCascadeReel = 0.1f;
			m_fDelayBetweenCascadeSymbol = 0.15f;

			m_bBackOrElastic = true;	//backルールの適用
			m_fBackDuration = 0.26f;	//(出現待機～通常アニメまで時間)/2.0f
			m_fBackParam = 0.55f;		//戻し係数
		}
	}
}
