/*
 * Keeps instances of prefabs in two maps: m_pooled holds each prefab's parked, inactive instances,
 * and m_spawned maps each live instance back to its prefab. Spawn takes the last parked instance,
 * or instantiates one, and records it in m_spawned. Recycle moves it back into the prefab's parked
 * list, and destroys anything it has no record of. Startup pools from the inspector are built
 * once, in Awake, in Start or by a manual call. The pool is a lazily found or created singleton,
 * and ObjectPoolExtensions forwards every call to the static methods.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pools of instances made from prefabs: Spawn takes a parked instance (or makes one), Recycle
/// parks it again, inactive, under the pool object. The pool object lives across scene loads.
/// </summary>
public sealed class ObjectPool : MonoBehaviour
{
	/// <summary>
	/// Chooses whether CreateStartupPools runs from Awake, from Start, or only when some caller
	/// invokes it.
	/// </summary>
	public enum StartupPoolMode { Awake, Start, CallManually }

	[Serializable]
	public class StartupPool
	{
		/// <summary>
		/// Number of inactive instances made up front for the prefab.
		/// </summary>
		public int size;
		public GameObject prefab;
	}

	static ObjectPool s_instance;

	/// <summary>
	/// A pool entry is created by CreatePool, or by the first Recycle of an instance of a prefab
	/// that has none.
	/// </summary>
	readonly Dictionary<GameObject, List<GameObject>> m_pooled = new Dictionary<GameObject, List<GameObject>>();
	/// <summary>
	/// Only instances handed out by Spawn are recorded here, which is how Recycle tells pooled
	/// objects from foreign ones.
	/// </summary>
	readonly Dictionary<GameObject, GameObject> m_spawned = new Dictionary<GameObject, GameObject>();
	/// <summary>
	/// Keeps the startup pools from being built twice when Awake or Start runs and a manual call is
	/// also made.
	/// </summary>
	bool m_bStartupPoolsCreated;

	public StartupPoolMode startupPoolMode;
	public StartupPool[] startupPools;

	public static ObjectPool instance
	{
		get
		{
			if (s_instance == null)
			{
				// A pool found in the scene is used as it is, and only a pool made here is marked
				// DontDestroyOnLoad.
				s_instance = FindObjectOfType<ObjectPool>();
				if (s_instance == null)
				{
					GameObject go = new GameObject("ObjectPool");
					DontDestroyOnLoad(go);
					s_instance = go.AddComponent<ObjectPool>();
				}
			}
			return s_instance;
		}
	}

	void Awake()
	{
		// The first pool to wake claims the singleton, and any later one does not replace it.
		if (s_instance == null) s_instance = this;
		if (startupPoolMode == StartupPoolMode.Awake) CreateStartupPools();
	}

	void Start()
	{
		if (startupPoolMode == StartupPoolMode.Start) CreateStartupPools();
	}

	public static void CreateStartupPools()
	{
		ObjectPool pool = instance;
		// The flag is set before the null check, so an empty startupPools still counts as built.
		if (pool.m_bStartupPoolsCreated) return;
		pool.m_bStartupPoolsCreated = true;
		if (pool.startupPools == null) return;
		// An entry with a null prefab is skipped. When two entries share a prefab, the first size
		// wins, because CreatePool ignores a prefab it already has.
		foreach (StartupPool sp in pool.startupPools) CreatePool(sp.prefab, sp.size);
	}

	public static void CreatePool<T>(T prefab, int initialPoolSize) where T : Component { CreatePool(prefab.gameObject, initialPoolSize); }

	/// Makes the pool of this prefab with initialPoolSize parked instances (once a prefab).
	public static void CreatePool(GameObject prefab, int initialPoolSize)
	{
		// A second call for the same prefab does nothing, even with a larger size.
		if (prefab == null || instance.m_pooled.ContainsKey(prefab)) return;
		List<GameObject> list = new List<GameObject>();
		instance.m_pooled[prefab] = list;
		// Instances are parked inactive under the pool's transform. A size of zero or less makes
		// an empty pool.
		for (int i = 0; i < initialPoolSize; i++) list.Add(park(Instantiate(prefab)));
	}

	static GameObject park(GameObject obj)
	{
		// Passing false keeps the object's local transform values rather than its world placement.
		obj.transform.SetParent(instance.transform, false);
		obj.SetActive(false);
		return obj;
	}

	public static T Spawn<T>(T prefab, Transform parent, Vector3 position, Quaternion rotation) where T : Component
	{
		return Spawn(prefab.gameObject, parent, position, rotation).GetComponent<T>();
	}
	public static T Spawn<T>(T prefab, Vector3 position, Quaternion rotation) where T : Component { return Spawn(prefab, null, position, rotation); }
	public static T Spawn<T>(T prefab, Transform parent, Vector3 position) where T : Component { return Spawn(prefab, parent, position, Quaternion.identity); }
	public static T Spawn<T>(T prefab, Vector3 position) where T : Component { return Spawn(prefab, null, position, Quaternion.identity); }
	public static T Spawn<T>(T prefab, Transform parent) where T : Component { return Spawn(prefab, parent, Vector3.zero, Quaternion.identity); }
	public static T Spawn<T>(T prefab) where T : Component { return Spawn(prefab, null, Vector3.zero, Quaternion.identity); }

	/// A parked instance if there is one (else a new one), placed under parent at the local position.
	public static GameObject Spawn(GameObject prefab, Transform parent, Vector3 position, Quaternion rotation)
	{
		ObjectPool pool = instance;
		GameObject obj = null;
		List<GameObject> list;
		// A prefab with no pool gets no entry here. It is simply instantiated, and its list
		// appears on the first Recycle.
		if (pool.m_pooled.TryGetValue(prefab, out list))
		{
			// Pops from the end. Entries destroyed elsewhere compare equal to null and are dropped
			// until a live one is found or the list is empty.
			while (obj == null && list.Count > 0)
			{
				obj = list[list.Count - 1];
				list.RemoveAt(list.Count - 1);
			}
		}
		if (obj == null) obj = Instantiate(prefab);
		// Position and rotation are set as local values after parenting, so they are relative to
		// parent, or world values when parent is null.
		obj.transform.SetParent(parent, false);
		obj.transform.localPosition = position;
		obj.transform.localRotation = rotation;
		obj.SetActive(true);
		// The prefab is recorded so that Recycle can return the instance to the right list.
		pool.m_spawned[obj] = prefab;
		return obj;
	}
	public static GameObject Spawn(GameObject prefab, Transform parent, Vector3 position) { return Spawn(prefab, parent, position, Quaternion.identity); }
	public static GameObject Spawn(GameObject prefab, Vector3 position, Quaternion rotation) { return Spawn(prefab, null, position, rotation); }
	public static GameObject Spawn(GameObject prefab, Transform parent) { return Spawn(prefab, parent, Vector3.zero, Quaternion.identity); }
	public static GameObject Spawn(GameObject prefab, Vector3 position) { return Spawn(prefab, null, position, Quaternion.identity); }
	public static GameObject Spawn(GameObject prefab) { return Spawn(prefab, null, Vector3.zero, Quaternion.identity); }

	public static void Recycle<T>(T obj) where T : Component { Recycle(obj.gameObject); }

	/// Parks a spawned instance; anything not spawned by the pool is destroyed.
	public static void Recycle(GameObject obj)
	{
		ObjectPool pool = instance;
		GameObject prefab;
		if (pool.m_spawned.TryGetValue(obj, out prefab))
		{
			pool.m_spawned.Remove(obj);
			List<GameObject> list;
			if (!pool.m_pooled.TryGetValue(prefab, out list)) pool.m_pooled[prefab] = list = new List<GameObject>();
			list.Add(park(obj));
		}
		else
		{
			// An instance recycled a second time is no longer in m_spawned, so it is destroyed
			// here while its entry stays in the parked list, and Spawn later skips that entry as
			// null.
			Destroy(obj);
		}
	}

	public static void RecycleAll<T>(T prefab) where T : Component { RecycleAll(prefab.gameObject); }

	public static void RecycleAll(GameObject prefab)
	{
		// Iterates over a copy because Recycle removes entries from m_spawned, and changing a
		// Dictionary during foreach throws.
		foreach (KeyValuePair<GameObject, GameObject> kv in new List<KeyValuePair<GameObject, GameObject>>(instance.m_spawned))
			if (kv.Value == prefab) Recycle(kv.Key);
	}

	public static void RecycleAll()
	{
		// Same copy for the same reason, which recycles every spawned instance of every prefab.
		foreach (GameObject obj in new List<GameObject>(instance.m_spawned.Keys)) Recycle(obj);
	}

	public static bool IsSpawned(GameObject obj) { return instance.m_spawned.ContainsKey(obj); }

	public static int CountPooled<T>(T prefab) where T : Component { return CountPooled(prefab.gameObject); }
	public static int CountPooled(GameObject prefab)
	{
		List<GameObject> list;
		return instance.m_pooled.TryGetValue(prefab, out list) ? list.Count : 0;
	}

	public static int CountSpawned<T>(T prefab) where T : Component { return CountSpawned(prefab.gameObject); }
	public static int CountSpawned(GameObject prefab)
	{
		int n = 0;
		// A linear scan over every spawned instance. For example, three spawned instances of which
		// two came from this prefab give 2.
		foreach (GameObject p in instance.m_spawned.Values) if (p == prefab) n++;
		return n;
	}

	public static int CountAllPooled()
	{
		int n = 0;
		// Only parked instances are counted, never spawned ones.
		foreach (List<GameObject> list in instance.m_pooled.Values) n += list.Count;
		return n;
	}

	/// Destroys the parked instances of the prefab.
	public static void DestroyPooled(GameObject prefab)
	{
		List<GameObject> list;
		if (!instance.m_pooled.TryGetValue(prefab, out list)) return;
		// Only parked instances are destroyed, and spawned ones are left alone. The list is
		// cleared but its entry is kept, so a later CreatePool for this prefab still does nothing.
		foreach (GameObject obj in list) Destroy(obj);
		list.Clear();
	}
	public static void DestroyPooled<T>(T prefab) where T : Component { DestroyPooled(prefab.gameObject); }

	/// Recycles every spawned instance of the prefab, then destroys them all.
	public static void DestroyAll(GameObject prefab)
	{
		// Recycling first moves spawned instances into the parked list, so the DestroyPooled that
		// follows destroys them as well.
		RecycleAll(prefab);
		DestroyPooled(prefab);
	}
	public static void DestroyAll<T>(T prefab) where T : Component { DestroyAll(prefab.gameObject); }
}

/// <summary>The pool's calls as extension methods of prefabs and instances.</summary>
public static class ObjectPoolExtensions
{
	/// <summary>
	/// Size 0 registers an empty pool, which then fills only as instances are recycled.
	/// </summary>
	public static void CreatePool<T>(this T prefab) where T : Component { ObjectPool.CreatePool(prefab, 0); }
	public static void CreatePool<T>(this T prefab, int initialPoolSize) where T : Component { ObjectPool.CreatePool(prefab, initialPoolSize); }
	public static void CreatePool(this GameObject prefab) { ObjectPool.CreatePool(prefab, 0); }
	public static void CreatePool(this GameObject prefab, int initialPoolSize) { ObjectPool.CreatePool(prefab, initialPoolSize); }

	public static T Spawn<T>(this T prefab, Transform parent, Vector3 position, Quaternion rotation) where T : Component { return ObjectPool.Spawn(prefab, parent, position, rotation); }
	public static T Spawn<T>(this T prefab, Vector3 position, Quaternion rotation) where T : Component { return ObjectPool.Spawn(prefab, position, rotation); }
	public static T Spawn<T>(this T prefab, Transform parent, Vector3 position) where T : Component { return ObjectPool.Spawn(prefab, parent, position); }
	public static T Spawn<T>(this T prefab, Vector3 position) where T : Component { return ObjectPool.Spawn(prefab, position); }
	public static T Spawn<T>(this T prefab, Transform parent) where T : Component { return ObjectPool.Spawn(prefab, parent); }
	public static T Spawn<T>(this T prefab) where T : Component { return ObjectPool.Spawn(prefab); }
	public static GameObject Spawn(this GameObject prefab, Transform parent, Vector3 position, Quaternion rotation) { return ObjectPool.Spawn(prefab, parent, position, rotation); }
	public static GameObject Spawn(this GameObject prefab, Vector3 position, Quaternion rotation) { return ObjectPool.Spawn(prefab, position, rotation); }
	public static GameObject Spawn(this GameObject prefab, Transform parent, Vector3 position) { return ObjectPool.Spawn(prefab, parent, position); }
	public static GameObject Spawn(this GameObject prefab, Vector3 position) { return ObjectPool.Spawn(prefab, position); }
	public static GameObject Spawn(this GameObject prefab, Transform parent) { return ObjectPool.Spawn(prefab, parent); }
	public static GameObject Spawn(this GameObject prefab) { return ObjectPool.Spawn(prefab); }

	public static void Recycle<T>(this T obj) where T : Component { ObjectPool.Recycle(obj); }
	public static void Recycle(this GameObject obj) { ObjectPool.Recycle(obj); }
	public static void RecycleAll<T>(this T prefab) where T : Component { ObjectPool.RecycleAll(prefab); }
	public static void RecycleAll(this GameObject prefab) { ObjectPool.RecycleAll(prefab); }
	public static int CountPooled<T>(this T prefab) where T : Component { return ObjectPool.CountPooled(prefab); }
	public static int CountPooled(this GameObject prefab) { return ObjectPool.CountPooled(prefab); }
	public static int CountSpawned<T>(this T prefab) where T : Component { return ObjectPool.CountSpawned(prefab); }
	public static int CountSpawned(this GameObject prefab) { return ObjectPool.CountSpawned(prefab); }
	public static void DestroyPooled(this GameObject prefab) { ObjectPool.DestroyPooled(prefab); }
	public static void DestroyPooled<T>(this T prefab) where T : Component { ObjectPool.DestroyPooled(prefab); }
	public static void DestroyAll(this GameObject prefab) { ObjectPool.DestroyAll(prefab); }
	public static void DestroyAll<T>(this T prefab) where T : Component { ObjectPool.DestroyAll(prefab); }
}
