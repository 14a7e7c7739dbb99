using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary> 
	/// GetProductItemRelationInfo_Req is gameR.request.GetProductItemRelationInfoHandler
	/// and expects a return value of type GetProductItemRelationInfo_Res 
	/// 
	/// 一番くじ靴 情報 取得どの一番くじ靴の情報を取得する引数に設定する一番くじ靴の情報を設定 
	/// </summary> 
	public class GetProductItemRelationInfo_Req: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> トークン </summary> 
		public string token = string.Empty;

		/// <summary> プロダクトID </summary> 
		public string productId = string.Empty;

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetProductItemRelationInfo_Req()
		{
			// Calling Init here sets the scalar fields to their reset values. Nested objects keep
			// the instances created by their field initializers.
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			token =	string.Empty;
			productId =	string.Empty;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			token =	string.Empty;
			productId =	string.Empty;
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			// A fresh object, not a copy of this one, so none of this instance's field values
			// carry over.
			return new GetProductItemRelationInfo_Req();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			// The shown SaveJSON always returns true, so this form always produces the full
			// object.
			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			// The key names here must match the ones LoadJSON reads, or a saved message will not
			// load back.
			Json_root.Add("seqKey", seqKey);

			Json_root.Add("token", token);

			Json_root.Add("productId", productId);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			// The string is first parsed, then treated as a JSON object. The collection overload
			// below does the key-by-key work.
			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			// Keys are read in a fixed order and the first missing one stops the load. Fields read
			// before that point keep their new values.
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("token", out token) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("productId", out productId) == false)
			{
				return false;
			}

			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 2823460140;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetProductItemRelationInfo_Req";
	}

	/// <summary> 
	/// GetProductItemRelationInfo_Res is gameR.request.GetProductItemRelationInfoHandler
	/// and expects a return value of type GetProductItemRelationInfo_Res 
	/// 
	/// 一番くじ靴 情報 取得 
	/// </summary> 
	public class GetProductItemRelationInfo_Res: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> エラーコード </summary> 
		public uint errorcode = 0;

		/// <summary> プロダクトID </summary> 
		public string productId = string.Empty;

		/// <summary> 一番くじ靴 予測で当たる靴の一覧 </summary> 
		public ProductItemRelationInfoList result = new ProductItemRelationInfoList();

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetProductItemRelationInfo_Res()
		{
			// Only the scalar fields are reset here. result keeps the new instance from its
			// initializer.
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			errorcode =	0;
			productId =	string.Empty;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			errorcode =	0;
			productId =	string.Empty;
			// Clear empties result, but Init does not touch it. Both leave the three scalar fields
			// at zero or empty.
			result.Clear();
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetProductItemRelationInfo_Res();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			// A failed nested save yields "{}" rather than a partial object.
			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("errorcode", errorcode);

			Json_root.Add("productId", productId);


			JsonCollection	JsonCollection_result = new JsonCollection();
			// The nested list is saved into a fresh collection first and attached only if that
			// succeeds, so a failed save never adds a partial result key. The scalar keys before
			// it are already in place.
			if (result.SaveJSON(JsonCollection_result) == false)
			{
				return false;
			}

			Json_root.Add("result", JsonCollection_result);

			


			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
			{
				return false;
			}

			// productId is the last required key. result, after it, may be left out.
			if (Json_root.TryGetValue("productId", out productId) == false)
			{
				return false;
			}

			// The result key is optional. When it is missing, result is left untouched and the
			// load still succeeds on the three scalar fields.
			if (Json_root["result"] != null && result.LoadJSON((JsonCollection)Json_root["result"]) == false)
			{
				return false;
			}



			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 1674554797;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetProductItemRelationInfo_Res";
	}

	/// <summary> 
	/// GetProductMasterInfo_Req is gameR.request.GetProductMasterInfoHandler
	/// and expects a return value of type GetProductMasterInfo_Res 
	/// 
	/// 一番くじ靴 情報 取得のリクエスト 
	/// </summary> 
	public class GetProductMasterInfo_Req: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> トークン </summary> 
		public string token = string.Empty;

		/// <summary> プロダクトID </summary> 
		public string productId = string.Empty;

		/// <summary> UID </summary> 
		public long uid = 0;

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetProductMasterInfo_Req()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			token =	string.Empty;
			productId =	string.Empty;
			uid =	0;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			token =	string.Empty;
			productId =	string.Empty;
			uid =	0;
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetProductMasterInfo_Req();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("token", token);

			Json_root.Add("productId", productId);

			// uid is written as its decimal text, not as a JSON number. For example, uid 123 goes
			// out as "123". This keeps a 64-bit value out of a numeric JSON field.
			Json_root.Add("uid",string.Format("{0}",uid));
			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("token", out token) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("productId", out productId) == false)
			{
				return false;
			}

			// uid is read through the long overload of TryGetValue, so the text form written by
			// SaveJSON is what comes back on this key.
			if (Json_root.TryGetValue("uid", out uid) == false)
			{
				return false;
			}


			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 1775945579;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetProductMasterInfo_Req";
	}

	/// <summary> 
	/// GetProductMasterInfo_Res is gameR.request.GetProductMasterInfoHandler
	/// and expects a return value of type GetProductMasterInfo_Res 
	/// </summary> 
	public class GetProductMasterInfo_Res: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> エラーコード </summary> 
		public uint errorcode = 0;

		/// <summary> プロダクトID </summary> 
		public string productId = string.Empty;

		/// <summary> プロダクト情報 </summary> 
		public Telsavex.Dar2.SlotMachine.ProductMasterInfo result = new Telsavex.Dar2.SlotMachine.ProductMasterInfo();

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetProductMasterInfo_Res()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			errorcode =	0;
			productId =	string.Empty;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			errorcode =	0;
			productId =	string.Empty;
			// Clear resets the nested product info, which Init leaves in place.
			result.Clear();
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetProductMasterInfo_Res();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("errorcode", errorcode);

			Json_root.Add("productId", productId);

			JsonCollection	JsonCollection_result = new JsonCollection();
			if (result.SaveJSON(JsonCollection_result) == false)
			{
				return false;
			}

			Json_root.Add("result", JsonCollection_result);
			
			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("productId", out productId) == false)
			{
				return false;
			}


			// result is optional in the input. When it is absent, the previous product info stays
			// in result.
			if (Json_root["result"] != null && result.LoadJSON((JsonCollection)Json_root["result"]) == false)
			{
				return false;
			}



			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 2123401380;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetProductMasterInfo_Res";
	}

	/// <summary> 
	/// GetProductMasterInfoList_Req is gameR.request.GetProductMasterInfoListHandler
	/// and expects a return value of type GetProductMasterInfoList_Res 
	/// 
	/// ガチャ 情報 取得のリクエスト 
	/// </summary> 
	public class GetProductMasterInfoList_Req: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> トークン </summary> 
		public string token = string.Empty;

		/// <summary> ディスプレイID </summary> 
		public string displayId = string.Empty;

		/// <summary> UID </summary> 
		public long uid = 0;

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetProductMasterInfoList_Req()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			token =	string.Empty;
			displayId =	string.Empty;
			uid =	0;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			token =	string.Empty;
			displayId =	string.Empty;
			uid =	0;
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetProductMasterInfoList_Req();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("token", token);

			Json_root.Add("displayId", displayId);

			// uid is written as decimal text, not as a number. For example, 42 becomes "42".
			Json_root.Add("uid",string.Format("{0}",uid));
			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("token", out token) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("displayId", out displayId) == false)
			{
				return false;
			}

			// A missing uid key fails the whole load, even though seqKey, token and displayId have
			// already been overwritten.
			if (Json_root.TryGetValue("uid", out uid) == false)
			{
				return false;
			}


			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 4078374191;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetProductMasterInfoList_Req";
	}

	/// <summary> 
	/// GetProductMasterInfoList_Res is gameR.request.GetProductMasterInfoListHandler
	/// and expects a return value of type GetProductMasterInfoList_Res 
	/// </summary> 
	public class GetProductMasterInfoList_Res: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> エラーコード </summary> 
		public uint errorcode = 0;

		/// <summary> ディスプレイID </summary> 
		public string displayId = string.Empty;

		/// <summary> プロダクト一覧 </summary> 
		public Telsavex.Dar2.SlotMachine.ProductMasterInfoList result = new Telsavex.Dar2.SlotMachine.ProductMasterInfoList();

		/// <summary> shopType </summary> 
		public UserShopType shopType = UserShopType.UST_REGULAR;

		/// <summary> shopType に紐づくキャンペーン情報 </summary> 
		public PromotionInfo displayShopBonusInfo = new PromotionInfo();

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetProductMasterInfoList_Res()
		{
			// Only scalars and shopType are reset here. The nested objects come from their field
			// initializers.
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			errorcode =	0;
			displayId =	string.Empty;
			// Init resets shopType but leaves result and displayShopBonusInfo as they are. Only
			// Clear empties those nested objects.
			shopType =	UserShopType.UST_REGULAR;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			errorcode =	0;
			displayId =	string.Empty;
			result.Clear();
			shopType =	UserShopType.UST_REGULAR;
			displayShopBonusInfo.Clear();
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetProductMasterInfoList_Res();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			// Any nested save failure makes the whole string "{}", even though the scalar keys
			// were added.
			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("errorcode", errorcode);

			Json_root.Add("displayId", displayId);

			JsonCollection	JsonCollection_result = new JsonCollection();
			// A failed nested save returns false after seqKey, errorcode and displayId have
			// already been added to Json_root.
			if (result.SaveJSON(JsonCollection_result) == false)
			{
				return false;
			}

			Json_root.Add("result", JsonCollection_result);
			// The enum is written as its underlying int, for example a member with value 2 goes
			// out as 2. This mirrors the int read in LoadJSON.
			Json_root.Add("shopType", (int)shopType);

			JsonCollection	JsonCollection_displayShopBonusInfo = new JsonCollection();
			if (displayShopBonusInfo.SaveJSON(JsonCollection_displayShopBonusInfo) == false)
			{
				return false;
			}

			Json_root.Add("displayShopBonusInfo", JsonCollection_displayShopBonusInfo);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
			{
				return false;
			}

			// displayId is required. Its absence fails the load before result or shopType are
			// looked at.
			if (Json_root.TryGetValue("displayId", out displayId) == false)
			{
				return false;
			}


			// The result key is optional. When it is absent, result keeps its current contents,
			// and loading still continues to shopType, which is required.
			if (Json_root["result"] != null && result.LoadJSON((JsonCollection)Json_root["result"]) == false)
			{
				return false;
			}

			// shopType goes over the wire as its int value. Reading it into an int first lets
			// TryGetValue work with a plain numeric type before the enum cast.
			int shopType_array;

			// shopType is required, unlike the nested objects around it.
			if (Json_root.TryGetValue("shopType", out shopType_array) == false)
			{
				return false;
			}

			// The cast accepts any int, including values with no named UserShopType member, and
			// stores them as they are.
			shopType = ((UserShopType)shopType_array);

			// displayShopBonusInfo is optional in the input. When the key is absent, the previous
			// contents stay as they were.
			if (Json_root["displayShopBonusInfo"] != null && displayShopBonusInfo.LoadJSON((JsonCollection)Json_root["displayShopBonusInfo"]) == false)
			{
				return false;
			}


			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 1168168195;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetProductMasterInfoList_Res";
	}
	/// <summary> 
	/// GetPromotionInfoList_Req is gameR.request.GetPromotionInfoListHandler
	/// and expects a return value of type GetPromotionInfoList_Res 
	/// </summary> 
	public class GetPromotionInfoList_Req: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> トークン </summary> 
		public string token = string.Empty;

		/// <summary> ユーザーKEY情報 </summary> 
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

		/// <summary> 更新(検索)契機となったイベントパラメータ情報（0件以上） </summary> 
		public List<_EventKeyParamPair> eventParams = new List<_EventKeyParamPair>();

		/// <summary> イベントでの絞込み条件（0件の場合は条件なしと判断する） </summary> 
		public List<string> targetEventFilter = new List<string>();

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetPromotionInfoList_Req()
		{
			// Init clears targetEventFilter, which is already empty on a new instance, so this
			// call leaves the lists empty.
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			token =	string.Empty;
			// Init resets targetEventFilter but leaves userKey and eventParams alone, while Clear
			// resets all three. Use Clear to reuse an instance.
			targetEventFilter.Clear();
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			token =	string.Empty;
			userKey.Clear();
			eventParams.Clear();
			targetEventFilter.Clear();
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetPromotionInfoList_Req();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			// If userKey or any eventParams entry fails to save, the string is "{}".
			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("token", token);

			JsonCollection	JsonCollection_userKey = new JsonCollection();
			if (userKey.SaveJSON(JsonCollection_userKey) == false)
			{
				return false;
			}

			Json_root.Add("userKey", JsonCollection_userKey);

			// The array is always written, even when empty. An empty eventParams goes out as an
			// empty JSON array rather than being left out.
			JsonArray JsonArray_eventParams = new JsonArray();
			for (int i = 0; i < eventParams.Count; ++i)
			{
				JsonCollection JsonCollection_eventParams = new JsonCollection();
				// If one entry fails to save, the method returns false after userKey has already
				// been added to Json_root, so the caller's collection is left partly filled.
				if (eventParams[i].SaveJSON(JsonCollection_eventParams) == false)
				{
					return false;				
				}
				JsonArray_eventParams.Add(JsonCollection_eventParams);
			}
			Json_root.Add("eventParams", JsonArray_eventParams);


			// Filter strings go out as plain JSON strings in list order. An empty list is sent as
			// an empty array, which the field's own rule reads as no condition.
			JsonArray JsonArray_targetEventFilter = new JsonArray();
			for (int i = 0; i < targetEventFilter.Count; ++i)
			{
				JsonArray_targetEventFilter.Add(targetEventFilter[i]);
			}
			Json_root.Add("targetEventFilter", JsonArray_targetEventFilter);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("token", out token) == false)
			{
				return false;
			}


			// The userKey object is optional. When it is absent, userKey keeps whatever values it
			// already held, because nothing resets it here.
			if (Json_root["userKey"] != null && userKey.LoadJSON((JsonCollection)Json_root["userKey"]) == false)
			{
				return false;
			}

			// Parsed entries are appended to eventParams, not swapped in. Loading into an instance
			// that already holds entries therefore adds to them, so call Clear first to get
			// exactly the received list.
			if (Json_root.getArray("eventParams") != null)
			{
				JsonArray JsonArray_eventParams = Json_root.getArray("eventParams");
				int JsonArray_eventParams_num = JsonArray_eventParams.Count;
				for (int i = 0; i < JsonArray_eventParams_num; ++i)
				{
					_EventKeyParamPair eventParams_json = new _EventKeyParamPair();

					// Each array element is cast to JsonCollection, so every entry of eventParams
					// must be a JSON object. If one entry fails, the entries read before it stay
					// in eventParams.
					if (eventParams_json.LoadJSON((JsonCollection)JsonArray_eventParams[i]) == false)
					{
						return false;
					}
					eventParams.Add(eventParams_json);
				}
			}

			// Both the key lookup and getArray must return non-null before anything is read. A
			// missing targetEventFilter, or one that is not an array, loads as no filter, matching
			// the field's rule that zero entries means no condition.
			if (Json_root["targetEventFilter"] != null)
			{
				JsonArray JsonArray_targetEventFilter = Json_root.getArray("targetEventFilter");
				if (JsonArray_targetEventFilter != null)
				{
					int JsonArray_targetEventFilter_num = JsonArray_targetEventFilter.Count;
					for (int i = 0; i < JsonArray_targetEventFilter_num; ++i)
					{
						// Like eventParams, filter strings are appended to the existing list, so
						// loading twice without Clear duplicates them.
						targetEventFilter.Add(JsonArray_targetEventFilter[i].as_String());
					}
				}
			}

			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 393575817;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetPromotionInfoList_Req";
	}

	/// <summary> 
	/// GetPromotionInfoList_Res is gameR.request.GetPromotionInfoListHandler
	/// and expects a return value of type GetPromotionInfoList_Res 
	/// </summary> 
	public class GetPromotionInfoList_Res: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> エラーコード </summary> 
		public uint errorcode = 0;

		/// <summary> ユーザーKEY情報 </summary> 
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

		/// <summary> 有効期間内のプロモーション情報一覧 </summary> 
		public PromotionInfoList promotionInfoList = new PromotionInfoList();

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetPromotionInfoList_Res()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			// Init resets only the two numbers, while Clear also resets userKey and
			// promotionInfoList.
			errorcode =	0;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			errorcode =	0;
			userKey.Clear();
			promotionInfoList.Clear();
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetPromotionInfoList_Res();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			// A failed save of userKey or promotionInfoList turns the whole output into "{}".
			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("errorcode", errorcode);

			JsonCollection	JsonCollection_userKey = new JsonCollection();
			if (userKey.SaveJSON(JsonCollection_userKey) == false)
			{
				return false;
			}

			Json_root.Add("userKey", JsonCollection_userKey);

			JsonCollection	JsonCollection_promotionInfoList = new JsonCollection();
			if (promotionInfoList.SaveJSON(JsonCollection_promotionInfoList) == false)
			{
				return false;
			}

			Json_root.Add("promotionInfoList", JsonCollection_promotionInfoList);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
			{
				return false;
			}


			// userKey is optional in the response. When it is absent, the previous key values
			// remain.
			if (Json_root["userKey"] != null && userKey.LoadJSON((JsonCollection)Json_root["userKey"]) == false)
			{
				return false;
			}

			// promotionInfoList is optional. When it is absent, the earlier list is kept, so Clear
			// before loading to avoid showing stale promotions.
			if (Json_root["promotionInfoList"] != null && promotionInfoList.LoadJSON((JsonCollection)Json_root["promotionInfoList"]) == false)
			{
				return false;
			}



			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 3802168393;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetPromotionInfoList_Res";
	}

	/// <summary> 
	/// GetRoomBetInfo_Req is gameR.request.GetRoomBetInfoHandler
	/// and expects a return value of type GetRoomBetInfo_Res 
	/// 
	/// 部屋ベット情報リクエスト 
	/// </summary> 
	public class GetRoomBetInfo_Req: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> トークン </summary> 
		public string token = string.Empty;

		/// <summary> ゲームId </summary> 
		public string gameId = string.Empty;

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetRoomBetInfo_Req()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			token =	string.Empty;
			gameId =	string.Empty;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			token =	string.Empty;
			gameId =	string.Empty;
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetRoomBetInfo_Req();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("token", token);

			Json_root.Add("gameId", gameId);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("token", out token) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("gameId", out gameId) == false)
			{
				return false;
			}

			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 924481135;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetRoomBetInfo_Req";
	}
	/// <summary> 
	/// GetRoomBetInfo_Res is gameR.request.GetRoomBetInfoHandler
	/// and expects a return value of type GetRoomBetInfo_Res 
	/// 
	/// 部屋ベット情報返却 
	/// </summary> 
	public class GetRoomBetInfo_Res: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> エラーコード </summary> 
		public uint errorcode = 0;

		/// <summary> 部屋ベット情報 </summary> 
		public RoomBetInfo betInfo = new RoomBetInfo();

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetRoomBetInfo_Res()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			errorcode =	0;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			errorcode =	0;
			// Clear resets betInfo, which Init leaves as it was.
			betInfo.Clear();
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetRoomBetInfo_Res();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			// If betInfo fails to save, the output is "{}".
			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("errorcode", errorcode);

			JsonCollection	JsonCollection_betInfo = new JsonCollection();
			if (betInfo.SaveJSON(JsonCollection_betInfo) == false)
			{
				return false;
			}

			Json_root.Add("betInfo", JsonCollection_betInfo);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			// errorcode is required even when betInfo is present.
			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
			{
				return false;
			}


			// betInfo is optional. When it is missing, the load succeeds and betInfo keeps its
			// earlier values.
			if (Json_root["betInfo"] != null && betInfo.LoadJSON((JsonCollection)Json_root["betInfo"]) == false)
			{
				return false;
			}



			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 2280529783;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetRoomBetInfo_Res";
	}

	/// <summary> 
	/// GetSecretDealInfo_Req is gameR.request.GetSecretDealInfoHandler
	/// and expects a return value of type GetSecretDealInfo_Res 
	/// 
	/// セールスタータ情報リクエスト 
	/// </summary> 
	public class GetSecretDealInfo_Req: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> トークン </summary> 
		public string token = string.Empty;

		/// <summary> UID </summary> 
		public long uid = 0;

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetSecretDealInfo_Req()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			token =	string.Empty;
			uid =	0;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			token =	string.Empty;
			uid =	0;
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetSecretDealInfo_Req();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("token", token);

			// uid is written as decimal text, as in the other requests, so a long such as
			// 9000000000 goes out as "9000000000".
			Json_root.Add("uid",string.Format("{0}",uid));
			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("token", out token) == false)
			{
				return false;
			}

			// All three keys are required, and uid is read back from the text form written by
			// SaveJSON.
			if (Json_root.TryGetValue("uid", out uid) == false)
			{
				return false;
			}


			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 2492649292;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetSecretDealInfo_Req";
	}
	/// <summary> 
	/// GetSecretDealInfo_Res is gameR.request.GetSecretDealInfoHandler
	/// and expects a return value of type GetSecretDealInfo_Res 
	/// 
	/// セールスタータ返却 
	/// </summary> 
	public class GetSecretDealInfo_Res: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> エラーコード </summary> 
		public uint errorcode = 0;

		/// <summary> セールスタータ情報 </summary> 
		public Telsavex.Dar2.SlotMachine._DealInfo secretDeal = new Telsavex.Dar2.SlotMachine._DealInfo();

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetSecretDealInfo_Res()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			errorcode =	0;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			errorcode =	0;
			// Clear resets secretDeal, which Init does not touch.
			secretDeal.Clear();
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetSecretDealInfo_Res();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			// If secretDeal fails to save, the output is "{}".
			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("errorcode", errorcode);

			JsonCollection	JsonCollection_secretDeal = new JsonCollection();
			if (secretDeal.SaveJSON(JsonCollection_secretDeal) == false)
			{
				return false;
			}

			Json_root.Add("secretDeal", JsonCollection_secretDeal);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			// errorcode is required. Without it the load fails before secretDeal is read.
			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
			{
				return false;
			}


			// secretDeal is optional. When it is absent, the load succeeds with the earlier deal
			// data unchanged.
			if (Json_root["secretDeal"] != null && secretDeal.LoadJSON((JsonCollection)Json_root["secretDeal"]) == false)
			{
				return false;
			}



			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 1490470650;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetSecretDealInfo_Res";
	}
	/// <summary> 
	/// GetSharePrize_Req is gameR.request.GetSharePrizeHandler
	/// and expects a return value of type GetSharePrize_Res 
	/// </summary> 
	public class GetSharePrize_Req: IDarMsg
	{
		/// <summary> 通し番号 </summary> 
		public uint seqKey = 0;

		/// <summary> トークン </summary> 
		public string token = string.Empty;

		/// <summary> UID </summary> 
		public long uid = 0;

		/// <summary> ランク </summary> 
		public int level = 0;

		/// <summary> 
		/// コンストラクタ. 
		/// </summary> 
		public GetSharePrize_Req()
		{
			Init();
		}

		/// <summary> 
		/// 定数を返却する. 
		/// </summary> 
		/// <returns>定数</returns> 
		public  uint GetMessageId()
		{
			return msgid_;
		}

		/// <summary> 
		/// 文字列を返却する. 
		/// </summary> 
		/// <returns>文字列</returns> 
		public  string GetMessageName()
		{
			return msgname_;
		}

		/// <summary> 
		/// 初期化する. 
		/// </summary> 
		/// メモ: newした後にはこれ呼ばない。 
		public  void Init()
		{
			seqKey = 0;
			token =	string.Empty;
			uid =	0;
			level =	0;
		}

		/// <summary> 
		/// クリアする. 
		/// </summary>
		public  void Clear()
		{
			seqKey = 0;
			token =	string.Empty;
			uid =	0;
			level =	0;
		}

		/// <summary> 
		/// 新規インスタンスを返却する. 
		/// </summary> 
		/// <returns>新規インスタンス</returns> 
		public  IDarMsg NewInstance()
		{
			return new GetSharePrize_Req();
		}

		/// <summary> 
		/// JSON形式文字列を返却する. 
		/// </summary> 
		/// <returns> JSON形式</returns>
		public override string ToString()
		{
			JsonCollection jsonRoot = new JsonCollection();

			if (SaveJSON(jsonRoot) == false)
			{
				return "{}";
			}

			return jsonRoot.ToString();
		}

		/// <summary> 
		/// JSON形式文字列に保存する. 
		/// </summary> 
		/// <param name="Json_root">jsonオブジェクト</param> 
		/// <returns>true: 成功</returns> 
		public bool	SaveJSON(JsonCollection Json_root)
		{

			Json_root.Add("seqKey", seqKey);

			Json_root.Add("token", token);

			// uid is written as decimal text, while level, just below, is written as a plain
			// number.
			Json_root.Add("uid",string.Format("{0}",uid));

			Json_root.Add("level", level);

			return true;
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="strJsonFormat">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root1 = (JsonCollection )Json_root;

			if (Json_root == null)
			{
				return false;
			}

			return LoadJSON(Json_root1);
		}

		/// <summary> 
		/// ロード処理. 
		/// </summary> 
		/// <param name="Json_root">load source data</param> 
		/// <returns>true: 成功</returns> 
		public bool LoadJSON(JsonCollection Json_root)
		{

			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
			{
				return false;
			}

			if (Json_root.TryGetValue("token", out token) == false)
			{
				return false;
			}

			// uid comes back through the long overload, matching the decimal text written in
			// SaveJSON.
			if (Json_root.TryGetValue("uid", out uid) == false)
			{
				return false;
			}

			// level is the last required key. Failing here leaves seqKey, token and uid already
			// set from the input.
			if (Json_root.TryGetValue("level", out level) == false)
			{
				return false;
			}


			return true;
		}

		/// <summary> 
		/// メッセージID. 
		/// </summary> 
		public static uint	msgid_ = 3697275013;

		/// <summary> 
		/// メッセージ名. 
		/// </summary> 
		public static string	msgname_ = "GDS::GetSharePrize_Req";
	}

}
