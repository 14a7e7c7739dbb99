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

        /// The host's table: field `field` of a component of type `owner` refers to a component on the owner's own object.
        public static void RegisterFieldSelf(Type owner, string field) { s_fieldSelf.Add(owner.FullName + "." + field); }

        /// The component of the field's type on the owner's own object, when the field is registered so; else null.
        static Object FieldSelf(object target, FieldInfo f, GameObject owner)
        {
            if (owner == null || !typeof(Component).IsAssignableFrom(f.FieldType)) return null;
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
                if (s_fieldSelf.Contains(t.FullName + "." + f.Name)) return owner.GetComponent(f.FieldType);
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
            /// The host's table: the object at field `field` of a component of type `owner` holds `count` children
        /// with these components (the points a list lays its items on).
        public static void RegisterFieldChildren(Type owner, string field, int count, params Type[] components)
        {
            string key = owner.FullName + "." + field;
            if (!s_fieldObjects.TryGetValue(key, out FieldObjectInfo info)) s_fieldObjects[key] = info = new FieldObjectInfo { active = true, components = new Type[0] };
            info.children = count;
            info.childComponents = components;
        }

        static void AddChildren(GameObject obj, string fieldName, FieldObjectInfo info)
        {
            for (int i = 0; i < info.children; i++)
            {
                var child = new GameObject(fieldName + i);
                child.transform.SetParent(obj.transform, false);
                foreach (Type e in info.childComponents) { Component x = child.GetComponent(e) ?? child.AddComponent(e); if (x != null) FillSerializedFields(x, child, 0); }
            }
        }

        static readonly Dictionary<string, string> s_fieldValues = new Dictionary<string, string>();

        /// The host's table: text field `field` of a component of type `owner` holds `value` (on the object
        /// named `objectName` only, when one is given).
        public static void RegisterFieldValue(Type owner, string field, string objectName, string value)
        {
            s_fieldValues[owner.FullName + "." + field + (objectName == null ? "" : "@" + objectName)] = value;
        }

        static string FieldValue(Type ownerType, FieldInfo f, GameObject owner)
        {
            for (Type t = ownerType; t != null && t != typeof(object); t = t.BaseType)
                if ((owner != null && s_fieldValues.TryGetValue(t.FullName + "." + f.Name + "@" + owner.name, out string v)) || s_fieldValues.TryGetValue(t.FullName + "." + f.Name, out v)) return v;
            return null;
        }
    }
}
