// Stand-in for Mono's MonoPInvokeCallbackAttribute (global namespace, as the binding files use it without
// `using AOT`): marks a method that native code calls back; it only records the delegate type.
using System;

[AttributeUsage(AttributeTargets.Method)]
public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public Type DelegateType { get; private set; }

    public MonoPInvokeCallbackAttribute(Type type) { DelegateType = type; }
}
