/*
 * Reads and writes single add entries, matched by key, under a named section of the XML file whose
 * path is in the shared static ProjectFile, which must be set before either call. Each call loads
 * the file anew, so nothing is cached between calls.
 */
using System.Xml;

namespace BorlasRetail.Common.Logger
{
    /// <summary>
    /// Read and save single settings of the app.config file named by ProjectFile
    /// </summary>
    public static class Wrapper
    {
        public static string ProjectFile;

        public static string GetValueFromAppConfig(string key, string section)
        {
            XmlDocument document = new XmlDocument();
            document.Load(ProjectFile);
            XmlElement element = FindSetting(document, key, section);
            return element == null ? null : element.GetAttribute("value");
        }

        // valueType and description are not used by the appSettings section
        public static void SaveValueToAppConfig(string key, string value, string section, string valueType, string description)
        {
            XmlDocument document = new XmlDocument();
            // Keeping whitespace lets the saved file keep its original layout except for the
            // changed entry.
            document.PreserveWhitespace = true;
            document.Load(ProjectFile);
            XmlElement element = FindSetting(document, key, section);
            if (element == null)
            {
                element = document.CreateElement("add");
                element.SetAttribute("key", key);
                // The section element must already exist, because SelectSingleNode returns null
                // without it; a new key is appended as its last child.
                document.SelectSingleNode("/configuration/" + section).AppendChild(element);
            }
            element.SetAttribute("value", value);
            document.Save(ProjectFile);
        }

        private static XmlElement FindSetting(XmlDocument document, string key, string section)
        {
            return (XmlElement)document.SelectSingleNode("/configuration/" + section + "/add[@key='" + key + "']");
        }
    }
}
