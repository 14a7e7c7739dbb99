// Stand-in for the Unity engine, continued: what the host's table says a missing scene or prefab held at an
// array field (its objects) or at a field referring to a component of its own object.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Engine
    {
        static readonly Dictionary<string, KeyValuePair<int, Type[]>> s_fieldArrays = new Dictionary<string, KeyValuePair<int, Type[]>>();

        /// The host's table: array field `field` of a component of type `owner` holds `count` objects with these components.
        public static void RegisterFieldArray(Type owner, string field, int count, params Type[] components)
        {
            s_fieldArrays[owner.FullName + "." + field] = new KeyValuePair<int, Type[]>(count, components);
        }

        static readonly HashSet<string> s_fieldSelf = new HashSet<string>();

        /// The host's table: field `field` of a component of type `owner` refers to the owner's own object or a component on it.
        public static void RegisterFieldSelf(Type owner, string field) { s_fieldSelf.Add(owner.FullName + "." + field); }

        /// The component of the field's type on the owner's own object, when the field is registered so; else null.
        static Object FieldSelf(object target, FieldInfo f, GameObject owner)
        {
            if (owner == null || !(typeof(Component).IsAssignableFrom(f.FieldType) || f.FieldType == typeof(GameObject))) return null;
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
                if (s_fieldSelf.Contains(t.FullName + "." + f.Name)) return f.FieldType == typeof(GameObject) ? (Object)owner : owner.GetComponent(f.FieldType);
            return null;
        }

        /// The registered array of a field, its elements placeholder children of the owner; null when none is registered.
        static Array FieldArray(Type ownerType, FieldInfo f, GameObject owner, int depth)
        {
            for (Type t = ownerType; t != null && t != typeof(object); t = t.BaseType)
            {
                if (!s_fieldArrays.TryGetValue(t.FullName + "." + f.Name, out var entry)) continue;
                Type e = f.FieldType.GetElementType();
                Array a = Array.CreateInstance(e, entry.Key);
                var info = new FieldObjectInfo { active = true, components = entry.Value };
                for (int i = 0; i < entry.Key; i++) a.SetValue(FieldPlaceholder(e, f.Name + i, owner, depth, info), i);
                return a;
            }
            return null;
        }
    }
}
