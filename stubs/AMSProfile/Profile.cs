// Stand-in for the AMS.Profile class library (not served): a profile of sections and entries kept
// in a real XML file, <profile><section name="..."><entry name="...">value</entry></section></profile>.
// Only what the BACnet server calls: Profile.GetValue (string, int, double, bool defaults) and
// SetValue, and Xml with the default file (the program's config file name with ".xml" in place of
// its extension) or a named one. Each call reads the file; each SetValue writes it.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public abstract class Profile
    {
        protected Profile(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public abstract object GetValue(string section, string entry);

        public abstract void SetValue(string section, string entry, object value);

        public string GetValue(string section, string entry, string defaultValue)
        {
            object value = GetValue(section, entry);
            return value == null ? defaultValue : value.ToString();
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            object value = GetValue(section, entry);
            int result;
            return value != null && int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public double GetValue(string section, string entry, double defaultValue)
        {
            object value = GetValue(section, entry);
            double result;
            return value != null && double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public bool GetValue(string section, string entry, bool defaultValue)
        {
            object value = GetValue(section, entry);
            bool result;
            return value != null && bool.TryParse(value.ToString(), out result) ? result : defaultValue;
        }
    }

    public class Xml : Profile
    {
        public Xml() : base(Path.ChangeExtension(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, ".xml"))
        {
        }

        public Xml(string fileName) : base(fileName)
        {
        }

        public override object GetValue(string section, string entry)
        {
            XmlDocument document = Load();
            XmlNode node = document.DocumentElement.SelectSingleNode(EntryPath(section, entry));
            return node == null ? null : node.InnerText;
        }

        /// <summary>
        /// A null value is stored as an entry with no text, because Convert.ToString turns null
        /// into String.Empty; AMS.Profile instead removes the entry when the value is null.
        /// </summary>
        public override void SetValue(string section, string entry, object value)
        {
            XmlDocument document = Load();
            XmlElement sectionNode = (XmlElement)document.DocumentElement.SelectSingleNode("section[@name=\"" + section + "\"]");
            if (sectionNode == null)
            {
                sectionNode = document.CreateElement("section");
                sectionNode.SetAttribute("name", section);
                document.DocumentElement.AppendChild(sectionNode);
            }
            XmlElement entryNode = (XmlElement)sectionNode.SelectSingleNode("entry[@name=\"" + entry + "\"]");
            if (entryNode == null)
            {
                entryNode = document.CreateElement("entry");
                entryNode.SetAttribute("name", entry);
                sectionNode.AppendChild(entryNode);
            }
            entryNode.InnerText = Convert.ToString(value, CultureInfo.InvariantCulture);
            document.Save(Name);
        }

        private static string EntryPath(string section, string entry)
        {
            return "section[@name=\"" + section + "\"]/entry[@name=\"" + entry + "\"]";
        }

        private XmlDocument Load()
        {
            XmlDocument document = new XmlDocument();
            if (File.Exists(Name))
            {
                document.Load(Name);
            }
            else
            {
                document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
                document.AppendChild(document.CreateElement("profile"));
            }
            return document;
        }
    }
}
