/*
 * Holds a list of animation curves set in the Inspector and returns one picked at random, or null
 * when the list is empty.
 */
using UnityEngine;

namespace SlotFramework
{
    public class AniCurveContainer : MonoBehaviour
    {
        public AnimationCurve[] curves;

        public AnimationCurve getRandomCurve()
        {
            if (curves.Length > 0)
            {
                int index = Random.Range(0, curves.Length);
                return curves[index];
            }

            return null;
        }
    }
}
