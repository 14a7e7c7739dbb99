/*
 * Places one decoration per reel cell, each a copy of a prefab kept hidden at the center of that
 * cell's symbol rect, given in this layer's RectTransform space. showDeco then turns single cells
 * on or off by reel and row.
 */
namespace galdetra.Slot {
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using SlotFramework;

    public class SymbolDecoLayer : MonoBehaviour {
        private IMachineSetting m_machine;
        protected List<List<GameObject>> m_lstDecos = new List<List<GameObject>>();

        /// <summary>
        /// Builds the grid reel-major, so m_lstDecos[reel][row] matches the machine's reel and row
        /// indexes.
        /// </summary>
        public void init(IMachineSetting machine, GameObject prefabDeco) {
            m_machine = machine;
            var rect = GetComponent<RectTransform>();
            for (int i = 0; i < machine.reelCount; ++i) {
                m_lstDecos.Add(new List<GameObject>());
                for (int j = 0; j < machine.reelRowCount; ++j) {
                    var symbolRect = machine.getSymbolRectInParent(rect, i, j);

                    var deco = PrefabUtil.Instantiate(prefabDeco, transform);
                    if (deco != null) {
                        deco.SetActive(false);
                        var decoRect = deco.GetComponent<RectTransform>();
                        decoRect.anchoredPosition = new Vector2(symbolRect.center.x, symbolRect.center.y);
                    }
                    // The deco is added even when Instantiate gave null, so later entries keep
                    // their reel and row positions.
                    m_lstDecos[i].Add(deco);
                }
            }
        }

        /// <summary>
        /// c is the reel index and r the row; the grid must already be filled by init.
        /// </summary>
        public void showDeco(int c, int r, bool bShow) {
            m_lstDecos[c][r].SetActive(bShow);
        }
    }
}
