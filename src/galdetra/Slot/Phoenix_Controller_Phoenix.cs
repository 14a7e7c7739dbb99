/*
 * Drives the phoenix overlay: the phoenix object, a shake Animator and the W2 marker objects laid
 * over the grid. Start disables the shake and resets everything. Set_PhoenixRising stores the
 * machine, turns every marker off, and then places and turns on the marker for each listed cell.
 * Set_W2pos depends on the machine stored by that call.
 */
using UnityEngine;
using System.Collections.Generic;

using SlotFramework;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
	public class Phoenix_Controller_Phoenix : MonoBehaviour 
	{
		public GameObject m_phoenix;
		public GameObject m_shake_ani;

		public GameObject[] m_w2symbol;

		SlotMachine m_machine=null;
		Animator  m_skake=null;

		void Start()
		{
			// m_shake_ani must carry an Animator. It starts disabled, and only Set_Skake turns it
			// on.
			m_skake=m_shake_ani.GetComponent<Animator>();
			m_skake.enabled=false;
			Init_PhoenixRising();
		}

		public void Init_PhoenixRising()
		{
			m_phoenix.SetActive(false);
			for(int i=0;i<m_w2symbol.Length;i++)
			{
				m_w2symbol[i].GetComponent<W2_Controller_Phoenix>().Init_W2_Status();
			}
			// Resets the phoenix's Spine skeleton animation after the phoenix is hidden.
			SpineHelper.ResetSkeletonAni(m_phoenix.transform);
		}

		public void PhoenixRising(bool onoff)
		{
			m_phoenix.SetActive(onoff);
		}

		public void Set_Skake(bool onoff)
		{
			m_skake.enabled=onoff;
		}

		public void Set_PhoenixRising(List<_CellInfo> celllist,SlotMachine machine)
		{
			m_machine = machine;
			for(int i=0;i<m_w2symbol.Length;i++)
			{
				// Change_W2_Status(false) shows the outer object and hides the inner one, the same
				// look Init_W2_Status gives.
				m_w2symbol[i].GetComponent<W2_Controller_Phoenix>().Change_W2_Status(false);
			}

			for (int i = 0; i < celllist.Count; i++)
			{
				Set_W2pos(celllist[i].nCol, celllist[i].nRow);
			}

		}

		/// <summary>
		/// Index i matches column c and row r when i = r * 3 + (c - 1), for c from 1 to 3 and r
		/// from 0 to 3. For example, c = 2 and r = 1 selects marker 4. Cells in column 0, column 4
		/// or above, or row 4 or above match no marker, and markers past index 11 are never moved.
		/// </summary>
		void Set_W2pos(int c, int r)
		{
			for(int i=0; i < m_w2symbol.Length; i ++)
			{
				bool reset = false;
				switch(i)
				{
					//0
					case 0:
						if (c == 1 &&
							r == 0)
							reset = true;
						break;
					//1
					case 1:
						if (c == 2 &&
							r == 0)
							reset = true;
						break;
					//2
					case 2:
						if (c == 3 &&
							r == 0)
							reset = true;
						break;
					//3
					case 3:
						if (c == 1 &&
							r == 1)
							reset = true;
						break;
					//4
					case 4:
						if (c == 2 &&
							r == 1)
							reset = true;
						break;
					//5
					case 5:
						if (c == 3 &&
							r == 1)
							reset = true;
						break;
					//6
					case 6:
						if (c == 1 &&
							r == 2)
							reset = true;
						break;
					//7
					case 7:
						if (c == 2 &&
							r == 2)
							reset = true;
						break;
					//8
					case 8:
						if (c == 3 &&
							r == 2)
							reset = true;
						break;
					//9
					case 9:
						if (c == 1 &&
							r == 3)
							reset = true;
						break;

					case 10:
						if (c == 2 &&
							r == 3)
							reset = true;
						break;
					case 11:
						if (c == 3 &&
							r == 3)
							reset = true;
						break;

					default:
						break;
				}

				
				//reset position
				if(reset)	
				{
					// The symbol rect is taken in the marker's parent space, so rc.center can be
					// used directly as the local position.
					RectTransform trParent = m_w2symbol[i].transform.parent.GetComponent<RectTransform>();
					Rect rc =  m_machine.getSymbolRectInParent(trParent, c, r);
					// Scale and rotation are reset so that only the new position decides where the
					// marker appears.
					m_w2symbol[i].transform.localScale = Vector3.one;
					m_w2symbol[i].transform.localRotation = Quaternion.identity;
					m_w2symbol[i].transform.localPosition = rc.center;

					m_w2symbol[i].GetComponent<W2_Controller_Phoenix>().Change_W2_Status(true);
				}
			}
		}
		
	}
}
