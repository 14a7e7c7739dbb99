/*
 * Keeps recent console commands newest-first, saved in PlayerPrefs under numbered keys, and lets
 * the caller step through them with a cursor that wraps at both ends.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 커멘드 입력 기록
/// </summary>
public class CommandHistory
{
	const int MAX_COMMAND_HISTORY = 10;
	List<string> m_lstCommands = new List<string>();
	/// <summary>
	/// Cursor into the list; -1 means nothing shown yet, so the first peekUp returns index 0, the
	/// newest entry.
	/// </summary>
	int m_nIdex = -1;

	public CommandHistory()
	{
		load();
	}

	public void save()
	{
		for (int idx=0; idx<m_lstCommands.Count; idx++)
		{
			string strKey = "commandhistory_" + idx;

			PlayerPrefs.SetString(strKey, m_lstCommands[idx]);
		}
	}

	public void load()
	{
		m_lstCommands.Clear();

		for (int idx=0; idx<MAX_COMMAND_HISTORY; idx++)
		{
			string strKey = "commandhistory_" + idx;

			string strCommand = PlayerPrefs.GetString(strKey);

			if (!string.IsNullOrEmpty(strCommand))
			{
				m_lstCommands.Add (strCommand);
			}
			else
			{
				// Reading stops at the first missing or empty key, so at most ten entries load.
				break;
			}
		}
	}

	public void push(string strCommand)
	{
		// Only a repeat of the newest entry is skipped; an older duplicate is inserted again.
		if ( (m_lstCommands.Count > 0) && (m_lstCommands[0].Equals(strCommand)) )
		{
			return;
		}

		m_lstCommands.Insert(0, strCommand);

		save ();
	}

	public string peekUp()
	{
		if (m_lstCommands.Count == 0)
			return string.Empty;

		m_nIdex++;
		if (m_nIdex >= m_lstCommands.Count)
			m_nIdex = 0;

		return m_lstCommands[m_nIdex];
	}

	public string peekDown()
	{
		if (m_lstCommands.Count == 0)
			return string.Empty;

		m_nIdex--;
		// Wraps to the oldest entry; e.g. with three entries and the cursor at -1, peekDown
		// returns index 2.
		if (m_nIdex < 0)
			m_nIdex = m_lstCommands.Count-1;

		return m_lstCommands[m_nIdex];
	}

	public void resetIndex()
	{
		m_nIdex = -1;
	}
}
