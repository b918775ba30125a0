/*
 * Saves and loads the preference object and named setting objects as XML under a fixed folder
 * below the machine-wide application data directory, creating that folder when constructed so
 * later writes find it. Each save overwrites its file outright, and each load returns null when
 * the file is absent. Reads go through an XmlReader from CreateSafeReaderSettings, which refuses
 * DTDs and resolves no external entities. A bad preference file yields null, while a bad settings
 * file throws to the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace AutoZLift
{
    public class SerializationManager
    {
        private string _datafolder;

        /// <summary>
        /// Begins with a backslash so it can be appended straight to the folder path.
        /// </summary>
        private string _fileNamePreference = @"\ZControlPreference.xml";

        public SerializationManager()
        {
            _datafolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            _datafolder = _datafolder + @"\CALROREX\Symbol Writer Pro";

            // CreateDirectory does nothing when the folder already exists, so repeated
            // construction only ensures it is there.
            System.IO.Directory.CreateDirectory(_datafolder);
        }

        private static XmlReaderSettings CreateSafeReaderSettings()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return settings;
        }

        public void SerializePreference(PreferenceHolder preference)
        {
            if (preference == null)
                return;

            StringBuilder fileName = new StringBuilder(_datafolder);
            fileName.Append(_fileNamePreference);

            XmlSerializer xs = new XmlSerializer(typeof(PreferenceHolder));
            // StreamWriter creates or truncates the file; the using block closes it even if
            // serialization throws.
            using (StreamWriter sw = new StreamWriter(fileName.ToString()))
            {
                xs.Serialize(sw, preference);
            }
        }

        public PreferenceHolder DeserializePreference()
        {
            PreferenceHolder preference = null;

            StringBuilder fileName = new StringBuilder(_datafolder);
            fileName.Append(_fileNamePreference);

            // A missing file is a normal case, reported as null rather than as an exception.
            if (File.Exists(fileName.ToString()) == false)
            {
                return null;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(PreferenceHolder));
            using (StreamReader reader = new StreamReader(fileName.ToString()))
            {
                try
                {
                    using (XmlReader xmlReader = XmlReader.Create(reader, CreateSafeReaderSettings()))
                    {
                        preference = (PreferenceHolder)serializer.Deserialize(xmlReader);
                    }
                }
                catch (Exception)
                {
                    preference = null;
                }
            }
            return preference;
        }

        public void SerializeProperty(PropertyCalculator property, string fileName)
        {
            StringBuilder fileNameAndPath = new StringBuilder(_datafolder);
            fileNameAndPath.Append(@"\");
            fileNameAndPath.Append(fileName);

            if (property == null || fileName == null)
                return;

            XmlSerializer xs = new XmlSerializer(typeof(PropertyCalculator));
            using (StreamWriter sw = new StreamWriter(fileNameAndPath.ToString()))
            {
                xs.Serialize(sw, property);
            }
        }

        public PropertyCalculator DeserializeProperty(string fileName)
        {
            PropertyCalculator property = null;

            StringBuilder fileNameAndPath = new StringBuilder(_datafolder);
            fileNameAndPath.Append(@"\");
            fileNameAndPath.Append(fileName);

            if (File.Exists(fileNameAndPath.ToString()) == false)
            {
                return null;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(PropertyCalculator));
            using (StreamReader reader = new StreamReader(fileNameAndPath.ToString()))
            using (XmlReader xmlReader = XmlReader.Create(reader, CreateSafeReaderSettings()))
            {
                property = (PropertyCalculator)serializer.Deserialize(xmlReader);
            }
            return property;
        }
    }
}
