/*
 * Opens BoilerCodeProperties.xml in the application folder and logs each node's name and whether
 * it has attributes; nothing is kept.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace PRINOTRA
{
    public class ReadBoilerCodes
    {
        public string BoilerCodesFile;
        public ReadBoilerCodes()
        {
            System.Console.WriteLine("Read Boiler Codes Run");
            string XMLFilePath = Application.StartupPath + @"\BoilerCodeProperties.xml";

            XmlTextReader textReader = new XmlTextReader(XMLFilePath);
            try
            {
                // No resolver, so external references in the file are not fetched.
                textReader.XmlResolver = null;

                while (textReader.Read())
                {
                    System.Console.WriteLine("Name" + textReader.Name);
                    System.Console.WriteLine("Has Att" + textReader.HasAttributes.ToString());
                }
            }
            finally
            {
                textReader.Close();
            }
        }
    }
}
