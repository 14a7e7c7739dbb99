/*
 * Holds console lines as CommandItems and shows them through a UIListEx that asks for rows by
 * index. Start registers the created, loaded and selected callbacks and then builds the list.
 * addCommand and clear resize it and scroll to the bottom. Clicking a row opens the CommandAlert
 * only when the row's item has extra text.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class CommandList : MonoBehaviour
{
	/// <summary>
	/// One console line; strExtra is optional and is what a click on the row shows in the alert.
	/// </summary>
	public class CommandItem {
		public string strCommand;
		public Color color;
		public string strExtra;

		public CommandItem (string _strCommand, Color _color, string _strExtra = null)
		{
			strCommand = _strCommand;
			color = _color;
			strExtra = _strExtra;

		}
	}

	[SerializeField]
	private UIExtention.UIListEx _list;
	[SerializeField]
	private UIExtention.UIListExItemBase _listItem;

	/// <summary>
	/// Index of the selected row, kept apart from the row object so selection can be checked again
	/// when that object loads another row.
	/// </summary>
	private int _selectedIndex;
	private CommandListItem _selectedItem;

	private CommandAlert _commandAlert;

	private List<CommandItem> m_lstCommands = new List<CommandItem>();

	void Start()
	{
		// Callbacks must be set before Create so the first rows are filled from m_lstCommands.
		_list.SetActionItemLoaded(HandleOnItemLoadedHandler);
		_list.SetActionItemSelected(HandleOnItemSelectedHandler);
		_list.SetActionItemCreated(HandleOnItemCreatedHandler);

		_list.Create(m_lstCommands.Count, _listItem.gameObject);

		_list.gameObject.SetActive(true);

	}

	public void setCommandAlert(CommandAlert alert)
	{
		_commandAlert = alert;
	}

	private void HandleOnItemSelectedHandler(UIExtention.UIListExItemBase item)
	{
		if( _selectedItem != null ) _selectedItem.Select(false);
		_selectedItem = (CommandListItem)item;
		_selectedItem.Select(true);
		_selectedIndex = _selectedItem.Index;
	}

	private void HandleOnItemLoadedHandler(UIExtention.UIListExItemBase item)
	{
		// The same row object can be loaded for another index, so its highlight follows whether
		// its current Index still matches the stored one.
		if( item == _selectedItem ) _selectedItem.Select(_selectedIndex == _selectedItem.Index);

		CommandListItem newItem = (CommandListItem)item;
		newItem.SetItem(m_lstCommands[item.Index]);
	}

	private void HandleOnItemCreatedHandler(UIExtention.UIListExItemBase item)
	{
		CommandListItem commandItem = (CommandListItem)item;
		var btn = commandItem.GetComponent<Button> ();

		if(btn!= null)
		{
			// The listener captures this row object, and a click uses whatever item the row shows
			// at that time.
			btn.onClick.AddListener(()=>{ onClikedItem(commandItem); });
		}
	}

	public void addCommand (string command, Color color, string extra=null)
	{
		m_lstCommands.Add(new CommandItem(command, color, extra));
		if (_list != null)
		{
			// Resizing to the new count and scrolling down keeps the newest line in view.
			_list.resetListItemSize(m_lstCommands.Count);
			_list.setScrollBottom();
		}
	}

	public void clear ()
	{
		m_lstCommands.Clear();

		if (_list != null)
		{
			_list.resetListItemSize(m_lstCommands.Count);
			_list.setScrollBottom();
		}

	}

	protected void onClikedItem (CommandListItem item)
	{
		// A click does nothing without an alert or extra text; e.g. plain echoed commands never
		// open it.
		if (_commandAlert != null && !string.IsNullOrEmpty(item.commandItem.strExtra))
		{
			_commandAlert.showAlert(item.commandItem.strCommand, item.commandItem.strExtra);
		}
	}
}
