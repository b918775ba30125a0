/*
 * Describes one ActiveX entry in configuration: a required Name attribute that keys the element,
 * plus optional assemblyName, assemblyFullName and versionIndependentProgID attributes. Each
 * property reads and writes the base element's value store under its attribute name.
 */
using System.Configuration;

namespace ApplicationConfiguration
{
    public sealed class ActiveXConfigElement : ConfigurationElement
    {
        /// <summary>
        /// XML attribute names are case-sensitive, so this one must be written Name, while the
        /// others start in lower case.
        /// </summary>
        [ConfigurationProperty("Name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get { return (string)this["Name"]; }
            set { this["Name"] = value; }
        }

        [ConfigurationProperty("assemblyName")]
        public string assemblyName
        {
            get { return (string)this["assemblyName"]; }
            set { this["assemblyName"] = value; }
        }

        [ConfigurationProperty("assemblyFullName")]
        public string assemblyFullName
        {
            get { return (string)this["assemblyFullName"]; }
            set { this["assemblyFullName"] = value; }
        }

        [ConfigurationProperty("versionIndependentProgID")]
        public string versionIndependentProgID
        {
            get { return (string)this["versionIndependentProgID"]; }
            set { this["versionIndependentProgID"] = value; }
        }
    }
}
