/*
 * Shows a message popup loaded from "Prefab/" plus PREFAB_POPUP_MSG, with caching turned on. The
 * OK label defaults to "OK". The cancel label stays null unless the three-argument constructor
 * supplies one.
 */
namespace galdetra.Slot
{
	using UnityEngine;
    using SlotFramework;
	public class PopupMsgAction_EgyptianTreasure : PopupMsgAction
	{
	    public PopupMsgAction_EgyptianTreasure(string strMessage)
			: base("Prefab/" + AssetDefine.PREFAB_POPUP_MSG)
        {
	        m_strMessage = strMessage;
	        m_strOkBtn = "OK";
	        m_strCancelBtn = null;
	        enableCache(true);
	    }
	
	    public PopupMsgAction_EgyptianTreasure(string strMessage, string ok)
			: base("Prefab/" + AssetDefine.PREFAB_POPUP_MSG)
        {
	        m_strMessage = strMessage;
	        m_strOkBtn = ok;
	        m_strCancelBtn = null;
	        enableCache(true);
	    }
	
	    public PopupMsgAction_EgyptianTreasure(string strMessage, string ok, string cancel)
			: base("Prefab/" + AssetDefine.PREFAB_POPUP_MSG)
        {
	        m_strMessage = strMessage;
	        m_strOkBtn = ok;
	        m_strCancelBtn = cancel;
	        enableCache(true);
	    }
	
	    protected override void onEnter()
	    {
			base.onEnter();
			// finish runs right after base.onEnter, so this override does not itself hold the flow
			// until the popup is closed.
			finish();
	    }
	}
}
