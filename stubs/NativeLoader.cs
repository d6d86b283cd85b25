// Stand-in for the older version's hidden-string store (NativeInterop.NativeLoader). The text is
// not in this source and is not decoded here: every id gives an empty string, the one value that
// every call site accepts. See README.md, "Stand-ins".
namespace NativeInterop
{
    internal static class NativeLoader
    {
        public static string LoadEncryptedString(int id)
        {
            return "";
        }
    }
}
