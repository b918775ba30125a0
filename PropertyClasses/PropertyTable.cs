/*
 * The property table of one drawn object: a property bag whose values live in a hashtable keyed by
 * row name, named after the object's control.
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
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }

        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            propValues[e.Property.Name] = e.Value;
            base.OnSetValue(e);
        }
    }
}
