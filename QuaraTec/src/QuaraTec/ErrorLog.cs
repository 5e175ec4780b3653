/*
 * Appends each error, given as an exception's full text or as a plain message, to error.log in the
 * program folder under a timestamp, followed by a blank line.
 */
using System;
using System.IO;

namespace QuaraTec
{
    public class ErrorLog
    {
        public const string FileName = "error.log";

        public static void Save(Exception e)
        {
            Save(e.ToString());
        }

        // appends a dated entry to error.log in the program's folder
        public static void Save(string message)
        {
            File.AppendAllText(Tools.ApplicationPath + FileName,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + message + Environment.NewLine + Environment.NewLine);
        }
    }
}
