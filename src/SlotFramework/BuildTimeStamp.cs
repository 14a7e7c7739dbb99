/*
 * Holds the build's time as two constant strings, one readable and one a timestamp.
 */
namespace SlotFramework
{
    public static class BuildTimeStamp
    {
        public static readonly string datetime = "2019-04-25 19:27:57";
        public static readonly string timestamp = "1556188077";
    }
}
