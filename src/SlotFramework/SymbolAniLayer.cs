/*
 * Keeps a list of SymbolAnimator objects: push appends, pop calls onDead on every entry equal to
 * the given one and then removes its first occurrence, and popAll calls onDead on each entry
 * before clearing the list.
 */
using System.Collections.Generic;

namespace SlotFramework
{
    public class SymbolAniLayer : UnityEngine.MonoBehaviour
    {
        private List<SymbolAnimator> aniList = new List<SymbolAnimator>();

        public void pop(SymbolAnimator ani) {
            foreach (var item in aniList) {
                if (item == ani) {
                    item.onDead();
                }
            }

            aniList.Remove(ani);
        }

        public void popAll() {
            foreach (var item in aniList) {
                item.onDead();
            }

            aniList.Clear();
        }

        public void push(SymbolAnimator ani) {
            aniList.Add(ani);
        }

        public void sort() {
        }
    }
}
