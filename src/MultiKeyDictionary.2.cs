/*
 * Three-key map built as a dictionary from the first key to a two-key map, with inner maps created
 * on first write.
 */
using System.Collections.Generic;

public class MultiKeyDictionary<K1, K2, K3, V> : Dictionary<K1, MultiKeyDictionary<K2, K3, V>>
{

    public V this[K1 key1, K2 key2, K3 key3] {
        get {
            // Returns default when the first key is absent. A present first key with missing inner
            // keys reaches the two-key getter, which throws ArgumentOutOfRangeException.
            return ContainsKey(key1) ? this[key1][key2, key3] : default(V); 
        }
        set {
            if (!ContainsKey(key1)) {
                this[key1] = new MultiKeyDictionary<K2, K3, V>();
            }

            this[key1][key2, key3] = value;
        }
    }

    public bool TryGetValue(K1 key1, K2 key2, K3 key3, out V value)
    {
        if (!ContainsKey(key1, key2, key3)) {
            value = default(V);
            return false;
        }

        value = this[key1][key2, key3];
        return true;
    }

    public bool ContainsKey(K1 key1, K2 key2, K3 key3)
    {
        return ContainsKey(key1) && this[key1].ContainsKey(key2, key3);
    }
    
    /// <summary>
    /// Like the indexer setter, this overwrites an existing entry instead of throwing.
    /// </summary>
    public void Add(K1 key1, K2 key2, K3 key3, V value)
    {
        if (!ContainsKey(key1)) {
            this[key1] = new MultiKeyDictionary<K2, K3, V>();
        }

        this[key1][key2, key3] = value;
    }
}
