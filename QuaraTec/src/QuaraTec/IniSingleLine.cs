/*
 * Represents one line of an INI file as a kind plus section, key and value; IniFile builds these
 * with FromString when reading and writes them back with ToString. FromString classifies the
 * trimmed text as a comment, a section header or a key=value parameter, and falls back to raw
 * Unknown text. ToString rebuilds text from the fields, so spacing may change on a round trip.
 */
using System;

namespace QuaraTec
{
    public class IniSingleLine
    {
        public enum EIniElement
        {
            Comment,
            Section,
            Parameter,
            Unknown
        }


        public EIniElement ElementType = EIniElement.Unknown;

        public string Section = "";
        public string Key = "";
        public string Value = "";

        public override string ToString()
        {
            string str = "";
            switch (ElementType)
            {
                case EIniElement.Comment:
                    // Leading spaces after ';' survive because FromString keeps them in Value, so
                    // "; note" round-trips unchanged.
                    str += ";" + Value.TrimEnd();
                    break;
                case EIniElement.Section:
                    str += "[" + Section.Trim() + "]";
                    break;
                case EIniElement.Parameter:
                    // Spacing around '=' is dropped, so "key = v" is written back as "key=v".
                    str += Key.Trim() + "=" + Value.Trim();
                    break;
                default:
                    str += Value;
                    break;
            }
            return str;
        }


        public void FromString(string str)
        {
            // remove space chars from beginning and end
            str = str.Trim();

            // check if empty
            if (str.Length == 0)
                return;

            // check if comment line
            if (str[0] == ';')
            {
                ElementType = EIniElement.Comment;
                Section = "";
                Key = "";
                if (str.Length > 1)
                    Value = str.Substring(1, str.Length - 1);
                return;
            }

            // check if section line
            if (str[0] == '[')
            {
                // A length above 2 needs at least one character between the brackets, so "[]"
                // falls through to raw text.
                if ((str[str.Length - 1] == ']') && (str.Length > 2))
                {
                    ElementType = EIniElement.Section;
                    Section = str.Substring(1, str.Length - 2);
                    Key = "";
                    Value = "";
                    return;
                }
                else
                {
                    // ElementType is left as it was, which is Unknown on a fresh instance.
                    Value = str; //error in section string, parse as raw 
                    return;
                }
            }

            // check if parameter line
            if ((str.Length >= 2) && (str.IndexOf("=", 1) >= 1))
            {
                // if first sign is not "="
                if (str[0] != '=')
                {
                    ElementType = EIniElement.Parameter;
                    Section = "";
                    // Splits at the first '=', so "a=b=c" gives Key "a" and Value "b=c".
                    Key = str.Substring(0, str.IndexOf("=")).Trim();
                    // For "key=", Value is left unchanged.
                    if (str.IndexOf("=") + 1 < str.Length)
                        Value = str.Substring(str.IndexOf("=") + 1).Trim();
                    return;
                }
                else
                    Value = str; //error in parameter string, parse as raw 
            }

            // other cases
            Value = str; //unknown string
        }

    }
}
