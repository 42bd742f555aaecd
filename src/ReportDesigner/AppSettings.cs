using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ReportDesigner
{
    /// <summary>
    /// The designer's own settings (the recent files, the last report selected), kept by name in
    /// ReportDesigner.settings.xml beside the program; a list is kept as one entry per item.
    /// </summary>
    public static class AppSettings
    {
        static string FileName
        {
            get { return Path.Combine(SystemClass.General.gblstrExecutableDir ?? "", "ReportDesigner.settings.xml"); }
        }

        static XElement Load()
        {
            return File.Exists(FileName) ? XElement.Load(FileName) : new XElement("Settings");
        }

        /// <summary>
        /// The items saved under the name, in their order; none when nothing is saved.
        /// </summary>
        public static ArrayList LoadList(string name)
        {
            XElement list = Load().Elements("List").FirstOrDefault(e => (string)e.Attribute("Name") == name);
            return list == null ? new ArrayList() : new ArrayList(list.Elements("Item").Select(e => e.Value).ToList());
        }

        public static void SaveList(string name, ArrayList items)
        {
            XElement settings = Load();
            settings.Elements("List").Where(e => (string)e.Attribute("Name") == name).Remove();
            settings.Add(new XElement("List", new XAttribute("Name", name), items.Cast<object>().Select(i => new XElement("Item", i))));
            settings.Save(FileName);
        }

        public static void SaveValue(string name, string value)
        {
            XElement settings = Load();
            settings.Elements("Value").Where(e => (string)e.Attribute("Name") == name).Remove();
            settings.Add(new XElement("Value", new XAttribute("Name", name), value));
            settings.Save(FileName);
        }
    }
}
