using System;
using System.Globalization;
using System.IO;

namespace QuaraTec
{
    public class Tools
    {
        // folder of the running program, ending in a path separator
        public static string ApplicationPath
        {
            get
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    path += Path.DirectorySeparatorChar;
                return path;
            }
        }

        // number text with '.' or ',' as decimal separator -> the current culture's separator
        public static string SetCorrectDecimalSeparator(string number)
        {
            string separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            return number.Replace(".", separator).Replace(",", separator);
        }

        // number text in the current culture -> '.' as decimal separator
        public static string SetFullstopDecimalSeparator(string number)
        {
            return number.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
        }
    }
}
