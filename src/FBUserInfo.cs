using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A Facebook user as the game keeps it (the player or a friend): id, names, picture, whether the
/// friend plays the game, and when a gift can next be sent (UTC seconds; 0 means now).
/// </summary>
public class FBUserInfo
{
	string m_strFBID = string.Empty;
	string m_strName = string.Empty;
	string m_strFirstName = string.Empty;
	string m_strPictureURL = string.Empty;
	bool m_bIsAppUser;
	long m_llSendGiftTime;
	List<FBUserInfo> m_listFriend = new List<FBUserInfo>();

	public bool m_isNotAppUser;
	public bool m_isSentInvite;
	public Texture2D m_oPictrue;

	public FBUserInfo() { }
	public FBUserInfo(string strFBID) { m_strFBID = strFBID ?? string.Empty; }
	public FBUserInfo(string strFBID, string strName) : this(strFBID) { m_strName = strName ?? string.Empty; }
	public FBUserInfo(string strFBID, string strName, bool bIsAppUser) : this(strFBID, strName) { setAppUser(bIsAppUser); }
	public FBUserInfo(string strFBID, string strName, bool bIsAppUser, string strPictureURL) : this(strFBID, strName, bIsAppUser)
	{
		m_strPictureURL = strPictureURL ?? string.Empty;
	}

	/// From a Graph API answer: id, name, first_name, installed ("True" for players), url.
	public FBUserInfo(Dictionary<string, string> info)
	{
		string v;
		if (info.TryGetValue("id", out v)) m_strFBID = v ?? string.Empty;
		if (info.TryGetValue("name", out v)) m_strName = v ?? string.Empty;
		if (info.TryGetValue("first_name", out v)) m_strFirstName = v ?? string.Empty;
		if (info.TryGetValue("url", out v)) m_strPictureURL = v ?? string.Empty;
		bool installed;
		setAppUser(info.TryGetValue("installed", out v) && bool.TryParse(v, out installed) && installed);
	}

	void setAppUser(bool b)
	{
		m_bIsAppUser = b;
		m_isNotAppUser = !b;
	}

	public string gs_strFBID { get { return m_strFBID; } }
	public string gs_strName { get { return m_strName; } }
	/// The first name, or the full name when Facebook gave none.
	public string gs_strFirstName { get { return string.IsNullOrEmpty(m_strFirstName) ? m_strName : m_strFirstName; } }
	public string gs_strPictureURL { get { return m_strPictureURL; } }
	public bool gs_bIsAppUser { get { return m_bIsAppUser; } }
	public long gs_llSendGiftTime { get { return m_llSendGiftTime; } set { m_llSendGiftTime = value; } }
	public List<FBUserInfo> gs_listFriend { get { return m_listFriend; } set { m_listFriend = value ?? new List<FBUserInfo>(); } }

	/// A gift can go once the server's next-send time has come (0: at once).
	public bool gs_bCanSendGift
	{
		get { return m_llSendGiftTime == 0 || m_llSendGiftTime <= SlotFramework.TimeUtil.getServerTimeStamp(); }
	}

	public void AddFriends(FBUserInfo[] friends)
	{
		if (friends != null) m_listFriend.AddRange(friends);
	}

	public void SetFriends(FBUserInfo[] friends)
	{
		m_listFriend = new List<FBUserInfo>(friends ?? new FBUserInfo[0]);
	}
}
