using System;
using System.Collections.Generic;
using UnityEngine;

namespace SlotFramework
{
	public static class RandomUtil
	{
		private static System.Random rng = new System.Random();
		/// <summary>
		/// 이름 그대로        (Max - Min) + 1
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static int numberBetween(int a, int b)
		{
			if( a == b )
			{
				return a;
			}

			int nMax;
			int nMin;
			
			if( a > b )
			{
				nMax = a;
				nMin = b;
			}
			else
			{
				nMax = b;
				nMin = a;
			}
			
			return UnityEngine.Random.Range(nMin, nMax + 1);
		}

		/// <summary>
		/// Uses Unity's float range, which also includes the upper bound.
		/// </summary>
		public static float numberBetween(float a, float b)
		{
			if( a == b )
			{
				return a;
			}

			float nMax;
			float nMin;
			
			if( a > b )
			{
				nMax = a;
				nMin = b;
			}
			else
			{
				nMax = b;
				nMin = a;
			}
			
			return UnityEngine.Random.Range(nMin, nMax);
		}


		/// <summary>
		///		int형 퍼센트 확률 돌리기
		/// </summary>
		/// <param name="nPercent">백분율</param>
		/// <returns></returns>
		public static bool drawWithChance(int nPercent)
		{
			// The draw is from 1 to 100, so 0 or less never wins and 100 or more always wins.
			return (RandomUtil.numberBetween(1, 100) <= nPercent);
		}

		/// <summary>
		///		같은 숫자가 nMatchCount 개가 나오는 1개의 조합이 주어진 targetType 인 랜덤 배열을 만든다.
		///		예) 풍란(2) 배열 - 10325123145 이런식으로 나옴 (풍란 2개가 찍히는 배열)
		/// <param name="nTargetType">조합의 type</param>
		/// <param name="nMatchCount">조합의 개수</param>
		/// </summary>
		public static int[] makeSelectionList(int nTypeCount, int nTargetType, int nMatchCount)
		{
			List<int> list = new List<int>();

			for (int i = 0; i < nTypeCount; i++)
			{
				for (int j = 0; j < nMatchCount - 1; j++)
				{
					list.Add(i);
				}
			}

			list.Add(nTargetType);

			int n = list.Count;
			// Fisher-Yates shuffle, giving each order an equal chance.
			while (n > 1)
			{
				n--;
				int k = rng.Next(n+1);
				int temp = list[k];
				list[k] = list[n];
				list[n] = temp;
			}

			return list.ToArray();
		}
	}
}
