// Stand-in for System.Runtime.InteropServices._Attribute, the COM view of Attribute that .NET Framework
// and Mono have and net10.0 lacks (the binding of JsonObject calls its GetTypeInfoCount).
namespace System.Runtime.InteropServices
{
    public interface _Attribute
    {
        /// Number of type-information interfaces the object gives: 0 here, as no COM type library exists.
        void GetTypeInfoCount(out uint pcTInfo);
    }
}
