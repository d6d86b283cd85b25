// Stand-in for the product's hidden-string store of this version (StringTable.Strings.Get,
// StringTable.Strings.DTEnPh8BYM and StringTable.StringLookup.Get: one store under three names).
// The text is not in this source and is not decoded here: every id gives an empty string, the
// one value that every call site accepts. See README.md, "Stand-ins".
namespace StringTable
{
    internal static class Strings
    {
        public static string Get(int id)
        {
            return "";
        }

        public static string DTEnPh8BYM(int id)
        {
            return Get(id);
        }
    }

    internal static class StringLookup
    {
        public static string Get(int id)
        {
            return Strings.Get(id);
        }
    }
}
