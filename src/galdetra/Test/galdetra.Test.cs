/*
 * Fixture types for checking how script bindings handle generics, nested types, delegates, params
 * arrays and ref/out parameters; most bodies are empty, so only the call shapes matter.
 */
using UnityEngine;

namespace galdetra.Test
{
	namespace Framwork
	{
		public class TestGeneric<T, J, K>
		{
			public TestGeneric(T o)
			{
				
			}

			public delegate void CompareFunc(T t);

			public void Compare(CompareFunc cf)
			{

			}

			public void PrintName()
			{
				
			}

			public void Hello<X, Y>()
			{
				Debug.Log("Hello<X, Y>()");
			}
		}

		public class TestPerformance
		{
			public TestPerformance()
			{
				
			}

			public class RefObject
			{
				public string String = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
				public int x = 1;
				public int y = 2;
			}

			static public RefObject StaticObject = new RefObject();

			/// <summary>
			/// Logs each argument with its index at error level: test123(5, "a") logs "[0] = 5" and
			/// then "[1] = a". A null or empty array logs nothing, and testString works the same
			/// way for strings.
			/// </summary>
			static public void test123(params object[] ts)
			{
				if (ts != null && ts.Length > 0)
				{
					for (int i = 0; i < ts.Length; i++)
					{
						Debug.LogError("[" + i + "] = " + ts[i]);
					}
				}
			}

			static public void testString(params string[] ts)
			{
				if (ts != null && ts.Length > 0)
				{
					for (int i = 0; i < ts.Length; i++)
					{
						Debug.LogError("[" + i + "] = " + ts[i]);
					}
				}
			}

		}

		public class TestRF
		{
			public TestRF()
			{
				
			}
				
			/// <summary>
			/// Adds one only when bInc is true, so x = 3 becomes 4, while bInc false leaves it at
			/// 3.
			/// </summary>
			public static void Increase_ByRef(bool bInc, ref int x)
			{
				if (bInc)
				{
					x++;
				}
			}

			/// <summary>
			/// Always assigns 8 to x.
			/// </summary>
			public static void Get_Out(out int x)
			{
				x = 8;
			}
		}

		/// <summary>
		/// Bound for script (galdetra_Test_Framwork_TestMisc_G); nothing in the code names a member.
		/// </summary>
		public class TestMisc
		{
		}
	}
}
