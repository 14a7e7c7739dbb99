/*
 * Defines the Odin::UserManager message classes, each implementing IDarMsg with a fixed numeric id
 * and a qualified name, and each able to convert to and from a JsonCollection tree. SaveJSON
 * writes each field under its own key, puts child messages in sub-collections and puts lists in
 * JsonArray values, and ToString renders that tree as text. LoadJSON(string) parses text and
 * passes the root to LoadJSON(JsonCollection), which reads the same keys back. On load, scalar
 * keys are mandatory, but nested message keys are optional and leave the child as it was when
 * absent. The WithWatcherInfo types pair another message with a list of long values, and because
 * loaded lists are appended to, a reused instance needs Clear before LoadJSON.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.UserManager
{
	/// <summary>
	/// Holds a string and a long, and LoadJSON requires both keys.
	/// </summary>
	public class TokenInfo : IDarMsg {
		/// <summary>
		/// Returns the static msgid_, which is shared by every instance; because it is a public
		/// non-readonly static, assigning it changes the id that all TokenInfo objects report.
		/// </summary>
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// The id and name are static, so they identify the message type rather than an object; the
		/// name joins the namespace tail and the class name with "::".
		/// </summary>
		public static uint msgid_ = 2809223734;
		public static string msgname_ = "Odin::UserManager::TokenInfo";
		
		public string token;
		public long token_valid_until;
		
		/// <summary>
		/// Calling Init here means a new instance starts with string.Empty rather than a null
		/// token, and with zero for the long.
		/// </summary>
		public TokenInfo()
		{
			Init( );
		}

		public void Init()
		{

			token = string.Empty;
			token_valid_until = (long)0;

		}

		/// <summary>
		/// Sets the same values as Init, and after either call token is string.Empty rather than
		/// null.
		/// </summary>
		public void Clear()
		{

			token = string.Empty;
			token_valid_until = (long)0;
		}
		/// <summary>
		/// Builds a blank object of the same type, so code that holds only an IDarMsg can get a
		/// fresh instance without knowing the concrete class.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new TokenInfo();
		}
		
		/// <summary>
		/// Renders the message through SaveJSON; if SaveJSON reports failure, the result is the
		/// literal "{}" rather than a partly filled collection.
		/// </summary>
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Adds to the caller's collection instead of making a new one; the long goes in as its
		/// decimal text, so 1700000000 becomes "1700000000", while token is added as it is.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("token", this.token);
			Json_root.Add("token_valid_until", this.token_valid_until.ToString());
			return true;
		}

		/// <summary>
		/// A null parse result casts to null without error, so the check after the cast still
		/// catches it and the method returns false.
		/// </summary>
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// Reads into the fields directly through out, and an out argument must be assigned before
		/// TryGetValue returns, so a failed lookup still overwrites the field with whatever the
		/// callee assigned; if "token_valid_until" is missing, token already holds its new value
		/// when false is returned.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( ! Json_root.TryGetValue("token", out this.token) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("token_valid_until", out this.token_valid_until) ) 
			{
				return false;
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Pairs a list of long values with an AchievementChangeUserResult stored under "notiInfo".
	/// </summary>
	public class UpdateAchievementUserNotiInfoWithWatcherInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 3916297190;
		public static string msgname_ = "Odin::UserManager::UpdateAchievementUserNotiInfoWithWatcherInfo";
		
		/// <summary>
		/// The field initializers make both members non-null on every new instance, which is why
		/// Init only has to empty the list.
		/// </summary>
		public List<long> watcherList = new List<long>();
		public global::Telsavex.Dar2.Odin.UserManager.AchievementChangeUserResult notiInfo = new global::Telsavex.Dar2.Odin.UserManager.AchievementChangeUserResult();
		
		public UpdateAchievementUserNotiInfoWithWatcherInfo()
		{
			Init( );
		}

		/// <summary>
		/// Clears only watcherList, because notiInfo was just built by its initializer during
		/// construction; unlike Clear, this method does not reset the child.
		/// </summary>
		public void Init()
		{

			watcherList.Clear();
		}

		/// <summary>
		/// Also resets notiInfo through its own Clear, so this is the call to make before reusing
		/// an instance for LoadJSON.
		/// </summary>
		public void Clear()
		{

			watcherList.Clear();
			notiInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UpdateAchievementUserNotiInfoWithWatcherInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Each long becomes a string element, so a list holding 10 and 20 is written as
		/// ["10","20"], and an empty list still adds an empty array. The child is filled in a
		/// separate collection and attached only if its SaveJSON succeeds, so on failure the root
		/// holds "watcherList" but no "notiInfo".
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonArray ja_watcherList = new JsonArray();
			for( int ix = 0; ix<watcherList.Count; ix++)
			ja_watcherList.Add( this.watcherList[ix].ToString());
			Json_root.Add( "watcherList", ja_watcherList);
			JsonCollection jCollection_temp1;
			jCollection_temp1 = new JsonCollection();
			if( !this.notiInfo.SaveJSON( jCollection_temp1 ) )
			{
				return false;
			}
			Json_root.Add( "notiInfo", jCollection_temp1 );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// Both keys are optional: if neither is present, nothing is read and the method still
		/// returns true.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			// The indexer test checks for the key, and the null test on the getArray result is a
			// second guard before the loop touches the array.
			if( Json_root[ "watcherList" ] != null )
			{
				JsonArray ja_watcherList = Json_root.getArray( "watcherList" );
				if( ja_watcherList != null )
				{
					// Elements are appended to whatever the list already holds, so loading a
					// two-element array into a list that holds one value leaves three values.
					for( int ix = 0; ix<ja_watcherList.Count; ix++)
					this.watcherList.Add( ja_watcherList[ix].as_Int64() );
				}
			}

			if( Json_root[ "notiInfo" ] != null )
			{
				// The value is cast to JsonCollection and loaded into the existing child; if that
				// load fails, the method returns false with watcherList already extended.
				if( ! this.notiInfo.LoadJSON((JsonCollection)Json_root[ "notiInfo" ]))
				{
					return false;
				}
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Carries a long uid plus two child messages, userId and info, each stored as a nested
	/// collection.
	/// </summary>
	public class UpdateLevelExpNotiInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 3068697802;
		public static string msgname_ = "Odin::UserManager::UpdateLevelExpNotiInfo";
		
		public long uid;
		public global::Telsavex.Dar2.Odin.UserManager.UserId userId = new global::Telsavex.Dar2.Odin.UserManager.UserId();
		public global::Telsavex.Dar2.Odin.UserManager.LevelExpResult info = new global::Telsavex.Dar2.Odin.UserManager.LevelExpResult();
		
		public UpdateLevelExpNotiInfo()
		{
			Init( );
		}

		/// <summary>
		/// Resets only uid, because userId and info come fresh from their initializers at
		/// construction; only Clear resets the two children.
		/// </summary>
		public void Init()
		{

			uid = (long)0;
		}

		public void Clear()
		{

			uid = (long)0;
			userId.Clear();
			info.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UpdateLevelExpNotiInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// uid is written as text before the two children. If userId fails, neither child key is
		/// added; if info fails, the root keeps "uid" and "userId" and the method returns false.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("uid", this.uid.ToString());
			JsonCollection jCollection_temp1;
			jCollection_temp1 = new JsonCollection();
			if( !this.userId.SaveJSON( jCollection_temp1 ) )
			{
				return false;
			}
			Json_root.Add( "userId", jCollection_temp1 );
			JsonCollection jCollection_temp2;
			jCollection_temp2 = new JsonCollection();
			if( !this.info.SaveJSON( jCollection_temp2 ) )
			{
				return false;
			}
			Json_root.Add( "info", jCollection_temp2 );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// uid is mandatory and is checked first, so a missing uid returns false before either
		/// child is read; each child key is optional and is loaded in place into the existing
		/// object.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( ! Json_root.TryGetValue("uid", out this.uid) ) 
			{
				return false;
			}
			if( Json_root[ "userId" ] != null )
			{
				if( ! this.userId.LoadJSON((JsonCollection)Json_root[ "userId" ]))
				{
					return false;
				}
			}

			if( Json_root[ "info" ] != null )
			{
				if( ! this.info.LoadJSON((JsonCollection)Json_root[ "info" ]))
				{
					return false;
				}
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Wraps UpdateLevelExpNotiInfo, so a present "notiInfo" must carry "uid" for the load to
	/// succeed.
	/// </summary>
	public class UpdateLevelExpNotiInfoWithWatcherInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 3528826080;
		public static string msgname_ = "Odin::UserManager::UpdateLevelExpNotiInfoWithWatcherInfo";
		
		public List<long> watcherList = new List<long>();
		public global::Telsavex.Dar2.Odin.UserManager.UpdateLevelExpNotiInfo notiInfo = new global::Telsavex.Dar2.Odin.UserManager.UpdateLevelExpNotiInfo();
		
		public UpdateLevelExpNotiInfoWithWatcherInfo()
		{
			Init( );
		}

		/// <summary>
		/// Empties only the list; notiInfo keeps the state its initializer gave it, and Clear is
		/// the method that also resets the child.
		/// </summary>
		public void Init()
		{

			watcherList.Clear();
		}

		public void Clear()
		{

			watcherList.Clear();
			notiInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UpdateLevelExpNotiInfoWithWatcherInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Same layout as the other watcher wrappers: a string array under "watcherList" followed
		/// by the child's collection under "notiInfo", which is added only after the child saves
		/// successfully.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonArray ja_watcherList = new JsonArray();
			for( int ix = 0; ix<watcherList.Count; ix++)
			ja_watcherList.Add( this.watcherList[ix].ToString());
			Json_root.Add( "watcherList", ja_watcherList);
			JsonCollection jCollection_temp1;
			jCollection_temp1 = new JsonCollection();
			if( !this.notiInfo.SaveJSON( jCollection_temp1 ) )
			{
				return false;
			}
			Json_root.Add( "notiInfo", jCollection_temp1 );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// An absent "notiInfo" is accepted, but a present one without "uid" fails the whole load
		/// through UpdateLevelExpNotiInfo.LoadJSON, after watcherList has already been appended to.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( Json_root[ "watcherList" ] != null )
			{
				JsonArray ja_watcherList = Json_root.getArray( "watcherList" );
				if( ja_watcherList != null )
				{
					// Appends to the existing list rather than replacing it, so call Clear first
					// when reusing an instance.
					for( int ix = 0; ix<ja_watcherList.Count; ix++)
					this.watcherList.Add( ja_watcherList[ix].as_Int64() );
				}
			}

			if( Json_root[ "notiInfo" ] != null )
			{
				if( ! this.notiInfo.LoadJSON((JsonCollection)Json_root[ "notiInfo" ]))
				{
					return false;
				}
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Carries four long values, and all four keys are required on load.
	/// </summary>
	public class UpdateMainPotNotiInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 613142891;
		public static string msgname_ = "Odin::UserManager::UpdateMainPotNotiInfo";
		
		public long uid;
		public long addMainPotMoney;
		public long mainPotMoney;
		public long totPotMoney;
		
		public UpdateMainPotNotiInfo()
		{
			Init( );
		}

		/// <summary>
		/// Init and Clear set identical values; with no nested members there is nothing more to
		/// reset.
		/// </summary>
		public void Init()
		{

			uid = (long)0;
			addMainPotMoney = (long)0;
			mainPotMoney = (long)0;
			totPotMoney = (long)0;
		}

		public void Clear()
		{

			uid = (long)0;
			addMainPotMoney = (long)0;
			mainPotMoney = (long)0;
			totPotMoney = (long)0;
		}
		public IDarMsg NewInstance()
		{
			return new UpdateMainPotNotiInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Every step is an unconditional Add with no failure branch, so when this method returns
		/// it returns true; each long is stored as decimal text, so a value of 500 becomes "500".
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("uid", this.uid.ToString());
			Json_root.Add("addMainPotMoney", this.addMainPotMoney.ToString());
			Json_root.Add("mainPotMoney", this.mainPotMoney.ToString());
			Json_root.Add("totPotMoney", this.totPotMoney.ToString());
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// Keys are read in the order uid, addMainPotMoney, mainPotMoney, totPotMoney, and the
		/// first missing key ends the load. Fields before it are already overwritten, the failed
		/// one is assigned by the out rule, and later ones keep their old values.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( ! Json_root.TryGetValue("uid", out this.uid) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("addMainPotMoney", out this.addMainPotMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("mainPotMoney", out this.mainPotMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("totPotMoney", out this.totPotMoney) ) 
			{
				return false;
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Holds a list of long values, an UpdateMainPotNotiInfo under "notiInfo" and a PotMoneyInfo
	/// under "currentPotInfo".
	/// </summary>
	public class UpdateMainPotNotiInfoWithWatcherInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 253890440;
		public static string msgname_ = "Odin::UserManager::UpdateMainPotNotiInfoWithWatcherInfo";
		
		public List<long> watcherList = new List<long>();
		public global::Telsavex.Dar2.Odin.UserManager.UpdateMainPotNotiInfo notiInfo = new global::Telsavex.Dar2.Odin.UserManager.UpdateMainPotNotiInfo();
		/// <summary>
		/// currentPotInfo is a separate child with its own key next to notiInfo, so the two are
		/// saved and loaded independently.
		/// </summary>
		public global::Telsavex.Dar2.Odin.UserManager.PotMoneyInfo currentPotInfo = new global::Telsavex.Dar2.Odin.UserManager.PotMoneyInfo();
		
		public UpdateMainPotNotiInfoWithWatcherInfo()
		{
			Init( );
		}

		public void Init()
		{

			watcherList.Clear();
		}

		/// <summary>
		/// Resets all three members, whereas Init only empties the list.
		/// </summary>
		public void Clear()
		{

			watcherList.Clear();
			notiInfo.Clear();
			currentPotInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UpdateMainPotNotiInfoWithWatcherInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Children are saved in the order notiInfo, then currentPotInfo. A failure in the second
		/// leaves "watcherList" and "notiInfo" in the root, and the method returns false.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonArray ja_watcherList = new JsonArray();
			for( int ix = 0; ix<watcherList.Count; ix++)
			ja_watcherList.Add( this.watcherList[ix].ToString());
			Json_root.Add( "watcherList", ja_watcherList);
			JsonCollection jCollection_temp1;
			jCollection_temp1 = new JsonCollection();
			if( !this.notiInfo.SaveJSON( jCollection_temp1 ) )
			{
				return false;
			}
			Json_root.Add( "notiInfo", jCollection_temp1 );
			JsonCollection jCollection_temp2;
			jCollection_temp2 = new JsonCollection();
			if( !this.currentPotInfo.SaveJSON( jCollection_temp2 ) )
			{
				return false;
			}
			Json_root.Add( "currentPotInfo", jCollection_temp2 );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// If "notiInfo" is present but lacks any of its four required longs, the load fails before
		/// currentPotInfo is read. Each absent child key is simply skipped.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( Json_root[ "watcherList" ] != null )
			{
				JsonArray ja_watcherList = Json_root.getArray( "watcherList" );
				if( ja_watcherList != null )
				{
					// Appends the array's values after any already in watcherList.
					for( int ix = 0; ix<ja_watcherList.Count; ix++)
					this.watcherList.Add( ja_watcherList[ix].as_Int64() );
				}
			}

			if( Json_root[ "notiInfo" ] != null )
			{
				if( ! this.notiInfo.LoadJSON((JsonCollection)Json_root[ "notiInfo" ]))
				{
					return false;
				}
			}

			if( Json_root[ "currentPotInfo" ] != null )
			{
				if( ! this.currentPotInfo.LoadJSON((JsonCollection)Json_root[ "currentPotInfo" ]))
				{
					return false;
				}
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Carries five long values, and all five are required on load.
	/// </summary>
	public class UpdateMainPotResult : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 1322187315;
		public static string msgname_ = "Odin::UserManager::UpdateMainPotResult";
		
		public long addMoney;
		public long mainPotMoney;
		public long totPotMoney;
		public long starDeposit;
		public long diaDeposit;
		
		public UpdateMainPotResult()
		{
			Init( );
		}

		public void Init()
		{

			addMoney = (long)0;
			mainPotMoney = (long)0;
			totPotMoney = (long)0;
			starDeposit = (long)0;
			diaDeposit = (long)0;
		}

		public void Clear()
		{

			addMoney = (long)0;
			mainPotMoney = (long)0;
			totPotMoney = (long)0;
			starDeposit = (long)0;
			diaDeposit = (long)0;
		}
		public IDarMsg NewInstance()
		{
			return new UpdateMainPotResult();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// All five values are written as text, in the same order that LoadJSON later checks them.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("addMoney", this.addMoney.ToString());
			Json_root.Add("mainPotMoney", this.mainPotMoney.ToString());
			Json_root.Add("totPotMoney", this.totPotMoney.ToString());
			Json_root.Add("starDeposit", this.starDeposit.ToString());
			Json_root.Add("diaDeposit", this.diaDeposit.ToString());
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// The first missing key returns false. For example, an object with addMoney, mainPotMoney
		/// and totPotMoney but no starDeposit leaves those three fields set, starDeposit assigned
		/// by the failed out, and diaDeposit unchanged.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( ! Json_root.TryGetValue("addMoney", out this.addMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("mainPotMoney", out this.mainPotMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("totPotMoney", out this.totPotMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("starDeposit", out this.starDeposit) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("diaDeposit", out this.diaDeposit) ) 
			{
				return false;
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Thirteen fields of mixed types, and every key is required on load.
	/// </summary>
	public class UpdatePotInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 2130883074;
		public static string msgname_ = "Odin::UserManager::UpdatePotInfo";
		
		public long addMoney;
		public string payCode;
		public string gameId;
		public long matchId;
		public string payDesc;
		public string clientIP;
		/// <summary>
		/// The three float fields and zoneid are the only numeric members saved as values rather
		/// than text.
		/// </summary>
		public float purchaseAmount;
		public float levelBoomPlier;
		public float vipBoomPlier;
		public int zoneid;
		public string optionval;
		public long addDiaDeposit;
		public long addStarDeposit;
		
		public UpdatePotInfo()
		{
			Init( );
		}

		/// <summary>
		/// Init and Clear assign the same thirteen defaults, with string.Empty for every string
		/// field so none of them start as null.
		/// </summary>
		public void Init()
		{

			addMoney = (long)0;
			payCode = string.Empty;
			gameId = string.Empty;
			matchId = (long)0;
			payDesc = string.Empty;
			clientIP = string.Empty;
			purchaseAmount = (float)0;
			levelBoomPlier = (float)0;
			vipBoomPlier = (float)0;
			zoneid = (int)0;
			optionval = string.Empty;
			addDiaDeposit = (long)0;
			addStarDeposit = (long)0;

		}

		public void Clear()
		{

			addMoney = (long)0;
			payCode = string.Empty;
			gameId = string.Empty;
			matchId = (long)0;
			payDesc = string.Empty;
			clientIP = string.Empty;
			purchaseAmount = (float)0;
			levelBoomPlier = (float)0;
			vipBoomPlier = (float)0;
			zoneid = (int)0;
			optionval = string.Empty;
			addDiaDeposit = (long)0;
			addStarDeposit = (long)0;
		}
		public IDarMsg NewInstance()
		{
			return new UpdatePotInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Longs go in as text, strings as they are, and floats and the int through Add's own
		/// overloads; for example, addMoney 300 becomes "300" while purchaseAmount 1.5f stays a
		/// float.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("addMoney", this.addMoney.ToString());
			Json_root.Add("payCode", this.payCode);
			Json_root.Add("gameId", this.gameId);
			Json_root.Add("matchId", this.matchId.ToString());
			Json_root.Add("payDesc", this.payDesc);
			Json_root.Add("clientIP", this.clientIP);
			Json_root.Add("purchaseAmount", this.purchaseAmount);
			Json_root.Add("levelBoomPlier", this.levelBoomPlier);
			Json_root.Add("vipBoomPlier", this.vipBoomPlier);
			Json_root.Add("zoneid", this.zoneid);
			Json_root.Add("optionval", this.optionval);
			Json_root.Add("addDiaDeposit", this.addDiaDeposit.ToString());
			Json_root.Add("addStarDeposit", this.addStarDeposit.ToString());
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// Keys are read in the order SaveJSON writes them, and a missing one stops the load. If
		/// "optionval" is missing, the first ten fields are already set and addDiaDeposit and
		/// addStarDeposit keep their old values.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( ! Json_root.TryGetValue("addMoney", out this.addMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("payCode", out this.payCode) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("gameId", out this.gameId) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("matchId", out this.matchId) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("payDesc", out this.payDesc) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("clientIP", out this.clientIP) ) 
			{
				return false;
			}

			// The type of the out argument, float here and int for zoneid, decides which
			// TryGetValue form the compiler calls.
			if( ! Json_root.TryGetValue("purchaseAmount", out this.purchaseAmount) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("levelBoomPlier", out this.levelBoomPlier) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("vipBoomPlier", out this.vipBoomPlier) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("zoneid", out this.zoneid) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("optionval", out this.optionval) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("addDiaDeposit", out this.addDiaDeposit) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("addStarDeposit", out this.addStarDeposit) ) 
			{
				return false;
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Wraps a List of UpdatePotInfo, saved as a JSON array of nested collections under "infoList".
	/// </summary>
	public class UpdatePotInfoList : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 2585332333;
		public static string msgname_ = "Odin::UserManager::UpdatePotInfoList";
		
		public List<global::Telsavex.Dar2.Odin.UserManager.UpdatePotInfo> infoList = new List<global::Telsavex.Dar2.Odin.UserManager.UpdatePotInfo>();
		
		public UpdatePotInfoList()
		{
			Init( );
		}

		/// <summary>
		/// Empty because infoList is created by its field initializer; only Clear empties the list.
		/// </summary>
		public void Init()
		{

		}

		public void Clear()
		{

			infoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UpdatePotInfoList();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Each element is saved into its own collection and added to the array. The array is
		/// attached to the root only after the loop, so if any element fails, the root gets no
		/// "infoList" key at all.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonArray ja_infoList = new JsonArray();
			for( int ix = 0; ix<infoList.Count; ix++)
			{
				JsonCollection jCollection_temp = new JsonCollection();
				if( !this.infoList[ix].SaveJSON( jCollection_temp ) )
				{
					return false;
				}
				ja_infoList.Add(jCollection_temp);
			}
			Json_root.Add( "infoList", ja_infoList);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// Unlike the watcher-list loaders, this calls getArray without first testing the indexer;
		/// a null result skips the loop, and the method returns true with the list unchanged.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			JsonArray ja_infoList = Json_root.getArray( "infoList" );
			if( ja_infoList != null )
			{
				// jsize holds the element count, read once before the loop starts.
				for( int ix = 0, jsize = ja_infoList.Count; ix<jsize; ix++)
				{
					// Each element is loaded into a new UpdatePotInfo and appended only after its
					// LoadJSON succeeds. With three entries where the second lacks "payCode", the
					// list gains one item and the method returns false.
					global::Telsavex.Dar2.Odin.UserManager.UpdatePotInfo jsonObject1 = new global::Telsavex.Dar2.Odin.UserManager.UpdatePotInfo();
					// Each array element is cast to JsonCollection, so elements must be objects
					// carrying the thirteen UpdatePotInfo keys.
					if( ! jsonObject1.LoadJSON((JsonCollection)ja_infoList[ix]))
					{
						return false;
					}
					this.infoList.Add(jsonObject1);
				}
			}
			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Five long values plus an UpdatePotSmallInfoList message; the five longs are required on load
	/// and the child is optional.
	/// </summary>
	public class UpdatePotNotiInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 2927738965;
		public static string msgname_ = "Odin::UserManager::UpdatePotNotiInfo";
		
		public long uid;
		public long addMainPotMoney;
		public long addTotalPotMoney;
		public long mainPotMoney;
		public long totPotMoney;
		/// <summary>
		/// This infoList is an UpdatePotSmallInfoList message rather than a List, so it is stored
		/// as a nested collection whose inner layout comes from that type's SaveJSON.
		/// </summary>
		public global::Telsavex.Dar2.Odin.UserManager.UpdatePotSmallInfoList infoList = new global::Telsavex.Dar2.Odin.UserManager.UpdatePotSmallInfoList();
		
		public UpdatePotNotiInfo()
		{
			Init( );
		}

		/// <summary>
		/// Leaves infoList as its initializer built it, whereas Clear also calls infoList.Clear.
		/// </summary>
		public void Init()
		{

			uid = (long)0;
			addMainPotMoney = (long)0;
			addTotalPotMoney = (long)0;
			mainPotMoney = (long)0;
			totPotMoney = (long)0;
		}

		public void Clear()
		{

			uid = (long)0;
			addMainPotMoney = (long)0;
			addTotalPotMoney = (long)0;
			mainPotMoney = (long)0;
			totPotMoney = (long)0;
			infoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UpdatePotNotiInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// The five longs are added as text before the child. If infoList.SaveJSON fails, the root
		/// keeps those five keys and the method returns false.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("uid", this.uid.ToString());
			Json_root.Add("addMainPotMoney", this.addMainPotMoney.ToString());
			Json_root.Add("addTotalPotMoney", this.addTotalPotMoney.ToString());
			Json_root.Add("mainPotMoney", this.mainPotMoney.ToString());
			Json_root.Add("totPotMoney", this.totPotMoney.ToString());
			JsonCollection jCollection_temp1;
			jCollection_temp1 = new JsonCollection();
			if( !this.infoList.SaveJSON( jCollection_temp1 ) )
			{
				return false;
			}
			Json_root.Add( "infoList", jCollection_temp1 );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// The five scalar keys are required in the order written; "infoList" is optional and is
		/// loaded into the existing child object.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( ! Json_root.TryGetValue("uid", out this.uid) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("addMainPotMoney", out this.addMainPotMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("addTotalPotMoney", out this.addTotalPotMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("mainPotMoney", out this.mainPotMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("totPotMoney", out this.totPotMoney) ) 
			{
				return false;
			}

			if( Json_root[ "infoList" ] != null )
			{
				if( ! this.infoList.LoadJSON((JsonCollection)Json_root[ "infoList" ]))
				{
					return false;
				}
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Same shape as the main-pot watcher wrapper, but its "notiInfo" is an UpdatePotNotiInfo.
	/// </summary>
	public class UpdatePotNotiInfoWithWatcherInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 3254857800;
		public static string msgname_ = "Odin::UserManager::UpdatePotNotiInfoWithWatcherInfo";
		
		public List<long> watcherList = new List<long>();
		public global::Telsavex.Dar2.Odin.UserManager.UpdatePotNotiInfo notiInfo = new global::Telsavex.Dar2.Odin.UserManager.UpdatePotNotiInfo();
		public global::Telsavex.Dar2.Odin.UserManager.PotMoneyInfo currentPotInfo = new global::Telsavex.Dar2.Odin.UserManager.PotMoneyInfo();
		
		public UpdatePotNotiInfoWithWatcherInfo()
		{
			Init( );
		}

		/// <summary>
		/// Only the list is emptied here; notiInfo and currentPotInfo are reset only by Clear.
		/// </summary>
		public void Init()
		{

			watcherList.Clear();
		}

		public void Clear()
		{

			watcherList.Clear();
			notiInfo.Clear();
			currentPotInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UpdatePotNotiInfoWithWatcherInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// Writes "watcherList", then "notiInfo", then "currentPotInfo", and stops at the first
		/// child whose SaveJSON returns false.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			JsonArray ja_watcherList = new JsonArray();
			for( int ix = 0; ix<watcherList.Count; ix++)
			ja_watcherList.Add( this.watcherList[ix].ToString());
			Json_root.Add( "watcherList", ja_watcherList);
			JsonCollection jCollection_temp1;
			jCollection_temp1 = new JsonCollection();
			if( !this.notiInfo.SaveJSON( jCollection_temp1 ) )
			{
				return false;
			}
			Json_root.Add( "notiInfo", jCollection_temp1 );
			JsonCollection jCollection_temp2;
			jCollection_temp2 = new JsonCollection();
			if( !this.currentPotInfo.SaveJSON( jCollection_temp2 ) )
			{
				return false;
			}
			Json_root.Add( "currentPotInfo", jCollection_temp2 );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// Reads in the order watcherList, notiInfo, currentPotInfo. A present "notiInfo" brings
		/// UpdatePotNotiInfo's rule of five required longs, so one missing total fails the load
		/// before currentPotInfo is read.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( Json_root[ "watcherList" ] != null )
			{
				JsonArray ja_watcherList = Json_root.getArray( "watcherList" );
				if( ja_watcherList != null )
				{
					// Values are appended to any already in watcherList.
					for( int ix = 0; ix<ja_watcherList.Count; ix++)
					this.watcherList.Add( ja_watcherList[ix].as_Int64() );
				}
			}

			if( Json_root[ "notiInfo" ] != null )
			{
				if( ! this.notiInfo.LoadJSON((JsonCollection)Json_root[ "notiInfo" ]))
				{
					return false;
				}
			}

			if( Json_root[ "currentPotInfo" ] != null )
			{
				if( ! this.currentPotInfo.LoadJSON((JsonCollection)Json_root[ "currentPotInfo" ]))
				{
					return false;
				}
			}

			return true;
		}
	}
}



namespace Telsavex.Dar2.Odin.UserManager
{


	/// <summary>
	/// Two fields, a long and a string, and both are required on load.
	/// </summary>
	public class UpdatePotSmallInfo : IDarMsg {
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 2616653758;
		public static string msgname_ = "Odin::UserManager::UpdatePotSmallInfo";
		
		public long addMoney;
		public string payCode;
		
		public UpdatePotSmallInfo()
		{
			Init( );
		}

		public void Init()
		{

			addMoney = (long)0;
			payCode = string.Empty;
		}

		public void Clear()
		{

			addMoney = (long)0;
			payCode = string.Empty;
		}
		public IDarMsg NewInstance()
		{
			return new UpdatePotSmallInfo();
		}
		
		public override string ToString()
		{
			JsonCollection json = new JsonCollection();
			if( !SaveJSON( json ) ) {
				return "{}";
			}
			return json.ToString();
		}
		/// <summary>
		/// addMoney is written as decimal text and payCode as the string itself; with no failing
		/// branch, the method reaches return true whenever it returns.
		/// </summary>
		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("addMoney", this.addMoney.ToString());
			Json_root.Add("payCode", this.payCode);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject cJsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection) cJsonObject;

			if( cJsonObject == null ) {
				return false;
			}

			return LoadJSON( Json_root );
		}
		/// <summary>
		/// addMoney is checked before payCode, so a missing payCode returns false with addMoney
		/// already overwritten.
		/// </summary>
		public bool LoadJSON(JsonCollection Json_root)
		{
			if( ! Json_root.TryGetValue("addMoney", out this.addMoney) ) 
			{
				return false;
			}

			if( ! Json_root.TryGetValue("payCode", out this.payCode) ) 
			{
				return false;
			}

			return true;
		}
	}
}
