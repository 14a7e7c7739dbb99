// Stand-in for the Unity engine, continued: what the host's table says a missing scene or prefab held at an
// array field (its objects), at a field referring to a component of its own object, at a plain serialized field
// (its value), and on objects found by name (the component's own object or a child at a path).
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

        static readonly Dictionary<string, string> s_fieldValues = new Dictionary<string, string>();

        /// The host's table: serialized field `field` of a component of type `owner` holds this value (JSON), on the
        /// object named `objectName` only when one is given.
        public static void RegisterFieldValue(Type owner, string field, string json, string objectName = null)
        {
            s_fieldValues[owner.FullName + "." + field + (objectName == null ? "" : "@" + objectName)] = json;
        }

        static readonly Dictionary<Type, List<KeyValuePair<string, Type[]>>> s_namedObjects = new Dictionary<Type, List<KeyValuePair<string, Type[]>>>();

        /// The host's table: next to a component of type `owner`, the object at `path` ("" for the component's own
        /// object, else a child path such as "Viewport/Content", made if missing; a component field's object named below the
        /// path's first name is moved there) holds these components; next to one on the object named `objectName` only, when one is given.
        public static void RegisterNamedObject(Type owner, string path, Type[] components, string objectName = null)
        {
            if (!s_namedObjects.TryGetValue(owner, out var list)) s_namedObjects[owner] = list = new List<KeyValuePair<string, Type[]>>();
            path += objectName == null ? "" : "@" + objectName;
            list.RemoveAll(e => e.Key == path);
            list.Add(new KeyValuePair<string, Type[]>(path, components));
        }

        /// Sets the registered values of a component's serialized fields (before its other fields are filled), or makes
        /// its registered named objects (after: a named object may sit under a field's object).
        static void FillRegistered(object target, GameObject owner, bool objects)
        {
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!objects && ((owner != null && s_fieldValues.TryGetValue(t.FullName + "." + f.Name + "@" + owner.name, out string json)) || s_fieldValues.TryGetValue(t.FullName + "." + f.Name, out json)))
                        f.SetValue(target, Newtonsoft.Json.JsonConvert.DeserializeObject(json, f.FieldType, UnityJson));
                if (!objects || owner == null || !s_namedObjects.TryGetValue(t, out var named)) continue;
                foreach (var entry in named)
                {
                    string[] on = entry.Key.Split('@');
                    if (on.Length > 1 && on[1] != owner.name) continue;
                    Transform at = owner.transform;
                    foreach (string part in on[0].Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Transform next = at.Find(part);
                        // Below the first name, the object of a component field named so is moved there (a button inside its group).
                        if (next == null && at != owner.transform && (t.GetField(part, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.GetValue(target) as Component)?.transform is Transform field)
                        { next = field; next.SetParent(at, false); }
                        if (next == null) { next = new GameObject(part).transform; next.SetParent(at, false); }
                        at = next;
                    }
                    foreach (Type e in entry.Value)
                        if (at.gameObject.GetComponent(e) == null) { Component x = at.gameObject.AddComponent(e); if (x != null) FillSerializedFields(x, at.gameObject, 0); }
                }
            }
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
    }
}
