/*
 * Runs an in-game admin console panel: an upward swipe from the bottom edge of the screen or the
 * Up Arrow key slides it in, and Escape or the close button slides it out. Both only work after
 * enableAdminPopup(true). Errors and exceptions logged after Start are fed into the console chat
 * and sent to remote logging. Other code can drain the console's cheat buffers, and commands and
 * window-focus changes arriving from outside are passed into the command module and global state.
 * Each Awake publishes its instance through the static field.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

public class AdminPopup : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so the last instance to wake overwrites any earlier one.
    /// </summary>
    public static AdminPopup instance = null;

    /// <summary>
    /// Records whether a press began near the bottom of the screen and where it started, so the
    /// release handled in Update can measure the upward drag.
    /// </summary>
    bool m_bTouchDown;
    Vector3 m_posMouseDown;

    /// <summary>
    /// Holds the requested visibility and becomes false as soon as hiding starts, before the
    /// slide-out tween ends.
    /// </summary>
    bool m_bAdminShow;
    [SerializeField] RectTransform _rtAdminPopup = null;
    [SerializeField] RectTransform _rtReelSettingPopup = null;


    CommandModule m_commandModule;

    void Awake()
    {
        instance = this;
        // Found among children on wake. showAdminPopup(true) and both pop methods use it without a
        // null check, so a child CommandModule must exist.
        m_commandModule = GetComponentInChildren<CommandModule>();
    }

    public CommandModule commandModule { get { return m_commandModule; } }

    /// <summary>
    /// Gates all input handling in Update and any request to show the panel; hiding still works
    /// while it is false.
    /// </summary>
    bool m_bEnablePopup = false;

    public void enableAdminPopup(bool bEnable)
    {
        m_bEnablePopup = bEnable;
    }

    // Use this for initialization
    void Start()
    {
        // Hiding is not blocked by the still-false enable flag, so the panel slides out and ends
        // inactive at startup.
        showAdminPopup(false);
        showReelSettingPopup(true);
        showReelSettingPopup(false);

        init();
    }

    void init()
    {
        initLogErrorReceicver();
    }

    void initLogErrorReceicver()
    {
        // Errors logged before this subscription in Start are not seen.
        Application.logMessageReceived += HandleLog;
    }

    void HandleLog(string logString, string stackTrace, LogType type)
    {
        // Plain logs and warnings are ignored. A thrown exception, for example, appears in red
        // with its stack trace and also goes to the remote log.
        if (type == LogType.Error || type == LogType.Exception)
        {
            if (m_commandModule != null)
            {
                m_commandModule.addChat(logString, Color.red, stackTrace);
            }

            D.LogErrorRemoteOnly(logString + "\n" + stackTrace);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (m_bEnablePopup)
        {
            if (Input.GetMouseButtonUp(0))
            {
                Vector3 posMouseUp = Input.mousePosition;

                if (m_bTouchDown)
                {
                    // Mouse positions are screen pixels measured from the bottom. A press at y 90
                    // released at y 171 rises 81 pixels and opens the panel, and sideways drift
                    // does not matter.
                    if ((Input.mousePosition - m_posMouseDown).y > 80.0f)
                    {
                        showAdminPopup(true);
                    }
                }

                // Every release clears the press, so the next swipe needs a new press below y 100.
                m_bTouchDown = false;
            }
            else if (Input.GetMouseButtonDown(0))
            {
                if (Input.mousePosition.y < 100.0f)
                {
                    m_bTouchDown = true;
                    m_posMouseDown = Input.mousePosition;
                }
            }

            if (!m_bAdminShow && Input.GetKeyUp(KeyCode.UpArrow))
            {
                showAdminPopup(true);
            }

            if (m_bAdminShow && Input.GetKeyUp(KeyCode.Escape))
            {
                showAdminPopup(false);
            }
        }
    }

    public void onButtonClosePopup()
    {
        showAdminPopup(false);
    }

    public void showAdminPopup(bool bShow)
    {
        // Only showing is blocked while disabled.
        if (!m_bEnablePopup && bShow)
            return;

        m_bAdminShow = bShow;
        if (bShow)
        {
            _rtAdminPopup.gameObject.SetActive(true);
            // Slides up to anchored Y 106 over half a second with an elastic overshoot, then
            // focuses the console input field.
            _rtAdminPopup.DOAnchorPosY(106, 0.5f).SetEase(Ease.OutElastic);

            m_commandModule.setInputFieldFocus();
        }
        else
        {
            // The object is deactivated only when the 0.3 second slide down to Y -150 completes.
            _rtAdminPopup.DOAnchorPosY(-150, 0.3f).SetEase(Ease.InExpo).OnComplete(() => {
                _rtAdminPopup.gameObject.SetActive(false);
            });
        }
    }

    /// <summary>
    /// Returns the cheat buffer and then clears it, so a buffered entry is handed out once.
    /// </summary>
    public string popCheatBuffer()
    {
        string strBuffer = m_commandModule.getCheatBuffer();
        m_commandModule.clearCheatBuffer();

        return strBuffer;
    }

    /// <summary>
    /// Uses the same read-then-clear pattern for the most recent cheat.
    /// </summary>
    public string popLastCheat()
    {
        string strBuffer = m_commandModule.getLastCheat();
        m_commandModule.clearLastCheat();

        return strBuffer;
    }

    public void showReelSettingPopup(bool bShow)
    {
        if (_rtReelSettingPopup != null)
            _rtReelSettingPopup.gameObject.SetActive(bShow);
    }

    public bool isVisible()
    {
        return m_bAdminShow;
    }

    public void OnWindowFoucsOn()
    {
        SlotFramework.GlobalInfo.isWindowFocus = true;
        SlotFramework.D.Log2("Window Focus ON");
    }

    public void OnWindowFoucsOff()
    {
        SlotFramework.GlobalInfo.isWindowFocus = false;
        SlotFramework.D.Log2("Window Focus OFF");
    }

    public void SendCommand(string strCommand)
    {
        // Logs the command and forwards it unchanged. It is dropped when no command module was
        // found.
        SlotFramework.D.Log2("Command received from external : " + strCommand);

        if (m_commandModule != null)
        {
            m_commandModule.sendCommand(strCommand);
        }
    }

    public void addChat(string chat, Color color)
    {
        if (m_commandModule != null)
        {
            m_commandModule.addChat(chat, color);
        }
    }
}
