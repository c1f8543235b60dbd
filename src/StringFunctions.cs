using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        // Splits one line into its comma-separated fields
        public static List<string> ParseCommaDelimitedData(string line)
        {
            // Neither quotes nor spaces are handled; an empty line gives one empty field.
            return new List<string>(line.Split(','));
        }
    }
}
