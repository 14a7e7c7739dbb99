/*
 * Shows a count as a row of lights. turnOn lights the first nCount objects and turns off the rest,
 * so counts of zero or less light none.
 */
using UnityEngine;

namespace galdetra.Slot {
    public class FreespinGuage_CandyRush : MonoBehaviour {

        public GameObject[] goLights;
        private int m_nCount;

        void Start() {
            turnOffAll();
        }

        public void turnOn(int nCount) {
            m_nCount = nCount;
            for (int i = 0; i < goLights.Length; ++i) {
                bool bIsActive = i < nCount;
                goLights[i].SetActive(i < nCount);
            }
        }

        public void turnOffAll() {
            turnOn(0);
        }

        /// <summary>
        /// Returns the last count passed to turnOn, even one above goLights.Length.
        /// </summary>
        public int getCount() { return m_nCount; }
    }
}
