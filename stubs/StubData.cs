/*
 * Stand-in helper: the data files of the stand-ins in stubs/, which lie in stubs/data beside the
 * built program. Each line is one row of tab-separated fields; blank lines and lines starting with
 * '#' are skipped.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Stubs
{
    public static class StubData
    {
        public static string FilePath(string Name)
        {
            return Path.Combine(Application.StartupPath, "stubs", "data", Name);
        }

        public static List<string[]> Rows(string Name)
        {
            string file = FilePath(Name);
            if (!File.Exists(file))
                return new List<string[]>();
            return File.ReadAllLines(file).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split('\t')).ToList();
        }
    }
}
