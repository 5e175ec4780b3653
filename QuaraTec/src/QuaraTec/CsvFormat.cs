using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace QuaraTec
{
    public class CsvFormat
    {
        public List<string[]> Lines
        {
            get
            {
                return _List;
            }

        }
        
        private string _FileName = "";
        private List<string[]> _List = new List<string[]>();

        public enum EExitCode
        {
            Ok = 0,
            FileNotExists = 1,
            FileAccessError = 2
        }

        private const string FieldSep = ",";
        private const string QuoteMark = "\"";


        // constructor
        public CsvFormat(string fileName)
        {
            _FileName = fileName;
        }

        // read csv file from hdd to list
        public EExitCode ReadData()
        {
            // clear list
            _List.Clear();

            // check if file exists
            if (!System.IO.File.Exists(_FileName))
                return EExitCode.FileNotExists;

            System.IO.StreamReader srText = null;
            try
            {
                srText = System.IO.File.OpenText(_FileName);

                // read all lines and store them
                string line = "";
                while ((line = srText.ReadLine()) != null)
                {
                    string[] fields = SplitLine(line);
                    _List.Add(fields);
                }

                // close file
                srText.Close();

            }
            catch (Exception)
            {
                if (srText != null)
                    srText.Close();

                return EExitCode.FileAccessError;
            }

            return EExitCode.Ok;
        }


        public EExitCode WriteData()
        {
            System.IO.StreamWriter swText = null;

            try
            {
                swText = System.IO.File.CreateText(_FileName);

                for (int i = 0; i < _List.Count; i++)
                {
                    string line = CombineLine(_List[i]);
                    swText.WriteLine(line);
                }
                
                swText.Close();
            }
            catch (Exception)
            {
                if (swText != null)
                    swText.Close();

                return EExitCode.FileAccessError;
            }

            return EExitCode.Ok;
        }




        // split fields in the line and return string array
        private string[] SplitLine(string line)
        {
            ArrayList fields = new ArrayList();
            string field = "";

            int start = 0;                // start of the next field
            int end = 0;                    // end of the next field
            do
            {
                end = NextFieldSeparator(line, start);

                if (end >= 0)
                    field = line.Substring(start, end - start);
                else
                    field = line.Substring(start);

                // if first character is a quote remove it 
                if (field.Length > 0)
                {
                    if (field[0] == QuoteMark[0])
                        field = field.Substring(1);
                }

                // if last character is a quote remove it 
                if (field.Length > 0)
                {
                    if (field[field.Length - 1] == QuoteMark[0])
                        field = field.Substring(0, field.Length - 1);
                }

                field = field.Replace("\"\"", "\"");

                fields.Add(field);

                // next start will be next field
                start = end + 1;

            } while (end != -1);

            return (string[])fields.ToArray(typeof(string));
        }


        private int NextFieldSeparator(string line, int start)
        {
            bool isQuote = false;                            // are we in a quote?

            for (int i = start; i < line.Length; i++)
            {
                if (line[i] == QuoteMark[0])    // is this a quote?
                    isQuote = !isQuote;                        // toggle the isQuote flag

                if (!isQuote)                            // if not isQuote
                {
                    if (line[i] == FieldSep[0])    // and this is a separator
                        return i;                             // then we're found the end of the field
                }
            }
            return -1;
        }



        private string CombineLine(string[] fields)
        {
            StringBuilder line = new StringBuilder();

            for (int i=0; i<fields.Length; i++)
            {
                // if not first, then insert seperator
                if (i > 0)
                    line.Append(FieldSep);

                // get field
                string field = fields[i];

                // replace quote with doubled quote
                field = field.Replace(QuoteMark, QuoteMark+QuoteMark);

                // if the field contains a quote or a separator add quotes
                // around it

                if (field.IndexOf(QuoteMark) >= 0 ||
                    field.IndexOf(FieldSep) >= 0)
                {
                    field = QuoteMark + field + QuoteMark;
                }

                // append field to the line
                line.Append(field);
            }

            // return 
            return line.ToString();
        }

    }
}
