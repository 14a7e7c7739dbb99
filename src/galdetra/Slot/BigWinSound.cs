/*
 * Offers parameterless public methods that each play a big-win sound through SoundManager, a shape
 * that Unity animation events and UnityEvents can invoke. Fx1 to Fx12 each play one fixed clip.
 * Fx13, Fx14 and Fx15 roll RandomUtil.numberBetween(0, 9), play an alternate clip on a roll of 0,
 * 1 or 2, and otherwise play the main clip.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;

    public class BigWinSound : MonoBehaviour
    {
        public void Play_BigwinFx1()
        {
            SoundManager.PlayFX("bigwinfx1");
        }

        public void Play_BigwinFx2()
        {
            SoundManager.PlayFX("bigwinfx2");
        }

        public void Play_BigwinFx3()
        {
            SoundManager.PlayFX("bigwinfx3");
        }

        public void Play_BigwinFx4()
        {
            SoundManager.PlayFX("bigwinfx4");
        }

        public void Play_BigwinFx5()
        {
            SoundManager.PlayFX("bigwinfx5");
        }

        public void Play_BigwinFx6()
        {
            SoundManager.PlayFX("bigwinfx6");
        }

        public void Play_BigwinFx7()
        {
            SoundManager.PlayFX("bigwinfx7");
        }

        public void Play_BigwinFx8()
        {
            SoundManager.PlayFX("bigwinfx8");
        }

        public void Play_BigwinFx9()
        {
            SoundManager.PlayFX("bigwinfx9");
        }

        public void Play_BigwinFx10()
        {
            SoundManager.PlayFX("bigwinfx10");
        }

        public void Play_BigwinFx11()
        {
            SoundManager.PlayFX("bigwinfx11");
        }

        public void Play_BigwinFx12()
        {
            SoundManager.PlayFX("bigwinfx12");
        }

        public void Play_BigwinFx13()
        {
            // A roll of 0–2 takes a second roll of numberBetween(0, 1) to choose between two
            // alternates; any other roll plays normalbigwin1.
            int roll = SlotFramework.RandomUtil.numberBetween(0, 9);
            if (roll == 0 || roll == 1 || roll == 2)
            {
                if (SlotFramework.RandomUtil.numberBetween(0, 1) == 0)
                {
                    SoundManager.PlayFX("normalbigwin2");
                }
                else
                {
                    SoundManager.PlayFX("normalbigwin3");
                }
                
            }
            else
            {
                SoundManager.PlayFX("normalbigwin1");
            }
        }

        public void Play_BigwinFx14()
        {
            // Same roll as Fx13, but with only one alternate clip.
            int roll = SlotFramework.RandomUtil.numberBetween(0, 9);
            if (roll == 0 || roll == 1 || roll == 2)
            {
                SoundManager.PlayFX("normalamazing2");
            }
            else
            {
                SoundManager.PlayFX("normalamazing1");
            }
        }

        public void Play_BigwinFx15()
        {
            // Same pattern for the incredible tier: a roll of 0–2 plays the second clip, anything
            // else the first.
            int roll = SlotFramework.RandomUtil.numberBetween(0, 9);
            if (roll == 0 || roll == 1 || roll == 2)
            {
                SoundManager.PlayFX("normalincredible2");
            }
            else
            {
                SoundManager.PlayFX("normalincredible1");
            }
        }
    } // end class BigWinSound
} // end namespace galdetra.Slot
