/*
 * Keeps a static registry of live GoldScatter symbols so one clone count can be applied to all of
 * them. Each symbol joins the list in Start and leaves it in OnDestroy. On start it also
 * configures its child MultiCloneEffect components with the current shared count. setCloneCount
 * stores the count and pushes it to every registered symbol, and destroy drops the list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class Symbol_GoldScatter : Symbol
    {
		/// <summary>
		/// Symbols that start later read this value, so they match the symbols already showing the
		/// count.
		/// </summary>
		public static int s_nMultiCount = 0;
		public static List<Symbol_GoldScatter> s_lstSymbols;

		private MultiCloneEffect[] m_arrEffects;
		public static bool s_bMultiClone = false;

		public static void setCloneCount(int n)
		{
			s_nMultiCount = n;

			if (s_lstSymbols != null)
			{
				for (int i=0; i<s_lstSymbols.Count; ++i)
				{
					s_lstSymbols[i]._setCloneCount(n);
				}
			}
		}

		/// <summary>
		/// Raises the count one step every 0.3 seconds: for n = 3, counts 1, 2 and 3 are applied at
		/// 0.3, 0.6 and 0.9 seconds, and an n of 0 or less schedules nothing.
		/// </summary>
		public static void setCloneCountAni(int n)
		{
			for (int i=1; i<=n; ++i)
			{
				// The per-iteration copy is needed because a for loop shares one i. Capturing i
				// directly would give every delayed call the loop's final value.
				int nCount = i;

				DOVirtual.DelayedCall(i * 0.3f, () =>
				{
					setCloneCount(nCount);
				});
			}
		}

        public static void destroy()
        {
            s_lstSymbols = null;
        }

		protected override void Start()
		{
			if (s_lstSymbols == null)
			{
				s_lstSymbols = new List<Symbol_GoldScatter>();
			}

			s_lstSymbols.Add(this);

			base.Start();
			addCloneImage();
		}

		void OnDestroy()
		{
			if (s_lstSymbols != null)
			{
				s_lstSymbols.Remove(this);
			}
		}

		private void addCloneImage()
		{
			// The search includes inactive children. Each effect gets fixed DistY, DistZ and alpha
			// values plus the shared count, then SetDirty.
			m_arrEffects = GetComponentsInChildren<MultiCloneEffect>(true);

			for (int i=0; i<m_arrEffects.Length; ++i)
			{
				MultiCloneEffect effect = m_arrEffects[i];

				effect.DistY = 0;
				effect.DistZ = 1;
				effect.StartAlpha = 0.3f;
				effect.DistAlpha = 0.05f;
				effect.CloneCount = s_nMultiCount;
				effect.SetDirty();
			}
		}

		public void _setCloneCount(int n)
		{
			// m_arrEffects stays null until addCloneImage runs in Start, and any effect destroyed
			// since then is skipped.
			if (m_arrEffects != null)
			{
				for (int i = 0; i < m_arrEffects.Length; ++i)
				{
					if (m_arrEffects[i] != null)
					{
                        m_arrEffects[i].CloneCount = n;
                        m_arrEffects[i].SetDirty();						
					}
				}
			}
		}
    }
}
