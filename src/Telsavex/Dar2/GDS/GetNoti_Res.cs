/*
 * Notification response that bundles an error code, a nested notice record, the remaining gift
 * count, minimum version values, recent big-win users, a list of closed league ids, and start and
 * end times for normal and lounge leagues. SaveJSON emits fields in declaration order, turning
 * closedLeagues into a JSON array of strings and the four Int64 times into decimal text. LoadJSON
 * follows the same order: the nested objects and the array are optional, while every scalar key
 * must be present or the method returns false.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Dar2.GDS {
	public class GetNoti_Res : IDarMsg {
		public static
			uint msgid_ = 3389603508;
		public static
			string msgname_ = "GDS::GetNoti_Res";
		public
			uint	seqKey;
		public
			uint	errorcode;
		public
			_NotiInfo	info = new _NotiInfo();
		public
			bool	requestGiftRemain;
		public
			int	giftRemain;
		public
			int	minAssetBundleVer;
		public
			string	minVer;
		public
			LastBigWinUsers	bigWinUsers = new LastBigWinUsers();
		public
			List<string>	closedLeagues = new List<string>();
		public
			Int64	normalLGStartTime;
		public
			Int64	normalLGEndTime;
		public
			Int64	loungeLGStartTime;
		public
			Int64	loungeLGEndTime;
		public GetNoti_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init clears closedLeagues, which the field initializer already created, but leaves info
		/// and bigWinUsers as constructed; Clear resets all three, for reuse.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			requestGiftRemain = false;
			giftRemain = 0;
			minAssetBundleVer = 0;
			minVer = string.Empty;
			closedLeagues.Clear();
			normalLGStartTime = 0;
			normalLGEndTime = 0;
			loungeLGStartTime = 0;
			loungeLGEndTime = 0;
		}
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			info.Clear();
			requestGiftRemain = false;
			giftRemain = 0;
			minAssetBundleVer = 0;
			minVer = string.Empty;
			bigWinUsers.Clear();
			closedLeagues.Clear();
			normalLGStartTime = 0;
			normalLGEndTime = 0;
			loungeLGStartTime = 0;
			loungeLGEndTime = 0;
		}
		public IDarMsg NewInstance() { return new GetNoti_Res(); }
		public override string ToString() {
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root) {
			Json_root.Add((string)"seqKey",	(long)seqKey);
			Json_root.Add((string)"errorcode",	(long)errorcode);
			{
				JsonCollection obj = new JsonCollection();
				if (!info.SaveJSON(obj))
					return false;
				Json_root.Add((string)"info", obj);
			}
			Json_root.Add((string)"requestGiftRemain",	requestGiftRemain);
			Json_root.Add((string)"giftRemain",	giftRemain);
			Json_root.Add((string)"minAssetBundleVer",	minAssetBundleVer);
			Json_root.Add((string)"minVer",	minVer);
			{
				JsonCollection obj = new JsonCollection();
				if (!bigWinUsers.SaveJSON(obj))
					return false;
				Json_root.Add((string)"bigWinUsers", obj);
			}
			{
				// Strings are added in list order, and an empty list still produces an empty array
				// rather than omitting the key.
				JsonArray obj = new JsonArray();
				int count = closedLeagues.Count;
				for (int i = 0; i < count; i++) {
					obj.Add((string)closedLeagues[i]);
				}
				Json_root.Add((string)"closedLeagues", obj);
			}
			Json_root.Add((string)"normalLGStartTime",	normalLGStartTime.ToString());
			Json_root.Add((string)"normalLGEndTime",	normalLGEndTime.ToString());
			Json_root.Add((string)"loungeLGStartTime",	loungeLGStartTime.ToString());
			Json_root.Add((string)"loungeLGEndTime",	loungeLGEndTime.ToString());
			return true;
		}
		public bool LoadJSON(string strJsonFormat) {
			JsonObject obj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)(object)obj;
			if (null == obj)
				return false;
			return LoadJSON(Json_root);
		}
		public bool LoadJSON(JsonCollection Json_root) {
			do {
				if (!Json_root.TryGetValue((string)"seqKey", out seqKey))
					break ;
				if (!Json_root.TryGetValue((string)"errorcode", out errorcode))
					break ;
				if (	null != Json_root[(string)"info"]
					&&	!info.LoadJSON((JsonCollection)(object)Json_root[(string)"info"]))
					break ;
				if (!Json_root.TryGetValue((string)"requestGiftRemain", out requestGiftRemain))
					break ;
				if (!Json_root.TryGetValue((string)"giftRemain", out giftRemain))
					break ;
				if (!Json_root.TryGetValue((string)"minAssetBundleVer", out minAssetBundleVer))
					break ;
				if (!Json_root.TryGetValue((string)"minVer", out minVer))
					break ;
				if (	null != Json_root[(string)"bigWinUsers"]
					&&	!bigWinUsers.LoadJSON((JsonCollection)(object)Json_root[(string)"bigWinUsers"]))
					break ;
				// Entries are appended without clearing closedLeagues first. Loading into an
				// instance that already holds two ids leaves those two ahead of the loaded ones,
				// so call Clear before reusing an instance.
				if (null != Json_root[(string)"closedLeagues"]) {
					// The inner do/while(false) lets a null getArray result break only this inner
					// loop, so loading still continues with the time fields.
					do {
						JsonArray arr;
						arr = Json_root.getArray((string)"closedLeagues");
						if (null == arr)
							break ;
						int count = arr.Count;
						for (int i = 0; i < count; i++) {
							closedLeagues.Add(arr[i].as_String());
						}
					} while (false);
				}
				// The four times are read last, so a missing one returns false even though
				// closedLeagues has already been extended.
				if (!Json_root.TryGetValue((string)"normalLGStartTime", out normalLGStartTime))
					break ;
				if (!Json_root.TryGetValue((string)"normalLGEndTime", out normalLGEndTime))
					break ;
				if (!Json_root.TryGetValue((string)"loungeLGStartTime", out loungeLGStartTime))
					break ;
				if (!Json_root.TryGetValue((string)"loungeLGEndTime", out loungeLGEndTime))
					break ;
				return true;
			} while(false);
			return false;
		}
	}
}
