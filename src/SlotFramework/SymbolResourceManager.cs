/*
 * Keeps pooled reel symbol prefabs, looked up by symbol id, link and symbol type, in three tables:
 * default, free-spin override and jackpot override. Awake makes a pool for each listed prefab and
 * registers its SymbolTag. allocSymbolResource then spawns from the table that fits the current
 * MachineStatus mode, falling back to the default table. releaseSymbolResource resets a symbol and
 * recycles it into its pool. OnDestroy destroys the pools of every listed prefab.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SlotFramework
{
	// 유니티에서 사용하는 Symbol리소스 관리 클래스
	public class SymbolResourceManager : MonoBehaviour
	{
		///////////////////////////////////////////////////////////////////////////////
		// Members
		public Material symbolMaterial;
		/// <summary>
		/// Inspector lists; each entry gives a prefab plus the id, link and type keys it is
		/// registered under.
		/// </summary>
		public List<SymbolPrefab> symbols;
		public List<SymbolPrefab> freespinOverrideSymbols;
		public List<SymbolPrefab> jackpotspinOverrideSymbols;

		/// <summary>
		/// Number of instances each pool is created with in Awake.
		/// </summary>
		public int PreSymbolCreateCount = 7;

		/// <summary>
		/// Key order is (symbolID, link, symbolType), matching the TryGetValue calls in
		/// SpawnSymbol.
		/// </summary>
		private MultiKeyDictionary<int, int, int, SymbolTag>
			symbolDic = new MultiKeyDictionary<int, int, int, SymbolTag>();
		private MultiKeyDictionary<int, int, int, SymbolTag>
			freespinSymbolOverrideDic = new MultiKeyDictionary<int, int, int, SymbolTag>();
		private MultiKeyDictionary<int, int, int, SymbolTag>
			jackpotspinSymbolOverrideDic = new MultiKeyDictionary<int, int, int, SymbolTag>();
		///////////////////////////////////////////////////////////////////////////////
		// Functions
		void Awake()
		{
			for (int i = 0; i < symbols.Count; i++) {
				ObjectPool.CreatePool( symbols [i].symbolPrefab, PreSymbolCreateCount );

				// A prefab without a SymbolTag still gets a pool but is never registered, so
				// SpawnSymbol can never return it.
				SymbolTag symbolTag = symbols [i].symbolPrefab.GetComponent<SymbolTag>();
				if (symbolTag != null) {
					symbolDic.Add (symbols [i].symbolID, symbols [i].link, symbols[i].symbolType, symbolTag);
				}
			}

			////////////////////////////////////////////////////////////////////////////
			// FreeSpin 모드의 경우 심볼 리로딩
			for (int i = 0; i < freespinOverrideSymbols.Count; i++) {
				ObjectPool.CreatePool( freespinOverrideSymbols [i].symbolPrefab, PreSymbolCreateCount );

				SymbolTag symbolTag = freespinOverrideSymbols [i].symbolPrefab.GetComponent<SymbolTag>();
				if (symbolTag != null) {
					freespinSymbolOverrideDic.Add (freespinOverrideSymbols [i].symbolID, freespinOverrideSymbols [i].link, freespinOverrideSymbols[i].symbolType, symbolTag);
				}
			}

			////////////////////////////////////////////////////////////////////////////
			// JackpotSpin 모드의 경우 심볼 리로딩
			for (int i = 0; i < jackpotspinOverrideSymbols.Count; i++) {
				ObjectPool.CreatePool( jackpotspinOverrideSymbols [i].symbolPrefab, PreSymbolCreateCount );

				SymbolTag symbolTag = jackpotspinOverrideSymbols [i].symbolPrefab.GetComponent<SymbolTag>();
				if (symbolTag != null) {
					jackpotspinSymbolOverrideDic.Add (jackpotspinOverrideSymbols [i].symbolID, jackpotspinOverrideSymbols [i].link, jackpotspinOverrideSymbols[i].symbolType, symbolTag);
				}
			}
		}

		/// <summary>
		/// Tears down the pools of all three lists, including prefabs that were never registered.
		/// </summary>
		void OnDestroy()
		{
			for (int i = 0; i < symbols.Count; i++)	{
				ObjectPool.DestroyAll(symbols[i].symbolPrefab);
			}

			for (int i = 0; i < freespinOverrideSymbols.Count; i++)	{
				ObjectPool.DestroyAll(freespinOverrideSymbols[i].symbolPrefab);
			}

			for (int i = 0; i < jackpotspinOverrideSymbols.Count; i++)	{
				ObjectPool.DestroyAll(jackpotspinOverrideSymbols[i].symbolPrefab);
			}
		}

		///////////////////////////////////////////////////////////////////////////////
		// Public Functions
		
		// 심볼 리소스 생성
		public SymbolTag allocSymbolResource(SymbolData symbolData)
		{
			SymbolTag symbolTag;
			// SpawnSymbol already put the symbol in its static state; the layer is cleared here
			// before the state is set again.
			symbolTag = SpawnSymbol (symbolData);

			if (symbolTag != null) {
				symbolTag.SetSymbolAniLayer (null);
				symbolTag.StateStatic ();
			}

			return symbolTag;
		}

		// 심볼 리소스 제거
		public void releaseSymbolResource(SymbolTag symbolTag)
		{
			// A null tag is ignored, so releasing a failed allocation is harmless.
			if (symbolTag != null) {
				symbolTag.StopAllPlay();
				symbolTag.StateStatic ();

				// Playback is stopped and state reset before OnRelease, so the pooled object is
				// static when it is next spawned.
				symbolTag.OnRelease ();

				ObjectPoolExtensions.Recycle( symbolTag.gameObject );
			}
		}

		//////////////////////////////////////////////////////////////////////////////
		// Symbol 생성 관련 함수 모음
		private SymbolTag SpawnSymbol(SymbolData symbolData)
		{
			SymbolTag symbolTag = null;
			
			// Bonus Spin 모드의 경우, Spin 되는 Symbol이 다를 수 있음.
			if (MachineStatus.bBonusMode || MachineStatus.bJackpotMode) {
				// Bonus mode also uses the jackpot table. A key missing from it falls through to
				// the free-spin check and then the default table. For example, with bBonusMode and
				// bFreeSpinMode both set, a symbol only in the free-spin table comes from that
				// table.
				if (jackpotspinSymbolOverrideDic.TryGetValue (symbolData.id, symbolData.nLink, symbolData.nSymbolType, out symbolTag)) {
					// Spawns a pooled copy of the registered tag's prefab under this manager's
					// transform and binds it to the symbol data.
					GameObject obj = ObjectPoolExtensions.Spawn<SymbolTag>(symbolTag, this.transform).gameObject;
					SymbolTag resultSymbolTag = (SymbolTag)obj.GetComponent<SymbolTag> ();

					resultSymbolTag.gameObject.SetActive (true);
					resultSymbolTag.OnSpawn(symbolData);
					resultSymbolTag.StateStatic ();

					return resultSymbolTag;
				}
			}

			// Free Spin 모드의 경우, Spin 되는 Symbol이 다를 수 있음.
			if (MachineStatus.bFreeSpinMode) {
				// Checked only if the jackpot path did not return, so jackpot or bonus overrides
				// take precedence over free-spin ones.
				if (freespinSymbolOverrideDic.TryGetValue (symbolData.id, symbolData.nLink, symbolData.nSymbolType, out symbolTag)) {
					GameObject obj = ObjectPoolExtensions.Spawn<SymbolTag>(symbolTag, this.transform).gameObject;
					SymbolTag resultSymbolTag = (SymbolTag)obj.GetComponent<SymbolTag> ();

					resultSymbolTag.gameObject.SetActive (true);
					resultSymbolTag.OnSpawn(symbolData);
					resultSymbolTag.StateStatic ();

					return resultSymbolTag;
				}
			}

			// 그외 Default Symbol 생성
			if (symbolDic.TryGetValue (symbolData.id, symbolData.nLink, symbolData.nSymbolType, out symbolTag)) {
				// Default table, used when no mode override matched or no mode is active.
				GameObject obj = ObjectPoolExtensions.Spawn<SymbolTag>(symbolTag, this.transform).gameObject;
				SymbolTag resultSymbolTag = (SymbolTag)obj.GetComponent<SymbolTag> ();

				resultSymbolTag.gameObject.SetActive (true);
				resultSymbolTag.OnSpawn(symbolData);
				resultSymbolTag.StateStatic ();

				return resultSymbolTag;
			}

			// Returned when the key is in none of the tables that were checked.
			return null;
		}

		private SymbolTag SpawnSymbolEx(int symbolId, Transform parent)
		{
			// Places the symbol at the parent's origin with unit scale.
			return SpawnSymbolEx (symbolId, parent, Vector3.zero, Vector3.one, true);
		}

		private SymbolTag SpawnSymbolEx(int symbolId, Transform parent, Vector3 localPosition, Vector3 localScale, bool setLayer = true)
		{
			SymbolTag symbolTag;

			// The id is turned into SymbolData by its explicit conversion, so it goes through the
			// same mode-based lookup as allocSymbolResource.
			symbolTag = SpawnSymbol((SymbolData)symbolId);
			symbolTag.transform.SetParent(parent);
			symbolTag.transform.localPosition = localPosition;
			symbolTag.transform.localScale = localScale;

			// Child renderers take the parent's layer, so the symbol is drawn by the same cameras
			// as its new parent.
			SetLayerRecursively(symbolTag.gameObject, parent.gameObject.layer);
			return symbolTag;
		}

		private void SetLayerRecursively(GameObject obj, int newLayer)
		{
			if (null == obj) {
				return;
			}

			obj.layer = newLayer;

			// Walks the hierarchy depth-first and sets every descendant to the same layer.
			foreach (Transform child in obj.transform) {
				if (null == child) {
					continue;
				}
				SetLayerRecursively(child.gameObject, newLayer);
			}
		}

	}
}
