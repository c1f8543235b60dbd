using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    public static class FileFunctions
    {
        // Reads a file's lines, leaving blank ones out when asked
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            // A missing file throws FileNotFoundException here.
            var lines = new List<string>(File.ReadAllLines(path));
            // Lines holding only spaces or tabs count as blank.
            if (skipBlankLines) lines.RemoveAll(string.IsNullOrWhiteSpace);
            return lines;
        }
    }
}
