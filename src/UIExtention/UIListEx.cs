/*
 * Recycling scroll list built on a ScrollRect whose hierarchy is Viewport then Content. Create
 * sizes the content for every item but builds only enough containers to cover the viewport plus
 * spares, each holding _ContainerSize cells. On each scroll event Recycle turns the distance moved
 * into whole container steps. For each step it either shifts the spare counters or moves the
 * container at one end to the other end, gives it a new index and refills it through onItemLoaded.
 * resetListItemSize reuses the same containers for a new item count.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

namespace UIExtention
{
	public class UIListEx : MonoBehaviour
	{
		public bool _isHorizontal;

		public bool _centerOnItem;

		public float _changeItemDragFactor;

		public int spacing;

		public bool _fitItemToViewport;

		/// <summary>
		/// Cells per container. Create turns zero or less into 1.
		/// </summary>
		public int _ContainerSize;

		/// <summary>
		/// Called for every cell with data each time its container is loaded, to fill it.
		/// </summary>
		protected Action<UIListExItemBase> onItemLoaded;

		/// <summary>
		/// Called once per cell right after it is created, before any load.
		/// </summary>
		protected Action<UIListExItemBase> onItemCreated;

		protected Action<UIListExItemBase> onItemSelected;

		ScrollRect _scrollRect;

		RectTransform _viewport;

		RectTransform _content;

		enum ScrollOrientation
		{
			HORIZONTAL, VERTICAL
		}

		ScrollOrientation _scrollOrientation;

		float _spacing;

		List<UIListExItemContainer> _containersList;

		/// <summary>
		/// Length of one container along the scroll axis, taken from the prefab's RectTransform.
		/// </summary>
		float _itemSize;

		/// <summary>
		/// Content position at the last whole step. -1 means not yet sampled, so the next Recycle
		/// only records the position.
		/// </summary>
		float _lastPosition;

		int _itemsTotal;

		/// <summary>
		/// Containers needed for all items, rounded up.
		/// </summary>
		int _containersTotal;

		/// <summary>
		/// Containers that fit in the viewport, plus one for a partly shown container.
		/// </summary>
		int _containersVisible;

		/// <summary>
		/// Spare containers before the visible range. _itemsToRecycleAfter counts those after it,
		/// and both are compared with half the spare pool.
		/// </summary>
		int _itemsToRecycleBefore;

		int _itemsToRecycleAfter;

		int _currentItemIndex;

		/// <summary>
		/// Index held by the container at the end of _containersList.
		/// </summary>
		int _lastItemIndex;

		enum ScrollDirection
		{
			NEXT, PREVIOUS
		}

		Vector2 _dragInitialPosition;

		/// <summary>
		/// False until Recycle has laid every container out from index 0.
		/// </summary>
		bool _bRecycledEver;

		public void SetActionItemLoaded(Action<UIListExItemBase> _onItemLoaded)
		{
			onItemLoaded = _onItemLoaded;
		}

		public void SetActionItemCreated(Action<UIListExItemBase> _onItemCreated)
		{
			onItemCreated = _onItemCreated;
		}

		public void SetActionItemSelected(Action<UIListExItemBase> _onItemSelected)
		{
			onItemSelected = _onItemSelected;
		}


		/// <summary>
		/// With clear true, the callback fires once and is then dropped.
		/// </summary>
		protected void ItemSelected(UIListExItemBase item, bool clear = false)
		{
			if (onItemSelected != null)
			{
				onItemSelected(item);

				if (clear == true)
				{
					onItemSelected = null;
				}
			}
		}

		/// <summary>
		/// Does nothing without a load callback or when the container's index is past the last
		/// needed one. Otherwise it activates the container and shows only cells whose index is
		/// below the item count. For example, with 10 items in containers of 3, container 3 shows
		/// only cell 9.
		/// </summary>
		protected void CotainerLoaded(UIListExItemContainer container)
		{
			if (onItemLoaded != null && container.Index < _containersTotal)
			{
				if (container.gameObject.activeSelf == false)
				{
					container.gameObject.SetActive(true);
				}

				for (int i = 0; i < container.lstItem.Count; i++)
				{

					UIListExItemBase item = container.lstItem[i];
					// The cell's slot within its container, rewritten on every load.
					item.indexContainer = i;
					if (item.Index < _itemsTotal)
					{
						item.gameObject.SetActive(true);
						onItemLoaded(item);
					}
					else
					{
						item.gameObject.SetActive(false);
					}

				}
			}
		}




		/// <summary>
		/// Returns false and logs an error if the Viewport child or its Content child is missing.
		/// </summary>
		bool cacheSerializedVariable()
		{
			//cache
			_scrollRect = GetComponent<ScrollRect>();

			var viewPort_trans = this.transform.Find("Viewport");
			if (viewPort_trans == null)
			{
				Debug.LogError("Cannot Find Viewport");
				return false;
			}
			_viewport = viewPort_trans.GetComponent<RectTransform>();

			var content_trans = viewPort_trans.Find("Content");
			if (content_trans == null)
			{
				Debug.LogError("Cannot Find Content");
				return false;
			}
			_content = content_trans.GetComponent<RectTransform>();



			_scrollOrientation = _isHorizontal ? ScrollOrientation.HORIZONTAL : ScrollOrientation.VERTICAL;

			_spacing = spacing;

			return true;
		}

		public bool Create(int items, GameObject listItemPrefab)
		{
			if (!cacheSerializedVariable())
			{
				Debug.LogError("Cannot Create List");
				return false;
			}

			RectTransform rtItem = listItemPrefab.GetComponentInChildren<RectTransform>(true);

			if (_ContainerSize <= 0)
				_ContainerSize = 1;

			// Ceiling division: 10 items with _ContainerSize 3 gives 3 + 1 = 4 containers.
			int containers = (items / _ContainerSize) + (((items % _ContainerSize) == 0) ? 0 : 1);

			switch (_scrollOrientation)
			{
				case ScrollOrientation.HORIZONTAL://가로            
					{
						_scrollRect.vertical = false;
						_scrollRect.horizontal = true;

						// Content is anchored to the left edge and stretched vertically, so its
						// width alone sets the scroll length.
						_content.anchorMin = new Vector2(0f, 0f);
						_content.anchorMax = new Vector2(0f, 1f);

						if (_fitItemToViewport)
							rtItem.sizeDelta = new Vector2(_viewport.rect.width, rtItem.sizeDelta.y);

						_itemSize = rtItem.sizeDelta.x;

						// Containers times length plus spacing between them: 4 containers of 200
						// with spacing 10 gives 830.
						_content.sizeDelta = new Vector2(_itemSize * containers + _spacing * (containers - 1), 0f);
						break;
					}
				case ScrollOrientation.VERTICAL://세로                
					{
						_scrollRect.vertical = true;
						_scrollRect.horizontal = false;

						// Content is anchored to the top and stretched horizontally, so its height
						// sets the scroll length.
						_content.anchorMin = new Vector2(0f, 1f);
						_content.anchorMax = new Vector2(1f, 1f);

						if (_fitItemToViewport)
							rtItem.sizeDelta = new Vector2(rtItem.sizeDelta.x, _viewport.rect.height);

						_itemSize = rtItem.sizeDelta.y;
						_content.sizeDelta = new Vector2(0f, _itemSize * containers + _spacing * (containers - 1));
						break;
					}
			}

			// With centering on, inertia is off and the scroll listener below skips Recycle.
			if (_centerOnItem)
				_scrollRect.inertia = false;

			// For example, a viewport of 500 with containers of 200 gives ceil(2.5) + 1 = 4.
			_containersVisible = Mathf.CeilToInt(GetViewportSize() / _itemSize) + 1;
			int containersToCreate = _containersVisible;
			// A single visible container gets a pool of 5. Otherwise the pool is doubled when it
			// is smaller than the needed count, so 4 visible with 10 needed builds 8.
			if (_containersVisible == 1)
				containersToCreate = 5;
			else if (containersToCreate < containers)
				containersToCreate *= 2;

			// Set before loading, because CotainerLoaded filters on these totals.
			_itemsTotal = items;
			_containersTotal = containers;

			_containersList = new List<UIListExItemContainer>();
			for (int i = 0; i < containersToCreate; i++)
			{
				UIListExItemContainer container = CreateNewItemContainer(i, _itemSize);

				container.CreateItems(_scrollOrientation == ScrollOrientation.VERTICAL, _ContainerSize, listItemPrefab);



				container.SetActionItemSelected(HandleOnSelectedHandler);


				container.Index = i;

				// Created inactive. CotainerLoaded activates only the containers it fills, so
				// pooled containers past the needed count stay hidden.
				container.gameObject.SetActive(false);

				for (int j = 0; j < container.lstItem.Count; j++)
				{
					if (onItemCreated != null)
						onItemCreated(container.lstItem[j]);
				}

				_containersList.Add(container);

			}

			for (int i = 0; i < _containersList.Count; i++)
			{
				CotainerLoaded(_containersList[i]);
			}


			 // The last pooled container starts at index Count-1, and all spares start on the
			 // after side.
			 _lastItemIndex = _containersList.Count - 1;

			_itemsToRecycleAfter = _containersList.Count - (_containersVisible);

			_scrollRect.onValueChanged.AddListener((position) =>
			{
				if (_centerOnItem == false)
					Recycle();

			});

			return true;
		}


		/// <summary>
		/// Requires Create to have run. Resizes the content, reloads containers that still have
		/// data and clears the recycle state. It then jumps to the start and calls Recycle, which
		/// lays containers out from index 0 and hides those past the new count.
		/// </summary>
		public void resetListItemSize(int items)
		{
			int containers = (items / _ContainerSize) + (((items % _ContainerSize) == 0) ? 0 : 1);

			float _contentSize = _itemSize * containers + _spacing * (containers - 1);
			switch (_scrollOrientation)
			{
				case ScrollOrientation.HORIZONTAL: {  _content.sizeDelta = new Vector2(_contentSize, 0f); break; }
				case ScrollOrientation.VERTICAL: { _content.sizeDelta = new Vector2(0f, _contentSize); break; }
			}

			if (_centerOnItem)
				_scrollRect.inertia = false;

			_itemsTotal = items;
			_containersTotal = containers;


			for (int i = 0; i < _containersList.Count; i++)
			{
				if(i < _containersTotal)
					CotainerLoaded(_containersList[i]);
			}

			_bRecycledEver = false;
			// With _bRecycledEver false, this makes the Recycle below relayout the containers and
			// then only sample the position.
			_lastPosition = -1;
			_lastItemIndex = _containersList.Count - 1;
			_itemsToRecycleBefore = 0;
			_itemsToRecycleAfter = _containersList.Count - (_containersVisible);
			if (_scrollOrientation == ScrollOrientation.VERTICAL)
				_scrollRect.verticalNormalizedPosition = 1f;
			else
				_scrollRect.horizontalNormalizedPosition = 0f;
			Recycle();
		}

		 UIListExItemContainer CreateNewItemContainer(int index, float dimension)
		{
			GameObject container = new GameObject();
			container.name = "ItemContainer";
			container.transform.SetParent(_content.transform);
			container.transform.localPosition = Vector3.zero;
			container.transform.localScale = Vector3.one;
			container.SetActive(true);

			// Center of the container along the axis. Index 2 with length 200 and spacing 10 gives
			// 2 * 210 + 100 = 520. Vertical lists use the negative, measured down from the top.
			float itemPosition = index * (dimension + _spacing) + dimension / 2f;
			RectTransform rt = container.AddComponent<RectTransform>();
			switch (_scrollOrientation)
			{
				case ScrollOrientation.HORIZONTAL:
					{
						rt.anchorMin = new Vector2(0f, 0f);
						rt.anchorMax = new Vector2(0f, 1f);
						rt.anchoredPosition = new Vector2(itemPosition, 0f);
						// Zero offsets stretch the container over the full cross-axis span of the
						// content.
						rt.offsetMin = new Vector2(rt.offsetMin.x, 0f);
						rt.offsetMax = new Vector2(rt.offsetMax.x, 0f);
						break;
					}
				case ScrollOrientation.VERTICAL:
					{
						rt.anchorMin = new Vector2(0f, 1f);
						rt.anchorMax = new Vector2(1f, 1f);
						rt.anchoredPosition = new Vector2(0f, -itemPosition);
						rt.offsetMin = new Vector2(0f, rt.offsetMin.y);
						rt.offsetMax = new Vector2(0f, rt.offsetMax.y);
						break;
					}

			
			}
			return container.AddComponent<UIListExItemContainer>();
		}

		void HandleOnSelectedHandler(UIListExItemBase item)
		{
            
			ItemSelected(item);
		}

		/// <summary>
		/// The first block runs on the first call, and on every call when all needed containers fit
		/// in view. It places container i at slot i and hides those past the needed count.
		/// </summary>
		void Recycle()
		{
			if (_containersVisible >= _containersTotal || _bRecycledEver == false)
			{
				_bRecycledEver = true;

				for (int i = 0; i < _containersList.Count; i++)
				{
					_containersList[i].Index = i;

					float itemPosition = i * (_itemSize + _spacing) + _itemSize / 2f;

					if (_scrollOrientation == ScrollOrientation.VERTICAL)
					{
						_containersList[i].Position = new Vector2(0f, -itemPosition);
					}
					else
					{
						_containersList[i].Position = new Vector2(itemPosition, 0f);
					}

					if (i < _containersTotal)
						CotainerLoaded(_containersList[i]);
					else
						_containersList[i].gameObject.SetActive(false);

					
				}
			}


			if (_lastPosition == -1)
			{
				_lastPosition = GetContentPosition();
				return;
			}




			int count = 0;
			ScrollDirection direction = GetScrollDirection();//NEXT: down&right, PREVIOUS: up&left
			if (direction == ScrollDirection.NEXT)
			{
				// Distance becomes whole steps. With a step of 210 and a move of 450, NEXT gives
				// floor 2 and PREVIOUS gives ceil 3.
				count = Mathf.FloorToInt(Mathf.Abs(GetContentPosition() - _lastPosition) / (_itemSize + _spacing));
			}
			else
			{
				count = Mathf.CeilToInt(Mathf.Abs(GetContentPosition() - _lastPosition) / (_itemSize + _spacing));
			}
			for (int i = 0; i < count; i++)
			{
				switch (direction)
				{
					case ScrollDirection.NEXT:
						NextItem();
						break;
					case ScrollDirection.PREVIOUS:
						PreviousItem();
						break;
				}

				// _lastPosition moves by whole steps, so leftover distance carries into the next
				// call. Vertical positions grow toward later items, and horizontal ones shrink.
				if (direction == ScrollDirection.NEXT && _scrollOrientation == ScrollOrientation.VERTICAL ||
					direction == ScrollDirection.PREVIOUS && _scrollOrientation == ScrollOrientation.HORIZONTAL)
				{
					_lastPosition += (_itemSize + _spacing);
				}
				else
				{
					_lastPosition -= (_itemSize + _spacing);
				}
			}




		}

		/// <summary>
		/// Moves the front container to the end only when at least half the spares are already
		/// before the view and a later container index exists. Otherwise it moves one spare from
		/// the after count to the before count. With 8 pooled and 4 visible, the first two steps
		/// only shift counters and the third recycles.
		/// </summary>
		void NextItem()
		{
			if (_itemsToRecycleBefore >= (_containersList.Count - _containersVisible) / 2 && _lastItemIndex < (_containersTotal - 1))
			{
				//recycle ----->
				_lastItemIndex++;
				RecycleItem(ScrollDirection.NEXT);

			}
			else
			{
				_itemsToRecycleBefore++;
				_itemsToRecycleAfter--;
			}
		}


		/// <summary>
		/// Mirror of NextItem. The last container moves to the front only when at least half the
		/// spares lie after the view and _lastItemIndex is above Count-1, which happens only after
		/// NextItem has recycled.
		/// </summary>
		void PreviousItem()
		{
			if (_itemsToRecycleAfter >= (_containersList.Count - _containersVisible) / 2 && _lastItemIndex > (_containersList.Count - 1))
			{
				//recyle <-------
				RecycleItem(ScrollDirection.PREVIOUS);
				_lastItemIndex--;
			}
			else
			{
				_itemsToRecycleBefore--;
				_itemsToRecycleAfter++;
			}
		}

		/// <summary>
		/// Keeps _containersList in position order. NEXT puts the first container one step past the
		/// last and moves it to the end, and PREVIOUS does the reverse. The callers change
		/// _lastItemIndex before a NEXT move and after a PREVIOUS one, so the moved container gets
		/// the index of its new slot.
		/// </summary>
		void RecycleItem(ScrollDirection direction)
		{
			UIListExItemContainer firstContainer = _containersList[0];
			UIListExItemContainer lastContainer = _containersList[_containersList.Count - 1];

			float itemPosition = _itemSize + _spacing;
			switch (direction)
			{
				case ScrollDirection.NEXT:
					switch (_scrollOrientation)
					{
						case ScrollOrientation.HORIZONTAL://가로 스크롤
							firstContainer.Position = new Vector2(lastContainer.Position.x + itemPosition, firstContainer.Position.y);
							break;
						case ScrollOrientation.VERTICAL://세로 스크롤
							firstContainer.Position = new Vector2(firstContainer.Position.x, lastContainer.Position.y - itemPosition);
							break;
					}

					firstContainer.Index = _lastItemIndex;

					firstContainer.transform.SetAsLastSibling();

					_containersList.RemoveAt(0);
					_containersList.Add(firstContainer);
					CotainerLoaded(firstContainer);
					break;
				case ScrollDirection.PREVIOUS:
					switch (_scrollOrientation)
					{
						case ScrollOrientation.HORIZONTAL://가로 스크롤
							lastContainer.Position = new Vector2(firstContainer.Position.x - itemPosition, lastContainer.Position.y);
							break;
						case ScrollOrientation.VERTICAL://세로 스크롤
							lastContainer.Position = new Vector2(lastContainer.Position.x, firstContainer.Position.y + itemPosition);
							break;
					}

					// For example, with 8 containers and _lastItemIndex 9 the moved container
					// becomes index 1, and the caller then lowers the last index to 8.
					lastContainer.Index = _lastItemIndex-_containersList.Count;

					lastContainer.transform.SetAsFirstSibling();//hierarchy에서 가장 먼저그리게 만들어라 

					_containersList.RemoveAt(_containersList.Count - 1);
					_containersList.Insert(0, lastContainer);
					CotainerLoaded(lastContainer);
					break;
			}

			// Refreshes the canvases at once, after the container has been moved and reloaded.
			Canvas.ForceUpdateCanvases();
		}//recycle item


		/// <summary>
		/// Removes all containers and resets position sampling. The inner Destroy call takes an
		/// argument, so it goes to Unity's Object.Destroy and not to this method.
		/// </summary>
		void Destroy()
		{

			_scrollRect.verticalNormalizedPosition = 1f;

			if (_containersList != null)
			{
				for (int i = 0; i < _containersList.Count; i++)
				{
					Destroy(_containersList[i].gameObject);
				}
				_containersList.Clear();
				_containersList = null;
			}
			_lastPosition = -1;
		}

		/// <summary>
		/// Sets only the vertical normalized position, where 0 is the bottom and 1 the top.
		/// </summary>
		public void setScrollBottom()
		{
			_scrollRect.verticalNormalizedPosition = 0f;
		}
		public void setScrollTop()
		{
			_scrollRect.verticalNormalizedPosition = 1f;
		}

		float GetContentPosition()
		{
			switch (_scrollOrientation)
			{
				case ScrollOrientation.HORIZONTAL:
					return _content.anchoredPosition.x;
				case ScrollOrientation.VERTICAL:
					return _content.anchoredPosition.y;
			}
			return 0f;
		}

		float GetViewportSize()
		{
			switch (_scrollOrientation)
			{
				case ScrollOrientation.HORIZONTAL:
					return _viewport.rect.width;
				case ScrollOrientation.VERTICAL:
					return _viewport.rect.height;
			}
			return 0f;
		}

		/// <summary>
		/// Equal positions count as NEXT, and Recycle then computes zero steps.
		/// </summary>
		ScrollDirection GetScrollDirection()
		{
			switch (_scrollOrientation)
			{
				case ScrollOrientation.HORIZONTAL:
					return _lastPosition < GetContentPosition() ? ScrollDirection.PREVIOUS : ScrollDirection.NEXT;
				case ScrollOrientation.VERTICAL:
					return _lastPosition > GetContentPosition() ? ScrollDirection.PREVIOUS : ScrollDirection.NEXT;
			}
			return ScrollDirection.NEXT;
		}

		float GetDragDelta(Vector2 initial, Vector2 current)
		{
			switch (_scrollOrientation)
			{
				case ScrollOrientation.HORIZONTAL:
					return current.x - initial.x;
				case ScrollOrientation.VERTICAL:
					return (current.y - initial.y) * -1;
			}
			return 0f;
		}

	}
}
