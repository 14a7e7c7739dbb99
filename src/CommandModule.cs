/*
 * Runs a developer console. Typed text is echoed into the CommandList, stored in CommandHistory,
 * then matched against built-in keywords that toggle and save settings, print diagnostics or call
 * platform services; registered parse delegates also see commands. Update watches the InputField
 * for Enter and arrow keys, and the arrows copy history entries into the field. "cheat " commands
 * are only collected into a pipe-joined buffer and a last-cheat string that other code reads and
 * clears through the getters. Start must run before parseCommand because it creates the history.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.Slot;
using AssetBundles;

#pragma warning disable 618

public class CommandModule : MonoBehaviour
{
	[SerializeField]
	private CommandList _commandList;

	[SerializeField]
	private InputField _commandInput;

	[SerializeField]
	private CommandAlert _commandAlert;

	/// <summary>
	/// Gathers every "cheat " command joined by "|" until cleared; e.g. "cheat a" then "cheat b"
	/// give "cheat a|cheat b".
	/// </summary>
	public string m_strCheatBuffer = null;
	public string m_strLastCheat = null;
	public CommandHistory m_commandHistory;

	//chat command
	protected AdminManager.CmdParseDelegate m_deleCmdProc = null;

	/// <summary>
	/// The history constructor loads saved entries; giving the alert to the list lets rows with
	/// extra text open it.
	/// </summary>
	void Start()
	{
		m_commandHistory = new CommandHistory();

		_commandAlert.close();

		_commandList.setCommandAlert(_commandAlert);
	}
	/// <summary>
	/// Blank or whitespace-only input is ignored, and the field is emptied only after the command
	/// ran.
	/// </summary>
	public void onSendButton()
	{
		string value = _commandInput.text;
		value = value.Trim();
		if (string.IsNullOrEmpty(value)) return;

		sendCommand(value);

		setInputFieldFocus();

		_commandInput.text = string.Empty;
	}

	public bool sendCommand(string strCommand)
	{
		// The echo is added before parsing so any output of the command appears under it.
		string add = "> " + strCommand;
		addChat(add, Color.white);

		return parseCommand(strCommand);
	}

	public void setInputFieldFocus()
	{
	}
	
	/// <summary>
	/// Extra text is not shown in the row; it is what the alert shows when the row is clicked.
	/// </summary>
	public void addChat(string command, Color color, string extra=null)
	{
		_commandList.addCommand(command, color, extra);
	}

	//입력된 command 파싱
	public bool parseCommand(string strCommand)
	{
		// Empty input returns before the history, so nothing is stored.
		if(string.IsNullOrEmpty(strCommand))
			return false;

		// Every non-empty command, known or not, is recorded; resetting the cursor makes the next
		// Up arrow start at this newest entry.
		m_commandHistory.push(strCommand);
		m_commandHistory.resetIndex();

		if (strCommand == "uid")
		{
			string _uid = GlobalInfo.userinfo.lluid.ToString();

			addChat( "uid is "+_uid, Color.white);
			return true;
		}
		else if (strCommand == "reelsetting")
		{
			AdminPopup.instance.showReelSettingPopup(true);
			return true;
		}
		else if (strCommand == "fps")
		{
			GameObject adminObj = AdminPopup.instance.gameObject;
			// Toggles the FPS display: adds the component when it is missing, destroys it when
			// present.
			FPSDisplay fps = adminObj.GetComponent<FPSDisplay>();
			if (fps == null)
			{
				adminObj.AddComponent<FPSDisplay>();
			}
			else
			{
				Destroy(fps);
			}
			return true;
		}
		else if (strCommand == "relay")
		{
			// The relay flag is flipped and saved at once, then its new state is reported.
			AdminManager.config.bRelayServer = !AdminManager.config.bRelayServer;
			AdminManager.config.save();
			string _strMsg;
			if (AdminManager.config.bRelayServer) {
				_strMsg = "relay is now on";
			} else {
				_strMsg = "relay is now off";
			}
			addChat( _strMsg, Color.cyan);
			return true;
		}
		else if (strCommand.StartsWith("proxy "))
		{
			// Substring(6) drops "proxy "; "local" is swapped for a fixed host and port, "off" for
			// empty, and empty means proxy off.
			string strAddress = strCommand.Substring(6).Trim();

			if (strAddress == "local")
				strAddress = "127.0.0.1:8888";
			if (strAddress == "off")
				strAddress = string.Empty;

			AdminManager.config.proxyServer = strAddress;
			AdminManager.config.save();

			bool value = !string.IsNullOrEmpty(strAddress);

			string _strMsg;
			if ( value ) {
				_strMsg = "proxy is now on ("+strAddress+")";
			} else {
				_strMsg = "proxy is now off";
			}
			addChat( _strMsg, Color.cyan);
			return true;
		}
		else if (strCommand == "proxy")
		{
			// Bare "proxy" only reports the saved address and changes nothing.
			string strAddress = AdminManager.config.proxyServer;
			bool value = !string.IsNullOrEmpty(strAddress);
			string _strMsg;
			if ( value ) {
				_strMsg = "proxy is on ("+strAddress+")";
			} else {
				_strMsg = "proxy is off";
			}
			addChat( _strMsg, Color.cyan);
			return true;
		}
		else if (strCommand == "cls")
		{
			_commandList.clear();
			return true;
		}
		else if (strCommand == "clipboardtest")
		{
			PlatformBridge.xapi.copyClipboard("test clipboard", "Copy Clipboard");
			return true;

		}
		else if (strCommand == "udid")
		{
			addChat( "udid is " + PlatformBridge.xapi.getDeviceUniqueID(), Color.white);
			return true;
		}
		else if (strCommand == "version")
		{
			string strBuild = "version : " + CurrentBundleVersion.version;
			strBuild += "  ";
			strBuild += "build : " + BuildTimeStamp.datetime;
			strBuild += "  ";
			strBuild += "buildtimestamp : " + BuildTimeStamp.timestamp;

			string strAssetBundle = "assetbundleversion : " + GlobalInfo.assetBundleVersionNum;
			strAssetBundle += "  ";
			// The hash is added only when the main bundle manager exists; without it the line ends
			// after the version number.
			if( AssetBundleManList.mainAssetBundleMan != null ) 
			{
				string hash = AssetBundleManList.mainAssetBundleMan.GetAssetBundleManifestHash();
				strAssetBundle += "assetbundle hash : " + hash.ToString();

			}

			addChat( strBuild, Color.white);
			addChat( strAssetBundle, Color.white);

			return true;
		}
		else if (strCommand == "restart")
		{
			Controller.loadScene(galdetra.Slot.AssetDefine.SCENE_HOMELOADING);
			return true;
		}
		else if (strCommand == "xapirestartapp")
		{
			PlatformBridge.xapi.restartApp();
			return true;
		}
		else if (strCommand == "reload")
		{
			PlatformBridge.xapi.restartApp();
			return true;
		}
		else if(strCommand.StartsWith("logip "))
		{
			string strip = strCommand.Substring(6).Trim();

			AdminManager.config.remoteLogIP = strip;
			AdminManager.config.save();
			addChat( "log ip is " + strip, Color.cyan );

			return true;
		}
		else if(strCommand.StartsWith("logport "))
		{
			string strport = strCommand.Substring(8).Trim();
			// Text that is not a number makes Convert.ToInt32 throw, so nothing is saved or
			// printed.
			int port = Convert.ToInt32(strport);

			AdminManager.config.remoteLogPort = port;
			AdminManager.config.save();

			addChat( "log port is " + port, Color.cyan );

			return true;
		}
		else if(strCommand.StartsWith("remotelog"))
		{
			// The new state is the inverse of what D reports, and it is written to the config and
			// saved.
			bool value = !D.isRemoteLogEnable();
			string _strMsg;
			if (value) {
				_strMsg = "remotelog is now on";
			} else {
				_strMsg = "remotelog is now off";
			}
			AdminManager.config.enableRemoteLog = value;
			AdminManager.config.save();
			addChat( _strMsg, Color.cyan);
			if (value) {
				addChat( "remotelog ip is " + AdminManager.config.remoteLogIP + ":" + AdminManager.config.remoteLogPort, Color.cyan);
			}
			return true;
		}
		else if(strCommand.StartsWith("unitydebug"))
		{
			bool value = !D.isUnityDebugEnable();
			// Applied to D at once and not written to the config.
			D.enableUnityDebug(value);
			string _strMsg;
			if (value) {
				_strMsg = "unitydebug is now on";
			} else {
				_strMsg = "unitydebug is now off";
			}
			addChat( _strMsg, Color.cyan);
			return true;
		}
		else if(strCommand == "debugjs")
		{
			galdetra.JSEngine.showDebugGui = !galdetra.JSEngine.showDebugGui;
			return true;
		}
		else if(strCommand == "isnotch")
		{
			bool value = PlatformBridge.xapi.isNotchDesign();
			string _strMsg;
			if (value) {
				_strMsg = "bNotch is true";
			} else {
				_strMsg = "bNotch is false";
			}
			addChat( _strMsg, Color.cyan);
		}
		else if(strCommand == "conversiondata")
		{
			if (GlobalInfo.logConversionData == null)
			{
				addChat( "GlobalInfo.logConversionData is null", Color.cyan);
			}
			else
			{
				D.Log(GlobalInfo.logConversionData);
				addChat( "GlobalInfo.logConversionData = " + GlobalInfo.logConversionData, Color.cyan);
			}
		}
		else if(strCommand == "reportlog")
		{
			D.Log(GlobalInfo.logReport);
			// The full report goes to the log while the chat line shows at most 200 characters;
			// e.g. a 500-character report is cut to 200.
			addChat( "reportlog :  " + GlobalInfo.logReport.Substring(0, Math.Min(200, GlobalInfo.logReport.Length)), Color.cyan);
		}
		else if(strCommand.StartsWith("force abnum "))
		{
			string val = strCommand.Substring(12).Trim();
			// Substring(12) drops "force abnum "; "0" deletes the saved key and any other value is
			// stored as text.
			if(val!="0")
				PlayerPrefs.SetString("forceabnum",val);
			else
				PlayerPrefs.DeleteKey("forceabnum");
			addChat( "set forced abnum =  " + val, Color.cyan);
			return true;
		}
		else if(strCommand == "clear cache")
		{
			// The return value picks a cyan success line or a red failure line.
			bool bInvoked = Caching.ClearCache();

			if (bInvoked)
			{
				addChat( "Cache cleared.", Color.cyan);
			}
			else
			{
				addChat( "Unable to clear cache", Color.red);
			}

		}
		else if(strCommand == "applink")
		{
			// Three values print at once; the deferred link is asked for only inside the first
			// callback, so its line arrives after the app link line.
			string strmsg = "appLinkUrl = " + GlobalInfo.appLinkUrl;
			addChat(strmsg, Color.cyan);
			strmsg = "appLinkToken = " + GlobalInfo.getAppLinkQueryValue("token");
			addChat(strmsg, Color.cyan);
			strmsg = "xapiWrap.getDeepLinkParams() = " + PlatformBridge.xapi.getDeepLinkParams();
			addChat(strmsg, Color.cyan);

			FBManager.GetAppLink(delegate(string url){
				string strLinkMsg = "FBManager.GetAppLink = " + url;
				addChat(strLinkMsg, Color.cyan);
				SlotFramework.D.Log2(strLinkMsg);

				FBManager.GetDeferredAppLink (delegate(string deferurl) {
					string strmsg2 = "FBManager.GetDeferredAppLink = " + deferurl;
					addChat (strmsg2, Color.cyan);
					SlotFramework.D.Log2 (strmsg2);
				});
			});
		}
		else if(strCommand == "gc")
		{
			System.GC.Collect();
			Resources.UnloadUnusedAssets();
			return true;
		}
		else if (strCommand == "protocol")
		{
			addChat( "protocol= " + PlatformBridge.xapi.getWebProtocol(), Color.cyan);
		}
		else if(strCommand.StartsWith("friend "))
		{
			string val = strCommand.Substring(7).Trim();
			int count = Convert.ToInt32(val);

			FBManager.setFakeAppFriendsCount(count);
		}
		else if(strCommand == "timestamp")
		{
			addChat( "timestamp = " + TimeUtil.getServerTimeStamp(), Color.cyan);
		}
		else if(strCommand.StartsWith("restarttimeout "))
		{
			string val = strCommand.Substring(15).Trim();

			int sec = 0;
			// Text that does not parse as an integer is ignored with no message.
			if( int.TryParse(val, out sec) )
			{
				Controller.setRestartTimeOut(sec);
				addChat( "restart timeout sec =  " + val, Color.cyan);
			}
		}
			else if(strCommand.StartsWith("cheat "))
			{
				// Cheats are not run here; the first one starts the buffer and later ones are
				// appended after "|".
				if(string.IsNullOrEmpty(m_strCheatBuffer))
				{
					m_strCheatBuffer = strCommand;
				}
				else
				{
					m_strCheatBuffer += "|";
					m_strCheatBuffer += strCommand;
				}
				m_strLastCheat = strCommand;
			}
			else if(strCommand.StartsWith("push "))
			{
				// "push2 x" does not match "push " because of the 2, so the two branches never
				// overlap; they differ only in the second argument, 0 or 30.
				string val = strCommand.Substring(5).Trim();

				OneSignalDelegate.PostMessage(val, 0);
			}
			else if(strCommand.StartsWith("push2 "))
			{
				string val = strCommand.Substring(6).Trim();

				OneSignalDelegate.PostMessage(val, 30);
			}
			else if(strCommand == "adfb")
			{
				// A false return means the request could not start, and a red line is added; the
				// result callback prints the outcome later.
				bool bInvoked = AdsDelegate.LoadAndShowRewardVideo(AdsPlatform.FB, "YOUR_FB_PLACEMENT_ID", delegate(string result) {
					addChat( "FB Reward Video Result : " + result, Color.cyan);
				});

				if( bInvoked == false )
				{
					addChat( "AdsDelegate.LoadAndShowRewardVideo(AdsType.FB) Failed ", Color.red);
				}
			}
			else if(strCommand.StartsWith("adunity"))
			{
				AdsDelegate.LoadAndShowRewardVideo(AdsPlatform.UNITY, "rewardedVideo", delegate(string result) {
					addChat( "FB Reward Video Result : " + result, Color.cyan);
				});
			}
			else if(strCommand == "isfullscr")
			{
				addChat( "Screen.fullScreen = " + Screen.fullScreen.ToString(), Color.cyan);
			}
			else if(strCommand == "fullscr")
			{
				// Toggles full screen; "isfullscr" only reports it.
				Screen.fullScreen = !Screen.fullScreen;
			}

		//command proc delegate
		if( m_deleCmdProc != null && m_deleCmdProc(strCommand) )
		{
			// Reached by unknown commands and by branches above that do not return; with several
			// delegates combined, all of them run and only the last one's result decides.
			return true;
		}

		// False when no delegate is set or the last one returned false.
		return false;
	}

	public string getLastCheat()
	{
		return m_strLastCheat;
	}

	public void clearLastCheat()
	{
		// Sets empty rather than null.
		m_strLastCheat = string.Empty;
	}

	public string getCheatBuffer()
	{
		return m_strCheatBuffer;
	}

	public void clearCheatBuffer()
	{
		// Empty counts as unset, so the next cheat starts a new buffer.
		m_strCheatBuffer = string.Empty;
	}

	/// <summary>
	/// Becomes true only after a frame in which the field had focus; cleared after a send so focus
	/// is read again before keys are handled.
	/// </summary>
	bool allowEnter;
	void Update()
	{
		if(allowEnter)
		{
			// GetKey is true for every frame the key is held; Return needs text, KeypadEnter does
			// not, but onSendButton ignores blank input.
			if((_commandInput.text.Length > 0 && Input.GetKey(KeyCode.Return)) || Input.GetKey(KeyCode.KeypadEnter))
			{
				onSendButton();
				allowEnter = false;
			}
			else if(Input.GetKeyUp(KeyCode.UpArrow))
			{
				onUpButton();
			}
			else if(Input.GetKeyUp(KeyCode.DownArrow))
			{
				onDownButton();
			}

		}
		else
		{
			allowEnter = _commandInput.isFocused;
		}
	}

	public void onUpButton()
	{
		// An empty history gives empty text; the caret is moved to the end so typing continues
		// after the recalled command.
		string command = m_commandHistory.peekUp();
		_commandInput.text = command;
		_commandInput.MoveTextEnd(false);
	}

	public void onDownButton()
	{
		string command = m_commandHistory.peekDown();
		_commandInput.text = command;
		_commandInput.MoveTextEnd(false);
	}

	//chat command processor
	public void addCommandDelegate(AdminManager.CmdParseDelegate deleCommand)
	{
		// Delegates are combined, so several handlers can be added and each one is removed on its
		// own.
		m_deleCmdProc += deleCommand;
	}
	public void removeCommandDelegate(AdminManager.CmdParseDelegate deleCommand)
	{
		m_deleCmdProc -= deleCommand;
	}
}
