/*
 * Two-key map stored as a dictionary of dictionaries, keyed first by K1 and then by K2, with inner
 * dictionaries created on first write.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class MultiKeyDictionary<K1, K2, V> : Dictionary<K1, Dictionary<K2, V>>
{
    public V this[K1 key1, K2 key2] {
        get {
            if (!ContainsKey(key1) || !this[key1].ContainsKey(key2)) {
                // A missing pair throws ArgumentOutOfRangeException rather than
                // KeyNotFoundException; TryGetValue avoids the exception.
                throw new ArgumentOutOfRangeException();
            }

            return this[key1][key2];
        }
        set {
            if (!ContainsKey(key1)) {
                this[key1] = new Dictionary<K2, V>();
            }

            this[key1][key2] = value;
        }
    }

    public bool TryGetValue(K1 key1, K2 key2, out V value)
    {
        if (!ContainsKey(key1, key2)) {
            value = default(V);
            return false;
        }

        value = this[key1][key2];
        return true;
    }

    /// <summary>
    /// Unlike Dictionary.Add, this silently overwrites an existing pair.
    /// </summary>
    public void Add(K1 key1, K2 key2, V value)
    {
        if (!ContainsKey(key1)) {
            this[key1] = new Dictionary<K2, V>();
        }

        this[key1][key2] = value;
    }

    public bool ContainsKey(K1 key1, K2 key2)
    {
        return ContainsKey(key1) && this[key1].ContainsKey(key2);
    }

    /// <summary>
    /// Hides the base Values and flattens every inner dictionary, so callers see the stored V
    /// values rather than the inner maps.
    /// </summary>
    public IEnumerable<V> Values
    {
        get {
            return base.Values.SelectMany((Dictionary<K2, V> baseDict) => baseDict.Keys, (Dictionary<K2, V> baseDict, K2 baseKey) => baseDict[baseKey]);
        }
    }
}
