// Stands in for the JS binding plug-in's GenericTypeCache and member ids (MethodID, PropertyID,
// FieldID, ConstructorID): a member named by its name and its parameter/return type names is found
// on a closed generic type by reflection and cached.
using System;
using System.Collections.Generic;
using System.Reflection;

public class MemberID
{
    public string memberName;
    public string returnTypeName;
    public TypeFlag returnFlag;
    public string[] argTypeNames;
    public TypeFlag[] argFlags;
}

public class MethodID : MemberID
{
    public MethodID(string name, string returnTypeName, TypeFlag returnFlag, string[] argTypeNames = null, TypeFlag[] argFlags = null)
    {
        memberName = name;
        this.returnTypeName = returnTypeName;
        this.returnFlag = returnFlag;
        this.argTypeNames = argTypeNames;
        this.argFlags = argFlags;
    }
}

public class PropertyID : MemberID
{
    public PropertyID(string name, string typeName, TypeFlag flag, string[] indexTypeNames = null, TypeFlag[] indexFlags = null)
    {
        memberName = name;
        returnTypeName = typeName;
        returnFlag = flag;
        argTypeNames = indexTypeNames;
        argFlags = indexFlags;
    }
}

public class FieldID : MemberID
{
    public FieldID(string name)
    {
        memberName = name;
    }
}

public class ConstructorID : MemberID
{
    public ConstructorID(string[] argTypeNames, TypeFlag[] argFlags)
    {
        memberName = ".ctor";
        this.argTypeNames = argTypeNames;
        this.argFlags = argFlags;
    }
}

public static class GenericTypeCache
{
    static Dictionary<KeyValuePair<Type, MemberID>, MemberInfo> cache = new Dictionary<KeyValuePair<Type, MemberID>, MemberInfo>();

    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

    // A type matches a name unless the flags say it is a type parameter (any type then).
    static bool typeMatches(Type t, string name, TypeFlag flag)
    {
        if (name == null || (flag & TypeFlag.IsT) != 0 || t.IsGenericParameter)
            return true;
        if (t.IsByRef)
            t = t.GetElementType();
        string n = name.TrimEnd('&');
        return t.Name == n || t.FullName == n;
    }

    internal static bool matches(ParameterInfo[] ps, string[] names, TypeFlag[] flags)
    {
        int count = names == null ? 0 : names.Length;
        if (ps.Length != count)
            return false;
        for (int i = 0; i < count; i++)
            if (!typeMatches(ps[i].ParameterType, names[i], flags != null && i < flags.Length ? flags[i] : TypeFlag.None))
                return false;
        return true;
    }

    internal static bool matches(MethodInfo m, MethodID id)
    {
        return m.Name == id.memberName
            && typeMatches(m.ReturnType, id.returnTypeName, id.returnFlag)
            && matches(m.GetParameters(), id.argTypeNames, id.argFlags);
    }

    static MemberInfo find(Type type, MemberID id, Func<MemberInfo> look)
    {
        var key = new KeyValuePair<Type, MemberID>(type, id);
        MemberInfo found;
        if (!cache.TryGetValue(key, out found))
        {
            found = look();
            cache[key] = found;
        }
        return found;
    }

    public static MethodInfo getMethod(Type type, MethodID id)
    {
        return (MethodInfo)find(type, id, () =>
        {
            foreach (MethodInfo m in type.GetMethods(All))
                if (!m.IsGenericMethodDefinition && matches(m, id))
                    return m;
            return null;
        });
    }

    public static PropertyInfo getProperty(Type type, PropertyID id)
    {
        return (PropertyInfo)find(type, id, () =>
        {
            foreach (PropertyInfo p in type.GetProperties(All))
                if (p.Name == id.memberName && typeMatches(p.PropertyType, id.returnTypeName, id.returnFlag)
                    && matches(p.GetIndexParameters(), id.argTypeNames, id.argFlags))
                    return p;
            return null;
        });
    }

    public static FieldInfo getField(Type type, FieldID id)
    {
        return (FieldInfo)find(type, id, () => type.GetField(id.memberName, All));
    }
}
