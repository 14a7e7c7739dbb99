using System.Collections.Generic;
using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// The game's logger. Messages go to the engine's console while unity debug is on (errors
	/// always). The remote log (ADConfig's switch, address and port) is kept as a switch and a
	/// record of the lines it would have sent: this build opens no connection to that address.
	/// </summary>
	public static class D
	{
		static bool s_bUnityDebug = true;
		static bool s_bRemoteLog;
		static string s_strRemoteIP = "";
		static int s_nRemotePort;
		static readonly List<string> s_remoteLines = new List<string>();

		public static void enableUnityDebug(bool enable) { s_bUnityDebug = enable; }
		public static bool isUnityDebugEnable() { return s_bUnityDebug; }
		public static void enableRemoteLog(bool enable) { s_bRemoteLog = enable; }
		public static bool isRemoteLogEnable() { return s_bRemoteLog; }
		public static void setRemoteLogIP(string ip) { s_strRemoteIP = ip ?? ""; }
		public static void setRemoteLogPort(int port) { s_nRemotePort = port; }

		/// Lines held for the remote log while it is on (never sent).
		public static IList<string> remoteLines { get { return s_remoteLines; } }

		static void write(LogType type, string tag, string str)
		{
			string line = tag == null ? str : "[" + tag + "] " + str;
			if (s_bRemoteLog) s_remoteLines.Add(line);
			if (type == LogType.Error) Debug.LogError(line);
			else if (!s_bUnityDebug) return;
			else if (type == LogType.Warning) Debug.LogWarning(line);
			else Debug.Log(line);
		}

		public static void Log(string str) { write(LogType.Log, null, str); }
		public static void Log1(string str) { write(LogType.Log, "1", str); }
		public static void Log2(string str) { write(LogType.Log, "2", str); }
		public static void Log3(string str) { write(LogType.Log, "3", str); }
		public static void Log4(string str) { write(LogType.Log, "4", str); }
		public static void Log5(string str) { write(LogType.Log, "5", str); }
		public static void LogCustom(string customType, string strs) { write(LogType.Log, customType, strs); }
		public static void LogWarning(string str) { write(LogType.Warning, null, str); }
		public static void LogError(string str) { write(LogType.Error, null, str); }
		public static void LogNetwork(string str) { write(LogType.Log, "NET", str); }
		public static void LogNetworkSend(string str) { write(LogType.Log, "SEND", str); }
		public static void LogNetworkRecv(string str) { write(LogType.Log, "RECV", str); }

		/// Only to the remote log record.
		public static void LogErrorRemoteOnly(string str)
		{
			if (s_bRemoteLog) s_remoteLines.Add("[ERROR] " + str);
		}
	}
}
