/*
 * Base component for one list cell. It holds the cell's data index, its slot within a container
 * and a selection callback, and exposes the size and anchored position of its RectTransform.
 */
using UnityEngine;
using System;

namespace UIExtention
{
	public class UIListExItemBase : MonoBehaviour
	{
		protected Action<UIListExItemBase> onItemSelected;
		private int _index;
		public int indexContainer;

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

		public void SetActionItemSelected(Action<UIListExItemBase> _onItemSelected)
		{
			onItemSelected = _onItemSelected;
		}

		/// <summary>
		/// With clear true, the callback fires once and is then dropped, so later selections do
		/// nothing.
		/// </summary>
		public void Selected(bool clear)
		{
			if (onItemSelected != null)
			{
				onItemSelected(this);

				if (clear)
				{
					onItemSelected = null;
				}
			}

		}
	}
}
