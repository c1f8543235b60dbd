/*
 * Answers whether a call appears in the first column of the activity CSV, reading the file into a
 * case-sensitive set on the first query and reusing that set afterwards.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        private static HashSet<string> LoTWCalls;

        public static bool CheckIfInList(string call)
        {
            // Loads 'lotw-user-activity.csv' the first time
            if (LoTWCalls == null)
            {
                // The set is created before the file check, so a missing file leaves it empty and
                // later queries never retry the read.
                LoTWCalls = new HashSet<string>();
                string path = MainWorker.userPathSettings + @"\lotw-user-activity.csv";

                if (ApplicationPath.FileExists(path))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(path, true))
                    {
                        LoTWCalls.Add(StringFunctions.ParseCommaDelimitedData(line)[0]);
                    }
                }
            }

            return LoTWCalls.Contains(call);

        }


    }
}
