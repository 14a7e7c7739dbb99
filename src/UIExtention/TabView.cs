using System;
using UnityEngine;
using UnityEngine.UI;

namespace UIExtention
{
	/// <summary>
	/// Tabs: button i shows page i (and its selected mark) and hides the others, then tells the
	/// callback which tab is on.
	/// </summary>
	public class TabView : MonoBehaviour
	{
		public Button[] tabButtons = new Button[0];
		public GameObject[] selectedMarks = new GameObject[0];
		public GameObject[] pages = new GameObject[0];

		int m_nTab = -1;
		Action<int> m_onTab;

		public int currentTab { get { return m_nTab; } }

		void Awake()
		{
			for (int i = 0; i < tabButtons.Length; i++)
			{
				int n = i;
				if (tabButtons[i] != null) tabButtons[i].onClick.AddListener(() => SetTab(n));
			}
		}

		public void setTabCallback(Action<int> onTab) { m_onTab = onTab; }

		public void SetTab(int nTab)
		{
			m_nTab = nTab;
			for (int i = 0; i < pages.Length; i++) if (pages[i] != null) pages[i].SetActive(i == nTab);
			for (int i = 0; i < selectedMarks.Length; i++) if (selectedMarks[i] != null) selectedMarks[i].SetActive(i == nTab);
			if (m_onTab != null) m_onTab(nTab);
		}
	}
}
