using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BriteRa
{
    /// <summary>
    /// Settings files kept as XML beside the program.
    /// </summary>
    public static class XMLMethodSerialize
    {
        /// <summary>
        /// Puts the settings file at path (relative to the program's folder) on the local disk: a file
        /// that is not there yet is written as an empty group, &lt;CustomGroup Name="未定义组" /&gt; (members would be
        /// &lt;Parameter&gt;P00-01&lt;/Parameter&gt; elements);
        /// one that is there is left as it is.
        /// </summary>
        public static void WriteSetToLocal(string path)
        {
            string file = Path.Combine(Application.StartupPath, path.Replace('\\', Path.DirectorySeparatorChar));
            if (File.Exists(file))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("CustomGroup");
            root.SetAttribute("Name", MainWindow.CustomName);
            doc.AppendChild(root);
            doc.Save(file);
        }
    }
}
