/*
 * The property table of one drawn object: a property bag whose values live in a hashtable keyed by
 * property name, named after the object's control. A row shown under its translated name reads and
 * writes the value of the property whose translation it is.
 */
using System.Collections;

namespace PropertyClasses
{
    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);

    public class PropertyTable : PropertyBag
    {
        private readonly Hashtable propValues = new Hashtable();

        public PropertyTable(string controlName)
        {
            ControlName = controlName;
        }

        public string ControlName { get; set; }

        public Hashtable GetHashtable
        {
            get { return propValues; }
        }

        /// <summary>
        /// An absent key reads as null.
        /// </summary>
        public object this[string key]
        {
            get { return propValues[key]; }
            set { propValues[key] = value; }
        }

        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            e.Value = propValues[KeyOf(e.Property.Name)];
            base.OnGetValue(e);
        }

        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            propValues[KeyOf(e.Property.Name)] = e.Value;
            base.OnSetValue(e);
        }

        /// <summary>
        /// The property a row shows: its own name, else the property whose translation the name is.
        /// </summary>
        public string KeyOf(string rowName)
        {
            if (!propValues.ContainsKey(rowName))
            {
                foreach (string key in propValues.Keys)
                {
                    if (Translator.Translate(key) == rowName)
                        return key;
                }
            }
            return rowName;
        }
    }
}
