/*
 * Start gathers slot scene asset paths into a local. sample logs a shuffled list from
 * makeSelectionList.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;
using galdetra.Slot;

public class TestAnything1 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		findFile();
	}

	void findFile()
	{
		var list =  LocalAssetDatabase.GetAllSlotSceneAssetPath();
	}

	void sample()
	{
		var ret = makeSelectionList(3, 1, 3);
		string output = "list = ";
		for (int i = 0; i < ret.Count; ++i)
		{
			output += ret[i].ToString();
			output += ", ";
		}
		Debug.Log(output);
	}

	static System.Random rng = new System.Random();
	List<int> makeSelectionList(int nTypeCount, int nTargetType, int nMatchCount)
	{
		List<int> result = new List<int>();
		// Each type from 1 to nTypeCount goes in nMatchCount - 1 times, then one extra nTargetType
		// lets only that type reach nMatchCount. Example (3, 1, 3): [1,1,2,2,3,3,1], seven
		// entries.
		for (int type = 1; type <= nTypeCount; ++type)
		{
			for (int count = 0; count < nMatchCount -1; ++count)
			{
				result.Add(type);
			}
		}

		result.Add(nTargetType);

		//-- Shuffle
		int n = result.Count;
		// Fisher–Yates shuffle: swaps each position from the end with a random index at or below
		// it.
		while (n > 1)
		{
			n--;
			int nIndex = rng.Next(n + 1);
			int tmp = result[nIndex];
			result[nIndex] = result[n];
			result[n] = tmp;
		}

		return result;
	}

	// Update is called once per frame
	void Update()
	{

	}
}
