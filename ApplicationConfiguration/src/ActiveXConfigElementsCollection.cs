/*
 * Holds ActiveXConfigElement entries: CreateNewElement builds an empty one for each entry read,
 * and GetElementKey identifies each by its Name.
 */
using System.Configuration;

namespace ApplicationConfiguration
{
    public sealed class ActiveXConfigElementsCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ActiveXConfigElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ActiveXConfigElement)element).Name;
        }
    }
}
