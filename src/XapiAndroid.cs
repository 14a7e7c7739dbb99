/*
 * Android platform bridge: each native method forwards to static methods of one Java bridge class
 * through a short-lived AndroidJavaClass and returns that class's strings where a value is needed,
 * while the platform identity methods return fixed Android values.
 */
using UnityEngine;
using System;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using SlotFramework;

public class xapiAndroid : xapiMobile
{
    private static readonly string PACKAGE_NAME_XAPI = "games.baobab.xapi.unity.Xapi";
    private static readonly char[] chars = "1234567890".ToCharArray();
    
	private AndroidJavaObject javaObj;
	/// <summary>
	/// Assigned inside the using blocks below, so between calls it refers only to an instance that
	/// has already been disposed.
	/// </summary>
	private AndroidJavaClass javaClass;
	
	/// <summary>
	/// Serialises the two clipboard calls, so one thread's hide-and-copy pair is not interleaved
	/// with another's.
	/// </summary>
	private UnityEngine.Object mLock = new UnityEngine.Object();
	
    public xapiAndroid() : base()
    {
    }

    public override void init()
    {
    }

    public override string getPlatformString()
    {
        return "Android";
    }

    public override int getPlatformType()
    {
        return (int)EPlatformType.Android;
    }

	public override int getStoreType()
	{
		return (int)EStoreType.android;
	}
	

	public override void copyClipboard (string strText, string strToastResult)
	{
		// Hides first and then copies with the toast text, both on the same Java class instance
		// while the lock is held.
		lock(mLock)
		{
			using (javaClass = new
			     AndroidJavaClass(PACKAGE_NAME_XAPI)) {
				
				javaClass.CallStatic("export_CopyClipboardHide");
				javaClass.CallStatic("export_CopyClipboard",strText,strToastResult);
			}
		}
	}


	public override void copyClipboardHide ()
	{
		lock(mLock)
		{
			using (javaClass = new
			     AndroidJavaClass(PACKAGE_NAME_XAPI)) {
				
				javaClass.CallStatic("export_CopyClipboardHide");
			}
		}
	}


	/// <summary>
	/// Unlike the clipboard calls, this takes no lock. The delay is multiplied by 1000 before it is
	/// passed, so 60 is sent as 60000, and it must stay at or below 2147483 for the product to fit
	/// in an int; the final false is a fixed argument.
	/// </summary>
	public override void scheduleLocalNotification (int notificationId, string title, string message, int delay)
	{
		using (javaClass = new
		       AndroidJavaClass(PACKAGE_NAME_XAPI)) {
			
			javaClass.CallStatic("export_setAlarm", notificationId, title, message, delay * 1000, false);
		}
	}


	public override void cancelLocalNotification (int notificationId)
	{
		using (javaClass = new
		       AndroidJavaClass(PACKAGE_NAME_XAPI)) {
			
			javaClass.CallStatic("export_cancelAlarm", notificationId);
		}
	}


    /// <summary>
    /// Returns the Java call's result directly; the empty starting value is replaced whenever the
    /// call returns.
    /// </summary>
    public override string getInstallReferrer()
    {
        string strRetValue = string.Empty;
        using (javaClass = new AndroidJavaClass(PACKAGE_NAME_XAPI)) {
            strRetValue = javaClass.CallStatic<string>("export_getInstallReferrer");
        }
        return strRetValue;
    }

    public override string getDeepLinkParams()
    {
        string retVal = string.Empty;
        using (javaClass = new AndroidJavaClass(PACKAGE_NAME_XAPI)) {
            retVal = javaClass.CallStatic<string>("export_getDeepLinkParams");
        }
        return retVal;
    }

	public override void openMailApp (string strMailAddy, string strSubject, string strContent)
	{
		using (javaClass = new
		       AndroidJavaClass(PACKAGE_NAME_XAPI)) {
			
			javaClass.CallStatic("export_Open_Mail",strMailAddy,strSubject,strContent);
		}
	}

	public override void PlayVibrate(int iMillisecons)
	{
		using (javaClass = new AndroidJavaClass(PACKAGE_NAME_XAPI)){
			javaClass.CallStatic("export_Vibrate",iMillisecons );
		}
	}
	
	public override void restartApp ()
	{
		using (javaClass = new
		       AndroidJavaClass(PACKAGE_NAME_XAPI)) {
			
			javaClass.CallStatic("export_restartApp");
		}
	}
	
	public override void shareText (string strTitle, string strText)
	{
		using (javaClass = new
		       AndroidJavaClass(PACKAGE_NAME_XAPI)) {
			
			javaClass.CallStatic("export_Share_Text",strTitle, strText );
		}
	}
    
    private static string GetUniqueKey()
    {
        RNGCryptoServiceProvider serviceProvider = new RNGCryptoServiceProvider();
        
        byte[] data = new byte[uniqueKeySize];
        serviceProvider.GetNonZeroBytes(data);

        StringBuilder result = new StringBuilder(uniqueKeySize);
        foreach (byte dataByte in data)
        {
            result.Append(chars[dataByte % (chars.Length - 1)]);
        }

        return result.ToString();
    }

    private const int uniqueKeySize = 8;
}
