// Part of the game-server stand-in: finds the game's own message classes (the IDarMsg classes of
// src/Telsavex) by their message name, reads a request with its LoadJSON and writes an answer with
// its SaveJSON, and sets or reads their fields by path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public static class Messages
    {
        static Dictionary<string, Type> s_byName;

        /// The message classes of the game assembly, by their msgname_ ("GDS::Login_Req").
        public static Dictionary<string, Type> ByName
        {
            get
            {
                if (s_byName == null)
                {
                    var map = new Dictionary<string, Type>();
                    Type[] types;
                    try { types = typeof(UnityEngine.Engine).Assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (Type t in types)
                    {
                        if (t.IsAbstract || t.GetInterfaces().All(i => i.Name != "IDarMsg")) continue;
                        FieldInfo f = t.GetField("msgname_", BindingFlags.Public | BindingFlags.Static);
                        if (!(f?.GetValue(null) is string name) || t.GetConstructor(Type.EmptyTypes) == null) continue;
                        // Of two copies the Telsavex.Dar2 one wins (the client asks for Dar2 classes).
                        if (!map.ContainsKey(name) || (t.Namespace ?? "").StartsWith("Telsavex.Dar2")) map[name] = t;
                    }
                    s_byName = map;
                }
                return s_byName;
            }
        }

        public static Type Find(string name) { return name != null && ByName.TryGetValue(name, out Type t) ? t : null; }

        /// A new message filled by its own LoadJSON; null when the text does not load.
        public static object Load(Type t, string json)
        {
            object msg = Activator.CreateInstance(t);
            MethodInfo load = t.GetMethod("LoadJSON", new[] { typeof(string) });
            try { return load != null && (bool)load.Invoke(msg, new object[] { json }) ? msg : null; }
            catch (TargetInvocationException) { return null; }
        }

        /// The message as its SaveJSON writes it.
        public static JObject Save(object msg)
        {
            MethodInfo save = msg.GetType().GetMethods().First(m => m.Name == "SaveJSON" && m.GetParameters().Length == 1);
            object root = Activator.CreateInstance(save.GetParameters()[0].ParameterType);
            if (!(bool)save.Invoke(msg, new[] { root })) throw new InvalidOperationException(msg.GetType().Name + ".SaveJSON failed");
            return JObject.Parse(root.ToString());
        }

        static FieldInfo Field(Type t, string name)
        {
            return t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        }

        /// The object holding the last field of a dotted path, and that field; null when absent.
        static object Owner(object o, string path, out FieldInfo field)
        {
            field = null;
            string[] parts = path.Split('.');
            for (int i = 0; o != null && i < parts.Length; i++)
            {
                FieldInfo f = Field(o.GetType(), parts[i]);
                if (f == null) return null;
                if (i == parts.Length - 1) { field = f; return o; }
                o = f.GetValue(o);
            }
            return null;
        }

        public static bool Has(object o, string path) { return Owner(o, path, out _) != null; }

        public static object Get(object o, string path)
        {
            object owner = Owner(o, path, out FieldInfo f);
            return owner == null ? null : f.GetValue(owner);
        }

        public static long GetLong(object o, string path)
        {
            object v = Get(o, path);
            return v == null ? 0 : System.Convert.ToInt64(v);
        }

        public static string GetString(object o, string path) { return Get(o, path) as string ?? ""; }

        /// Sets a field if the message has it, converting the value to the field's type.
        public static bool Set(object o, string path, object value)
        {
            object owner = Owner(o, path, out FieldInfo f);
            if (owner == null) return false;
            f.SetValue(owner, Convert(value, f.FieldType));
            return true;
        }

        public static object Convert(object value, Type t)
        {
            if (value == null || t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return Enum.ToObject(t, System.Convert.ToInt64(value));
            return System.Convert.ChangeType(value, t);
        }

        /// Adds a new element to a list field and returns it.
        public static object AddItem(object o, string path)
        {
            IList list = Get(o, path) as IList;
            if (list == null) return null;
            Type et = list.GetType().GetGenericArguments()[0];
            object item = et == typeof(string) ? "" : Activator.CreateInstance(et);
            list.Add(item);
            return item;
        }

        /// Adds a value to a list field (converted to the element type).
        public static void AddValue(object o, string path, object value)
        {
            IList list = Get(o, path) as IList;
            if (list != null) list.Add(Convert(value, list.GetType().GetGenericArguments()[0]));
        }

        /// Every field (recursively through message-class fields and list elements) for which the
        /// visitor is called with its owner.
        public static void Walk(object o, Action<object, FieldInfo> visit, int depth = 0)
        {
            if (o == null || depth > 6) return;
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                visit(o, f);
                object v = f.GetValue(o);
                if (v == null || v is string || f.FieldType.IsPrimitive || f.FieldType.IsEnum) continue;
                if (v is IList list) { foreach (object e in list.Cast<object>().ToArray()) if (e != null && !(e is string) && !e.GetType().IsPrimitive) Walk(e, visit, depth + 1); }
                else if (f.FieldType.IsClass) Walk(v, visit, depth + 1);
            }
        }
    }
}
