/*
 * Manages a popup whose tab buttons each open a view prefab under _NodeTabView. Subclasses
 * register tabs with addTabInfo, which binds each tab to the button at the same index in
 * _TabButtons, and a click calls setTab. If the selected tab already has an attached view, it
 * completes at once. Otherwise it reuses a view already loaded for the same asset or loads one
 * through LoadTabViewFSM. Either way onTabChanged then shows the views for the selected asset,
 * hides the rest, and updates the buttons and the sub tab.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using SlotFramework;
using galdetra.LanleRex;


//-----------------------------------------------------------------------
namespace galdetra.Slot
{
	public class PopupTabControlBehaviour : PopupBehaviour
	{
		public GameObject _NodeTabView;
		public GameObject[] _TabButtons;
		List<TabInfo> m_lstTabInfo = new List<TabInfo>();

		/// <summary>
		/// Per-tab state. Tabs that name the same asset end up holding the same PopupTabView, each
		/// showing its own sub view in it.
		/// </summary>
		public class TabInfo
		{
			public int idxTab;											//탭 인덱스
			public string strTabViewAssetName;							//탭뷰 prefab 이름
			public Transform tfmViewParent;								//탭뷰의 부모 노드(=PopupShopView)

			public int idxSubView;										//탭뷰에서 활성화할 서브탭 인덱스
			public Action<int> actionComplete;							//탭이 선택 및 애니이전 완료시 호츨
			public Action<GameObject> actionLoaded;						//리소스 로딩 완료시 호츨
			public Action<int> actionTabButtonClick;					//탭버튼이 클릭될때 호출됨
			public Button btnTab;
			/// <summary>
			/// Set once a view is attached, either by loading or by sharing another tab's view.
			/// getAlreadyLoadedTabInfo matches only attached tabs.
			/// </summary>
			public bool bAttached;

			bool bHideTab;
			public PopupTabView popupTabView;							//탭뷰가 로딩되면 이 곳에 캐싱됨
			
			public void setButton( Button _btnTab )
			{
				btnTab = _btnTab;
				btnTab.onClick.AddListener( onClick );
			}

			public void destory()
			{
				if( btnTab != null )
					btnTab.onClick.RemoveAllListeners();
			}

			public bool onBeforeChangeTab( bool bVisible )
			{
				// Returns false only for the selected tab when it has no view attached yet, which
				// tells setTab to attach one. Unselected tabs always return true and trigger
				// nothing.
				if( false == bAttached && bVisible )
				{
					return false;
				}

				if( bVisible )
				{
					if( actionComplete != null )
						actionComplete( idxTab );
				}

				return true;
			}

			public void setVisiblePopupTabView( bool bVisible )
			{
				if( popupTabView != null )
					popupTabView.gameObject.SetActive( bVisible );
			}

			public void onAfterChangeTab( bool bVisible )
			{
				// The selected tab's button is deactivated and the others are reactivated, except
				// tabs hidden by hideTab, which stay off.
				if( btnTab != null )
					btnTab.gameObject.SetActive( bVisible == false && bHideTab == false );						
			
				if( bVisible )
				{
					if( popupTabView != null )
						popupTabView.setSubTab( idxSubView );
				}
			}

			public void loadFromSharedTab( TabInfo sharedTab )
			{
				bAttached = true;
				popupTabView = sharedTab.popupTabView;

				// The shared view switches to this tab's sub view and moves that sub tab's button
				// to this tab button's anchored position.
				popupTabView.setSubTab( idxSubView );
				RectTransform _rtmBtn = btnTab.GetComponent<RectTransform>();
				popupTabView.setTabButtonPos( idxSubView, _rtmBtn.anchoredPosition );

				if( actionComplete != null )
					actionComplete( idxTab );
			}

			public void loadTab()
			{
				LoadTabViewFSM fsm = JobMaker.createFSM<LoadTabViewFSM>( strTabViewAssetName, tfmViewParent );
				fsm.endFSM.addEventListener( JMEvent.FSM_FINISHED, (arg)=>{
					bAttached = true;
					GameObject goReward = fsm.getTargetGo();

					// Anchors spanning 0 to 1 with zero sizeDelta and position stretch the loaded
					// view to exactly fill its parent.
					RectTransform _rtmView = goReward.GetComponent<RectTransform>();
					_rtmView.sizeDelta = Vector2.zero;
					_rtmView.localPosition = Vector3.zero;
					_rtmView.localScale = Vector3.one;

					_rtmView.anchorMin = Vector2.zero;
					_rtmView.anchorMax = Vector2.one;

					popupTabView = goReward.GetComponent<PopupTabView>();
					popupTabView.setSubTab( idxSubView );
					RectTransform _rtmBtn = btnTab.GetComponent<RectTransform>();
					popupTabView.setTabButtonPos( idxSubView, _rtmBtn.anchoredPosition );

					// actionLoaded runs before actionComplete, so onTabLoaded gives the view its
					// data box before onTabChanged shows it.
					if( actionLoaded != null )
						actionLoaded( goReward );

					if( actionComplete != null )
						actionComplete( idxTab );

				});

				fsm.startFSM();
			}

			void onClick()
			{
				if( actionTabButtonClick != null )
					actionTabButtonClick( idxTab );	
			}

			public void hideTab()
			{
				bHideTab = true;

				if( btnTab != null )
					btnTab.gameObject.SetActive( false );
			}
		}
		
		//-----------------------------------------------------------------------
		public override void OnCreate()
		{
			base.OnCreate();
		}

		//-----------------------------------------------------------------------
		protected override void onPopupDestroy()
		{
			for( int i = 0; i < m_lstTabInfo.Count; ++i )
			{
				m_lstTabInfo[i].destory();
			}
		}

		//-----------------------------------------------------------------------
		protected TabInfo addTabInfo( string assetName, int idxSubView )
		{
			int idx = m_lstTabInfo.Count;

			TabInfo tabInfo = new TabInfo();
			tabInfo.idxTab = idx;
			tabInfo.strTabViewAssetName = assetName;
			tabInfo.idxSubView = idxSubView;
			// The index is the count before adding, so the Nth call uses _TabButtons[N]. There
			// must be at least as many buttons as registered tabs.
			tabInfo.setButton( _TabButtons[idx].GetComponent<Button>() );
			tabInfo.tfmViewParent = _NodeTabView.transform;
			tabInfo.actionComplete = onTabChanged;
			tabInfo.actionLoaded = onTabLoaded;
			tabInfo.actionTabButtonClick = onTabBtnClick;

			m_lstTabInfo.Add( tabInfo );
			return tabInfo;
		}

		void onTabBtnClick( int nTabIdx )
		{
			setTab( nTabIdx );
		}

		public void setDisplayType( DispCoinShopTab eType )
		{
		}

		public void setTab( int nTabIdx )
		{
			for( int i = 0; i < m_lstTabInfo.Count; ++i )
			{
				// Example: tabs 0 and 1 share one asset and tab 0 has loaded it. Selecting tab 1
				// then reuses tab 0's view. If tab 0 has not loaded it, tab 1 loads its own copy.
				bool bReachable = m_lstTabInfo[i].onBeforeChangeTab( i == nTabIdx );

				if( false == bReachable )
				{
					TabInfo alreadLoadedTab = getAlreadyLoadedTabInfo( m_lstTabInfo[i].strTabViewAssetName );

					if( alreadLoadedTab != null )
					{
						m_lstTabInfo[i].loadFromSharedTab( alreadLoadedTab );
					}
					else
					{
						m_lstTabInfo[i].loadTab();
					}
				}
			}
		}

		TabInfo getAlreadyLoadedTabInfo( string assetName )
		{
			for( int i = 0; i < m_lstTabInfo.Count; ++i )
			{
				// Returns the first attached tab with a matching asset name, or null when there is
				// none.
				if( m_lstTabInfo[i].bAttached && m_lstTabInfo[i].strTabViewAssetName == assetName )
					return m_lstTabInfo[i];
			}

			return null;
		}
		

		//-----------------------------------------------------------------------
		protected virtual void onTabChanged( int nTabIdx )
		{
			// Visibility goes by asset name rather than by index, because tabs that share an asset
			// share one view object.
			int idxSubView = m_lstTabInfo[nTabIdx].idxSubView;
			string assetName = m_lstTabInfo[nTabIdx].strTabViewAssetName;


			for( int i = 0; i < m_lstTabInfo.Count; ++i )
			{
				m_lstTabInfo[i].setVisiblePopupTabView( m_lstTabInfo[i].strTabViewAssetName == assetName );
			}


			// Only the selected tab applies its sub view. Unselected tabs just update their
			// buttons.
			for( int i = 0; i < m_lstTabInfo.Count; ++i )
			{
				m_lstTabInfo[i].onAfterChangeTab( i == nTabIdx );
			}
		}
		
		//-----------------------------------------------------------------------
		protected virtual void onTabLoaded( GameObject go )
		{
			PopupTabView tabView = go.GetComponent<PopupTabView>();

			// A loaded object without a PopupTabView component gets no data box.
			if( tabView != null ) 
			{
				tabView.setDataBox( m_sceneDataBox );
			}
		}

		//-----------------------------------------------------------------------
		protected override void Start()
		{
			base.Start();
		}
	}
}
