using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	/// <summary>
	/// 슬롯 테스터 추가 요청
	/// </summary>
	public class AddTesters_Req : IDarMsg
	{
		/// <summary>
		/// 테스터에 대응되는 사용자의 시퀀스
		/// </summary>
		public uint seqKey;
		/// <summary>
		/// 테스터 수
		/// </summary>
		public uint count;
		/// <summary>
		/// 테스터 초기 포인트
		/// </summary>
		public Int64 startPoint;
		/// <summary>
		/// 차수별 증가 포인트
		/// </summary>
		public Int64 addPoint;

		public AddTesters_Req()
		{
			Init();
		}


		///ID를 가져온다.
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		/// <summary>
		/// 객체를 초기화한다.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			count = 0;
			startPoint = 0;
			addPoint = 0;
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			count = 0;
			startPoint = 0;
			addPoint = 0;
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new AddTesters_Req();
		}




		//String화 한다.
		public override String ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
				
			return Json_root.ToString();
		}
		
		//메시지를 Json_root에 저장한다.
		public bool SaveJSON(JsonCollection Json_root)
		{

			// The uint fields are widened to long, so values above int.MaxValue are written
			// without wrapping to negative.
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("count", (long)count);
			// The Int64 point values are sent as strings, unlike seqKey and count.
			Json_root.Add("startPoint", startPoint.ToString());
			Json_root.Add("addPoint", addPoint.ToString());
			return true;
		}



		//Json사 문자열을 로드한다.
		public bool LoadJSON(String strJsonFormat)
		{
			JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)jsonObj;
			
			if (jsonObj == null)
				return false;
			
			return LoadJSON(Json_root);
		}
			
		//메시지를 Json_root에서 로드한다.
		public bool LoadJSON(JsonCollection Json_root)
		{
			// seqKey and count are read back as uint, so the widened long values must fit in uint
			// when loaded.
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			
			if (!Json_root.TryGetValue("count", out count))
				return false;
			
			if (!Json_root.TryGetValue("startPoint", out startPoint))
				return false;
			
			// All four keys are required, and the first failure returns false after earlier fields
			// have changed.
			if (!Json_root.TryGetValue("addPoint", out addPoint))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 498094306;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "Odin::SlotTournament::AddTesters_Req";
	}
}
