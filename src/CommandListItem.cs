/*
 * Row view for one CommandItem: shows its text and color, and shows an icon only when it carries
 * extra text.
 */
using UnityEngine;
using UnityEngine.UI;
using UIExtention;

public class CommandListItem : UIListExItemBase
{
	[SerializeField]
	private Image _image;

	[SerializeField]
	private Text _label;

	private CommandList.CommandItem m_item;

	public void SetItem(CommandList.CommandItem item)
	{
		m_item = item;

		// CRLF is replaced before lone LF so each line break becomes one space.
		_label.text = item.strCommand.Replace("\r\n"," ").Replace("\n"," ");
		_label.color = item.color;
		_image.enabled = !string.IsNullOrEmpty(item.strExtra);
	}

	public void Select(bool selected)
	{
		
	}

	public CommandList.CommandItem commandItem {
		get {
			return m_item;
		}
	}
}
