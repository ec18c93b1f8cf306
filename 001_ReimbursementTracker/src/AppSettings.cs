/*
 * Holds application settings as a static string-to-string dictionary backed by an XML file. Load
 * must run first: it reads the file, or creates an empty one when it is missing, and records the
 * path so Save writes back to the same file. Until Load has run, Save does nothing because the
 * path is still empty.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace ReimbursementTracker
{
    class AppSettings
    {
        private static SerializableDictionary<string, string> settings
            = new SerializableDictionary<string, string>();
        private static string fileName = "";
        public static string FileName
        {
            get { return AppSettings.fileName; }
        }


        public static string Get(string name)
        {
            // Indexes the dictionary directly, so a missing name surfaces as whatever the indexer
            // throws; the two-argument overload supplies a default instead.
            return settings[name];
        }

        public static string Get(string name, string ifNotFound)
        {
            try
            {
                return AppSettings.Get(name);
            }
            catch
            {
                // Any exception from the lookup, not only a missing key, yields the default.
                return ifNotFound;
            }
        }


        public static void Set(string name, string value)
        {
            settings[name] = value;
        }

        public static void Save()
        {
            XmlSerializer xs = new XmlSerializer(typeof(SerializableDictionary<string, string>));
            if (fileName != "")
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    xs.Serialize(fs, settings);
                }
            }
        }

        public static void Load(string filename)
        {
            XmlSerializer xs = new XmlSerializer(typeof(SerializableDictionary<string, string>));
            if (File.Exists(filename))
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open))
                using (XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    settings = (SerializableDictionary<string, string>)xs.Deserialize(reader);
                }
            }
            else
            {
                settings = new SerializableDictionary<string, string>();
                using (FileStream fs = new FileStream(filename, FileMode.Create))
                {
                    xs.Serialize(fs, settings);
                }
            }
            // The path is recorded only after reading or creating succeeds, so a failing Load
            // leaves the previous path for Save.
            fileName = filename;
        }
    }
}
