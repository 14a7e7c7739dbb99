// Stand-in for the Unity engine's player loop, continued: the scene's root components, blank placeholder
// assets and prefabs, and the serialized fields that a missing scene or prefab file would have set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static partial class Engine
    {
        /// How deep placeholder objects are made for the serialized fields of placeholders.
        const int PlaceholderDepth = 3;

        /// Runs the build of an object tree without engine messages (restoring the previous state).
        static void Suspended(Action build)
        {
            bool was = s_suspendMessages;
            s_suspendMessages = true;
            try { build(); } finally { s_suspendMessages = was; }
        }

        /// A scene's root component on its own object, its serialized fields filled as the scene file
        /// would have, then woken (Awake/OnEnable) as a loaded scene's objects are.
        internal static Component CreateRoot(Type t)
        {
            GameObject go = null; Component c = null;
            Suspended(() => { go = new GameObject(t.Name); c = go.AddComponent(t); FillSerializedFields(c, go, 0); });
            if (go.activeInHierarchy) Propagate(go, true);
            return c;
        }

        /// Whether Unity serializes this field: public or [SerializeField], not static, const, readonly or [NonSerialized].
        internal static bool IsSerializedField(FieldInfo f)
        {
            if (f.IsStatic || f.IsLiteral || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) return false;
            return IsSerializableType(f.FieldType, 0);
        }

        static bool IsSerializableType(Type t, int depth)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return depth == 0 && t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType(), 1);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return depth == 0 && IsSerializableType(t.GetGenericArguments()[0], 1);
            if (t.Namespace != null && t.Namespace.StartsWith("UnityEngine")) return t.IsValueType || Serializable(t);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract || t == typeof(object)) return false;
            if (t.Namespace != null && t.Namespace.StartsWith("System")) return false;
            return Serializable(t);
        }

        static bool Serializable(Type t) { return t.IsDefined(typeof(SerializableAttribute), false); }

        internal static bool IsSerializableClass(Type t)
        {
            return t.IsClass && !typeof(Object).IsAssignableFrom(t) && t != typeof(string) && !t.IsArray && IsSerializableType(t, 1)
                && !typeof(Delegate).IsAssignableFrom(t) && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
        }

        /// Fills the null serialized fields of a game object's component (or of a serializable object it
        /// holds) with blank values: "" for text, empty arrays and lists, new serializable objects, and
        /// placeholder children (a child object holding the field's component type) for engine references.
        internal static void FillSerializedFields(object target, GameObject owner, int depth)
        {
            FillRegistered(target, owner, false);
            for (Type t = target.GetType(); t != null && t != typeof(object) && !(t.Namespace ?? "").StartsWith("UnityEngine"); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerializedField(f) || !ReferenceEquals(f.GetValue(target), null)) continue;
                    Type ft = f.FieldType;
                    object v = null;
                    if (ft == typeof(string)) v = "";
                    else if (ft.IsArray) v = FieldArray(target.GetType(), f, owner, depth) ?? Array.CreateInstance(ft.GetElementType(), 0);
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) v = Activator.CreateInstance(ft);
                    else if (ft == typeof(TextAsset)) v = SceneText(target.GetType(), f.Name);
                    else if (typeof(Object).IsAssignableFrom(ft)) v = FieldSelf(target, f, owner) ?? FieldPlaceholder(ft, f.Name, owner, depth, FieldObject(target.GetType(), f));
                    else if (IsSerializableClass(ft) && depth < PlaceholderDepth)
                    {
                        v = Activator.CreateInstance(ft, true);
                        FillSerializedFields(v, owner, depth + 1);
                    }
                    if (v != null) f.SetValue(target, v);
                }
            }
            FillRegistered(target, owner, true);
        }

        /// The text asset a scene's object holds at a field (its data, such as a machine's payline XML, ships under
        /// src/Resources as Scenes/<scene>/<Owner>.<field>.xml or .txt...); null when the scene holds none.
        static TextAsset SceneText(Type owner, string field)
        {
            return CurrentSceneName == null ? null : Resources.Load<TextAsset>("Scenes/" + CurrentSceneName + "/" + owner.Name + "." + field);
        }

        static readonly Dictionary<Type, Type> s_concrete = new Dictionary<Type, Type>
        {
            { typeof(UI.Graphic), typeof(UI.Image) }, { typeof(UI.MaskableGraphic), typeof(UI.Image) }, { typeof(UI.Selectable), typeof(UI.Button) },
            { typeof(Renderer), typeof(SpriteRenderer) }, { typeof(Collider), typeof(BoxCollider) }, { typeof(Collider2D), typeof(BoxCollider2D) },
            { typeof(UI.LayoutGroup), typeof(UI.VerticalLayoutGroup) }, { typeof(UI.HorizontalOrVerticalLayoutGroup), typeof(UI.VerticalLayoutGroup) },
            { typeof(UI.BaseMeshEffect), typeof(UI.Shadow) }, { typeof(Texture), typeof(Texture2D) }, { typeof(Motion), typeof(AnimationClip) },
            { typeof(Object), typeof(GameObject) }, { typeof(Component), typeof(Transform) }, { typeof(Behaviour), typeof(Transform) }, { typeof(MonoBehaviour), typeof(Transform) },
        };

        static Type Concrete(Type t) { return t.IsAbstract ? (s_concrete.TryGetValue(t, out Type c) ? c : null) : t; }

        sealed class FieldObjectInfo { public bool active; public Type[] components; public int children; public Type[] childComponents; }
        static readonly Dictionary<string, FieldObjectInfo> s_fieldObjects = new Dictionary<string, FieldObjectInfo>();

        /// The host's table for what a missing scene or prefab held at a serialized field: the object that
        /// fills field `field` of a component of type `owner` starts active or not and holds these components.
        /// (For example, a manager that sits on an object another root component activates later.)
        public static void RegisterFieldObject(Type owner, string field, bool active, params Type[] components)
        {
            s_fieldObjects.TryGetValue(owner.FullName + "." + field, out FieldObjectInfo old);
            s_fieldObjects[owner.FullName + "." + field] = new FieldObjectInfo { active = active, components = components, children = old?.children ?? 0, childComponents = old?.childComponents };
        }

        static FieldObjectInfo FieldObject(Type ownerType, FieldInfo f)
        {
            for (Type t = ownerType; t != null && t != typeof(object); t = t.BaseType)
                if (s_fieldObjects.TryGetValue(t.FullName + "." + f.Name, out FieldObjectInfo info)) return info;
            return null;
        }

        static Object FieldPlaceholder(Type ft, string fieldName, GameObject owner, int depth, FieldObjectInfo info)
        {
            Type t = Concrete(ft);
            if (t == null || t == typeof(TextAsset)) return null;
            if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                if (owner == null) return Placeholder(t, fieldName);
                var child = new GameObject(fieldName);
                child.transform.SetParent(owner.transform, false);
                if (info != null)
                {
                    child.m_activeSelf = info.active;
                    foreach (Type e in info.components) { Component x = child.GetComponent(e) ?? child.AddComponent(e); if (x != null) FillSerializedFields(x, child, 0); }
                    AddChildren(child, fieldName, info);
                }
                if (t == typeof(GameObject)) return child;
                Component c = child.GetComponent(t) ?? child.AddComponent(t);
                if (c != null && depth + 1 < PlaceholderDepth) FillSerializedFields(c, child, depth + 1);
                return c;
            }
            return Placeholder(t, fieldName);
        }

        static readonly Dictionary<string, Type[]> s_prefabs = new Dictionary<string, Type[]>();

        /// The host's table for prefabs that the tree does not hold: the components a prefab of this name
        /// (its Resources path, or its asset name in a bundle) holds on its root.
        public static void RegisterPrefab(string nameOrPath, params Type[] components) { s_prefabs[nameOrPath] = components; }

        /// A blank asset of the asked type: a prefab (an object outside the scene, with the component when a
        /// component type is asked, and those RegisterPrefab named), a 4x4 sprite or texture, a one-second
        /// silent clip, a material...
        public static Object Placeholder(Type type, string name) { return Placeholder(type, name, null); }
        public static Object Placeholder(Type type, string name, string path)
        {
            Type t = Concrete(type);
            if (t == null) return null;
            if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                GameObject go = null; Component c = null;
                Suspended(() =>
                {
                    go = new GameObject(name);
                    go.m_isAsset = true;
                    if (!(path != null && s_prefabs.TryGetValue(path, out Type[] extra)) && !s_prefabs.TryGetValue(name, out extra)) extra = new Type[0];
                    foreach (Type e in extra) { Component x = go.GetComponent(e) ?? go.AddComponent(e); if (x != null) FillSerializedFields(x, go, 0); }
                    if (t != typeof(GameObject)) { c = go.GetComponent(t) ?? go.AddComponent(t); if (c != null) FillSerializedFields(c, go, 0); }
                });
                foreach (Transform tr in go.GetComponentsInChildren<Transform>(true)) s_objects.Remove(tr.gameObject);
                return t == typeof(GameObject) ? (Object)go : c;
            }
            Object o;
            if (t == typeof(Sprite)) o = Sprite.Blank(name);
            else if (t == typeof(Texture2D)) o = new Texture2D(4, 4);
            else if (t == typeof(RenderTexture)) o = new RenderTexture(4, 4, 0);
            else if (t == typeof(AudioClip)) o = AudioClip.Create(name, 44100, 2, 44100, false);
            else if (t == typeof(Material)) o = new Material(Shader.Find("UI/Default"));
            else if (t == typeof(AnimationClip)) o = new AnimationClip { length = 1f };
            else if (t == typeof(AssetBundleManifest)) o = AssetBundleManifest.Parse(null);
            else if (typeof(ScriptableObject).IsAssignableFrom(t)) { var so = ScriptableObject.CreateInstance(t); FillSerializedFields(so, null, 1); o = so; }
            else if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null) o = (Object)Activator.CreateInstance(t, true);
            else return null;
            o.name = name;
            return o;
        }

        /// The component of a type on a prefab (added, with its serialized fields filled, if the prefab lacks it).
        internal static Component AssetComponent(GameObject prefab, Type t)
        {
            Type c = Concrete(t);
            if (prefab == null || c == null) return null;
            Component found = prefab.GetComponent(c);
            if (found != null) return found;
            Suspended(() => { found = prefab.AddComponent(c); if (found != null) FillSerializedFields(found, prefab, 0); });
            foreach (Transform tr in prefab.GetComponentsInChildren<Transform>(true)) s_objects.Remove(tr.gameObject);
            return found;
        }

        /// Sends an engine message (Awake, OnEnable...) to an asset such as a ScriptableObject.
        internal static void SendAssetMessage(Object target, string name)
        {
            MethodInfo m = FindMethod(target.GetType(), name, false);
            if (m == null) return;
            try { m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        /// JSON settings that read and write what Unity serializes: public and [SerializeField] fields.
        public static readonly JsonSerializerSettings UnityJson = new JsonSerializerSettings
        {
            ContractResolver = new UnityContractResolver(),
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };

        sealed class UnityContractResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                var list = new List<MemberInfo>();
                var chain = new List<Type>();
                for (Type t = objectType; t != null && t != typeof(object) && t != typeof(Object); t = t.BaseType) chain.Insert(0, t);
                foreach (Type t in chain)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (IsSerializedField(f)) list.Add(f);
                return list;
            }
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty p = base.CreateProperty(member, memberSerialization);
                p.Readable = true; p.Writable = true;
                return p;
            }
        }
    }
}
