/*
 * Pairs an object property holder and a position property holder for one drawn control, and
 * forwards each call to the holder that owns that concern. The object table is built from a
 * CSWProItem and a type library name, which is remembered for later rebuilds. The position holder
 * works from the control name, document size, DPI and measurement units. Update reads the item's
 * position and then rebuilds both tables, and a rename pushes the new name into both tables.
 */
using System;
using PropertyClasses;
using SWProEnums;

//This class is a container for multiple Property Holders mainly for the positioning and object property holders.

class CSWProControlPropHolder : IDisposable
{
            protected CSWProObjectPropHolder m_objectProperties;
            protected CSWProPositionPropHolder m_positionProperties;
            protected string m_controlName;
            /// <summary>
            /// Stored by CreateObjectPropertyTable and reused by Update. Update therefore expects
            /// CreateObjectPropertyTable to have run first; until then this field is null.
            /// </summary>
            protected string m_typeLibName;

            public CSWProControlPropHolder(String controlName)
            {
                m_controlName = controlName;
                // Both holders are created at once with the same name, so neither field is null
                // unless it is changed later.
                m_objectProperties = new CSWProObjectPropHolder(controlName);
                m_positionProperties = new CSWProPositionPropHolder(controlName);
            }

            unsafe public void SetControlName(ATL.CStringW* objectName)
            {
                // new string copies the characters into a managed string, so m_controlName does
                // not depend on the native ATL string after this line.
                m_controlName = new string(Module1.GetString((ATL.CSimpleStringW*)objectName));

                // Each table's ControlName is updated so that both tables carry the same name as
                // m_controlName. A null holder is skipped.
                if (m_objectProperties != null)
                {
                    m_objectProperties.GetPropertyTable().ControlName = m_controlName;
                }
                if (m_positionProperties != null)
                {
                    m_positionProperties.GetPropertyTable().ControlName = m_controlName;
                }
            }

            unsafe public void CreateObjectPropertyTable(CSWProItem* pItem, String typeLibName)
            {
                m_typeLibName = typeLibName;
                m_objectProperties.CreatePropertyTable(pItem, typeLibName);
                m_objectProperties.GetPropertyTable();
            }

            public void CreatePositionPropertyTable()
            {
                m_positionProperties.CreatePropertyTable(m_controlName);
            }

            unsafe public void Update(CSWProItem *pItem)
            {
                // The position is taken from the item first, and only then are both tables
                // rebuilt. This way the rebuilt position table comes after the new position has
                // been applied.
                m_positionProperties.UpdateControlPosition(pItem);
                m_objectProperties.CreatePropertyTable(pItem, m_typeLibName);
                m_positionProperties.CreatePropertyTable(m_controlName);
            }

            unsafe public void UpdateControlPosition(CSWProItem* pItem)
            {
                m_positionProperties.UpdateControlPosition(pItem);
            }

            public void SetDocumentSize(ValueType docSize)
            {
                // Document size, DPI and measurement units go only to the position holder; the
                // object table is not involved.
                m_positionProperties.SetDocumentSize(docSize);
            }

            public void SetDPI(float dpiF)
            {
                m_positionProperties.SetDPI(dpiF);
            }
            public void SetMeasuremetUnits(RulerMeasurement measurement)
            {
                m_positionProperties.SetMeasuremetUnits(measurement);
            }

            public CSWProPositionPropHolder GetPositionPropHolder()
            {
                return m_positionProperties;
            }

            public CSWProObjectPropHolder GetObjectPropHolder()
            {
                return m_objectProperties;
            }

            public PropertyTable GetPositionPropTable()
            {
                return m_positionProperties.GetPropertyTable();
            }

            public PropertyTable GetObjectPropTable()
            {
                return m_objectProperties.GetPropertyTable();
            }

            /// <summary>
            /// The string overload below is chosen at compile time whenever the argument's static
            /// type is string. Both overloads forward to the object holder's SetProperty.
            /// </summary>
            public void SetControlProperty(String key, Object value)
            {
                m_objectProperties.SetProperty(key, value);
            }

            public void SetControlProperty(String key, string value)
            {
                m_objectProperties.SetProperty(key, value);
            }

            unsafe public void SetItemPositioning(CSWProItem* pItem)
            {
                m_positionProperties.SetItemPositioning(pItem);
            }

            /// <summary>
            /// Stored only on the position holder. This class keeps no copy of the value.
            /// </summary>
            public double AdjustedDACMovesBy
            {
                get {
                    return m_positionProperties.AdjustedDACMovesBy;
                }
                set {
                    m_positionProperties.AdjustedDACMovesBy = value;
                }
            }

            public string Name
            {
                get {
                    return m_controlName;
                }
            }

            /// <summary>
            /// Position-table counterpart of SetControlProperty. The key and value go to the
            /// position holder's SetProperty.
            /// </summary>
            public void SetPositioningProperty(String key, string value)
            {
                m_positionProperties.SetProperty(key, value);
            }

            unsafe public void SetControlProperties(CSWProItem* pItem)
            {
                m_objectProperties.SetControlProperties(pItem);
            }
        #region IDisposable Members

        /// <summary>
        /// A disposing call disposes both holders. The fields keep their references afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_objectProperties != null)
                {
                    m_objectProperties.Dispose();
                }
                if (m_positionProperties != null)
                {
                    m_positionProperties.Dispose();
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
