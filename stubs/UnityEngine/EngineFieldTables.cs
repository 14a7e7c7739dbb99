// Stand-in for the Unity engine, continued: what the host's table says a missing scene or prefab held at an
// array field (its objects), at a field referring to a component of its own object, or in named child objects.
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

        static readonly Dictionary<string, List<KeyValuePair<string, Type[]>>> s_childObjects = new Dictionary<string, List<KeyValuePair<string, Type[]>>>();

        /// The host's table: the object of a component of type `owner` has a child object at `path` ("Viewport/Content",
        /// the objects on the way created with those names) holding these components (what the transform hierarchy of
        /// the prefab held, where the game finds objects by name).
        public static void RegisterChildObject(Type owner, string path, params Type[] components)
        {
            if (!s_childObjects.TryGetValue(owner.FullName, out var list)) s_childObjects[owner.FullName] = list = new List<KeyValuePair<string, Type[]>>();
            list.RemoveAll(e => e.Key == path);
            list.Add(new KeyValuePair<string, Type[]>(path, components));
        }

        /// Adds the registered named children of a component's object (once each).
        static void AddChildObjects(Type ownerType, GameObject owner, int depth)
        {
            for (Type t = ownerType; t != null && t != typeof(object); t = t.BaseType)
            {
                if (!s_childObjects.TryGetValue(t.FullName, out var list)) continue;
                foreach (var entry in list)
                {
                    Transform at = owner.transform;
                    foreach (string name in entry.Key.Split('/'))
                    {
                        Transform next = at.Find(name);
                        if (next == null)
                        {
                            var go = new GameObject(name);
                            go.transform.SetParent(at, false);
                            next = go.transform;
                        }
                        at = next;
                    }
                    foreach (Type e in entry.Value)
                        if (at.gameObject.GetComponent(e) == null) { Component x = at.gameObject.AddComponent(e); if (x != null && depth < PlaceholderDepth) FillSerializedFields(x, at.gameObject, depth + 1); }
                }
            }
        }
    }
}
