/*
 * Marks constructors or methods with string lines; the constructor keeps nothing.
 */
using System;

namespace Bridge
{
    [global::System.AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class ScriptAttribute : Attribute
    {
        public ScriptAttribute(params string[] lines){}
    }
}
