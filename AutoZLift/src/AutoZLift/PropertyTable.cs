/*
 * Support types for property display: PropertyTable keeps grid values in a hashtable keyed by
 * property name. It fills e.Value on reads and stores it on writes before the base class runs,
 * alongside a unit enum and a two-string record.
 */
using System;
using System.ComponentModel;     // This namespace is needed for the Type Descriptor classes
using System.Collections;        // Contains base support for a collection of objects used in the table.

namespace AutoZLift
{
    #region PropertyBag

    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);

    public class PropertyTable : PropertyBag
    {
        private System.Collections.Hashtable propValues;
        public PropertyTable()
        {
            propValues = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Gives direct access to the same values the grid events use; an absent key reads as null,
        /// as Hashtable returns for missing keys.
        /// </summary>
        public object this[string key]
        {
            get
            {
                return propValues[key];
            }
            set
            {
                propValues[key] = value;
            }
        }
        protected override void OnGetValue(PropertySpecEventArgs e)
        {
            // A property that was never set reads as null here.
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }
        protected override void OnSetValue(PropertySpecEventArgs e)
        {
            propValues[e.Property.Name] = e.Value;
            base.OnSetValue(e);
        }
    }

    public enum UnitOfLength
    {
        None = 0,
        Milimeters = 0,
        Inches,
    };

    public struct Issue
    {
        public string index;
        public string received;
    };
    #endregion
}
