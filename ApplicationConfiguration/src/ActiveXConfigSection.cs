/*
 * Defines a configuration section that exposes an activeXs element collection. Reading and writing
 * keep the base ConfigurationSection behaviour, since both overrides only delegate to it.
 */
using System.Configuration;

namespace ApplicationConfiguration
{
    public sealed class ActiveXConfigSection : ConfigurationSection
    {
        private ActiveXConfigElement activeXConfigElement;

		public ActiveXConfigSection()
		{
			activeXConfigElement = new ActiveXConfigElement();
		}

        [ConfigurationProperty("activeXs", IsDefaultCollection = false)]
        public ActiveXConfigElementsCollection ActiveXs
        {
            get
            {
                // The cast holds because the attribute above declares activeXs with this
                // collection type, and the base indexer returns the value stored for it.
                return (ActiveXConfigElementsCollection)this["activeXs"];
            }
        }

        protected override void DeserializeSection(System.Xml.XmlReader reader)
        {
            base.DeserializeSection(reader);
        }

        protected override string SerializeSection(System.Configuration.ConfigurationElement parentElement,
            string name, System.Configuration.ConfigurationSaveMode saveMode)
        {
            return base.SerializeSection(parentElement, name, saveMode);
        }
    }
}
