/*
 * A row or column of cells that the list moves as one unit. CreateItems instantiates the prefab a
 * set number of times and lays the copies side by side. Setting Index renumbers every cell from
 * it, and the selection callback is handed to each cell.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace UIExtention
{
	public class UIListExItemContainer : MonoBehaviour
	{
		private int _index;
		public List<UIListExItemBase> lstItem = new List<UIListExItemBase>();

		RectTransform _rectTransform
		{
			get
			{
				return GetComponent<RectTransform>();
			}
		}

		public int Index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;

				// Cells get consecutive indexes: with 3 cells, container Index 4 gives cells 12,
				// 13 and 14.
				int index = value * lstItem.Count ;
				for (int i = 0; i < lstItem.Count; i++)
				{
					lstItem[i].Index = index + i;
				}

			}
		}

		public Vector2 Size
		{
			get
			{
				return _rectTransform.sizeDelta;
			}
			set
			{
				_rectTransform.sizeDelta = value;
			}
		}

		public Vector2 Position
		{
			get
			{
				return _rectTransform.anchoredPosition;
			}
			set
			{
				_rectTransform.anchoredPosition = value;
			}
		}


		public void SetActionItemSelected(Action<UIListExItemBase> onSelected)
		{
			for (int i = 0; i < lstItem.Count; i++)
			{
				lstItem[i].SetActionItemSelected(onSelected);
			}
		}

		public void CreateItems(bool bVertial , int nItemCount , GameObject prefab)
		{
	
			for (int i = 0; i < nItemCount; i++)
			{
				var itemGO = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
				itemGO.transform.SetParent(transform);
				itemGO.transform.localPosition = Vector3.zero;
				itemGO.transform.localScale = Vector3.one;
				itemGO.SetActive(true);

				
				RectTransform rt = itemGO.GetComponentInChildren<RectTransform>(true);
				float _spacing = 0.0f;
				// In a vertically scrolling list, cells within a container run left to right, and
				// in a horizontal list they run top to bottom. A width of 100 puts cells at x 50,
				// 150 and 250.
				if (bVertial)
				{
					float _dimension = rt.sizeDelta.x;
					float itemPosition = i * (_dimension + _spacing) + _dimension / 2f;
					rt.anchorMin = new Vector2(0f, 0f);
					rt.anchorMax = new Vector2(0f, 1f);
					rt.anchoredPosition = new Vector2(itemPosition, 0f);
					rt.offsetMin = new Vector2(rt.offsetMin.x, 0f);
					rt.offsetMax = new Vector2(rt.offsetMax.x, 0f);
				}
				else
				{
					float _dimension = rt.sizeDelta.y;
					float itemPosition = i * (_dimension + _spacing) + _dimension / 2f;
					rt.anchorMin = new Vector2(0f, 1f);
					rt.anchorMax = new Vector2(1f, 1f);
					rt.anchoredPosition = new Vector2(0f, -itemPosition);
					rt.offsetMin = new Vector2(0f, rt.offsetMin.y);
					rt.offsetMax = new Vector2(0f, rt.offsetMax.y);
				}


				var item = itemGO.GetComponent<UIListExItemBase>();
				// A prefab without the component still leaves its instance under the container,
				// but that instance is not tracked in lstItem.
				if (item == null)
				{
					Debug.LogError("cannot find ListItembase in ListItem Prefab");
				}
				else
				{
					lstItem.Add(item);
				}

			}

		}
	}
}
