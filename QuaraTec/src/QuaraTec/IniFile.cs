using System;
using System.Collections.Generic;

namespace QuaraTec
{
    public class IniFile
    {
        private string FileName = "";
        private List<IniSingleLine> iniList = new List<IniSingleLine>();


        public IniFile(string fileName)
        {
            FileName = fileName;
        }

        // read ini file from hdd to list
        private void ReadIniFile()
        {
            // clear list
            iniList.Clear();

            // check if file exists
            if (!System.IO.File.Exists(FileName))
                return;

            System.IO.StreamReader srIni = null;
            try
            {
                srIni = System.IO.File.OpenText(FileName);

                // read all ini lines and store them
                string tmp = "";
                while ((tmp = srIni.ReadLine()) != null)
                {
                    IniSingleLine iniSingleLine = new IniSingleLine();
                    iniSingleLine.FromString(tmp);

                    // insert element to list
                    iniList.Add(iniSingleLine);
                }

                // close file
                srIni.Close();

                // locate all things to its sections
                tmp = "";
                foreach (IniSingleLine iniSingleLine in iniList)
                {
                    // check if section element
                    if (iniSingleLine.ElementType == IniSingleLine.EIniElement.Section)
                    {
                        // if section, save name in tmp
                        tmp = iniSingleLine.Section;
                    }
                    else
                        // if not section, store section to variable
                        iniSingleLine.Section = tmp;
                }


            }
            catch (Exception)
            {
                if (srIni != null)
                    srIni.Close();
                throw;
            }

        }

        // write ini to file
        private void WriteIniFile()
        {
            System.IO.StreamWriter swIni = null;

            try
            {
                swIni = System.IO.File.CreateText(FileName);

                foreach (IniSingleLine iniSingleLine in iniList)
                {
                    swIni.WriteLine(iniSingleLine.ToString());
                }

                swIni.Close();
            }
            catch (Exception)
            {
                if (swIni != null)
                    swIni.Close();
                throw;
            }

        }

        // read value
        public string IniReadValue(string Section, string Key)
        {
            // read ini file
            ReadIniFile();

            // search for value
            foreach (IniSingleLine iniSingleLine in iniList)
            {
                // if section and key is found
                if ((iniSingleLine.Section == Section) && (iniSingleLine.Key == Key))
                    return iniSingleLine.Value;
            }

            // not found
            return "";
        }

        // write value
        public void IniWriteValue(string Section, string Key, string Value)
        {
            if (Section.Length <= 0 || Key.Length <= 0)
                return;

            // read ini file
            ReadIniFile();

            IniSingleLine insIniSingleLine = new IniSingleLine();
            // prepare element to insert 
            insIniSingleLine.ElementType = IniSingleLine.EIniElement.Parameter;
            insIniSingleLine.Section = Section;
            insIniSingleLine.Key = Key;
            insIniSingleLine.Value = Value;


            // flag to know if value is inserted
            bool inserted = false;

            // flag to know if section is present
            bool sectionPresent = false;

            // check all sections in ini
            for (int i = 0; i < iniList.Count; i++)
            {
                // if desired section is found
                if (iniList[i].Section == insIniSingleLine.Section)
                {
                    // set section present flag
                    sectionPresent = true;

                    // check now if key is there
                    if (iniList[i].Key == insIniSingleLine.Key)
                    {
                        // yes is there, so replace it
                        iniList[i].Value = insIniSingleLine.Value;
                        inserted = true;
                        break;
                    }

                }
                else // element belongs to another section
                    if (sectionPresent)
                    {
                        // section was there, but we did not find key, so must insert key
                        iniList.Insert(i, insIniSingleLine);
                        inserted = true;
                        break;
                    }

            }


            // if not found required section simply append to end
            if (!inserted)
            {
                if (!sectionPresent)
                {
                    IniSingleLine tmpIniSingleLine = new IniSingleLine();
                    tmpIniSingleLine.ElementType = IniSingleLine.EIniElement.Section;
                    tmpIniSingleLine.Section = insIniSingleLine.Section;
                    tmpIniSingleLine.Key = "";
                    tmpIniSingleLine.Value = "";
                    iniList.Add(tmpIniSingleLine);
                }
                iniList.Add(insIniSingleLine);
            }


            // write ini file
            WriteIniFile();


        }


    }
}
