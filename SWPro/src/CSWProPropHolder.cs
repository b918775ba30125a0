/*
 * Abstract base that owns one PropertyTable for a drawn object and provides helpers that turn
 * single values into PropertySpec rows for a property grid. Each Create...PropertySpec helper
 * translates the display name when translation is enabled, hands back the new spec through its ref
 * parameter and returns the raw value so the caller can keep it. The overloads that take a
 * tagVARIANT pointer read the value directly from the COM VARIANT's data area, and the other
 * overloads take a managed value. Derived classes choose the rows in CreatePropertyTable and apply
 * grid edits in SetProperty, while Keys and the indexer read the table's hashtable.
 */
using System;
using PropertyClasses;
using SWProEnums;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

//This class is base class for containing the PropertyTable for the SWP Object.  
//It contains a Property Table and processes the change of property value events from the Property Table.

abstract class CSWProPropHolder : IDisposable
{
        /// <summary>
        /// Created in the constructor and released in Dispose(bool). Keys and the indexer use it
        /// without a null check.
        /// </summary>
        protected PropertyTable m_propTable;

        /// <summary>
        /// Implemented by derived classes to add the rows for one object. Each helper below passes
        /// its own controlName argument to every PropertySpec it builds.
        /// </summary>
        public abstract void CreatePropertyTable(String controlName);

        /// <summary>
        /// Called with the table that raised a value change and the event arguments for that
        /// change. Derived classes apply the new value to their object here.
        /// </summary>
        unsafe protected abstract bool SetProperty(PropertyTable sender, PropertySpecEventArgs e);

        public CSWProPropHolder(String controlName)
        {
            m_propTable = null;
            // The table is named after the control when it is created.
            // CSWProControlPropHolder.SetControlName can rename it later through its ControlName
            // property.
            m_propTable = new PropertyTable(controlName);
            m_propTable.SetValue += delegate(object sender, PropertySpecEventArgs e) { SetProperty((PropertyTable)sender, e); };
        }

        public PropertyTable GetPropertyTable()
        {
            return m_propTable;
        }

        /// <summary>
        /// Sets a property from outside the grid, such as a value read back from a document file. A
        /// text is read as the type of the property's current value, and the numeric properties take
        /// a comma as their decimal point too.
        /// </summary>
        public void SetProperty(string key, object value)
        {
            object current = m_propTable[key];
            string text = value as string;
            if (text != null && current != null && !(current is string))
            {
                if (CheckKeyName4ComaConversion(key))
                {
                    text = text.Replace(',', '.');
                }
                Type type = current.GetType();
                value = type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            m_propTable[key] = value;
        }

        /// <summary>
        /// Adds the row of one property under its translated name. The property keeps the value it
        /// holds, else it takes defaultValue, as a value of the row's type.
        /// </summary>
        protected void AddRow(String controlName, String key, Type type, String helpString, object defaultValue)
        {
            PropertySpec spec = null;
            object value = m_propTable[key] ?? defaultValue;
            if (type.IsEnum)
            {
                value = Enum.ToObject(type, Convert.ToInt32(value));
                CreateEnumPropertySpec(controlName, key, type, helpString, Convert.ToInt32(value), ref spec);
            }
            else if (type == typeof(float))
            {
                value = Convert.ToSingle(value);
                CreateSinglePropertySpec(controlName, key, helpString, (ValueType)value, ref spec);
            }
            else if (type == typeof(int))
            {
                CreateInt32PropertySpec(controlName, key, helpString, Convert.ToInt32(value), ref spec);
            }
            else
            {
                spec = new PropertySpec(Translator.IsTranslationEnabled() ? Translator.Translate(key) : key, type, controlName, helpString, value);
            }
            m_propTable.Properties.Add(spec);
            m_propTable[key] = value;
        }

        /// <summary>
        /// Tells whether key is one of the fixed list of property names below, all of which are
        /// numeric or measurement properties.
        /// </summary>
        public bool CheckKeyName4ComaConversion(string key)
        {
            // A whole entry of this comma-separated text: "Position X" is one, "Font" is not.
            return Array.IndexOf("Length, FontHeight, ArrayYOffset, ArrayXOffset, Angle, FillLineWidth, FillLineAngle, FillDistance, FillCrossAngle, FillDistance, FillCrossAngle, Flatness, TextOutline, CharSpace, LineSpace, CharWidth, Power (%), Step Size, Height, Position X, Position Y, Width, StartAngle, OutLineWidth, ShapeStartAngle, ShapeEndAngle, CornerRadius, ModuleWidth, QuietZoneWidth, ModuleWidthReduction, TextDistance, RowsHeight".Split(new string[] { ", " }, StringSplitOptions.None), key) >= 0;
        }

        public virtual ICollection Keys {
            get {
        		return m_propTable.GetHashtable.Keys;
            }
        }

        /// <summary>
        /// IndexerName gives the indexer the member name Value instead of the default Item, for
        /// callers that use the member by name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Value")]
        public virtual object this[object key] {
                get { return m_propTable.GetHashtable[key]; }
        }

        /// <summary>
        /// propVal must box a float. The row type comes from propVal.GetType(), and the final
        /// unboxing cast throws InvalidCastException for any other boxed type, such as a double. By
        /// then propSpec has already been assigned.
        /// </summary>
        protected float CreateSinglePropertySpec(String controlName, String propName, String helpString, ValueType propVal, ref PropertySpec propSpec)
        {
            if (Translator.IsTranslationEnabled())
            {
                if (Translator.IsTranslationEnabled())
                {
                    // Only the displayed name is translated. The value, the type and the
                    // controlName of the row are unchanged.
                    propName = Translator.Translate(propName);
                }
            }
            propSpec = new PropertySpec(propName, propVal.GetType(), controlName, helpString, propVal);
            return (float)propVal;
        }

        /// <summary>
        /// Does the same job as the managed overload, but reads the float from a VARIANT.
        /// </summary>
        unsafe protected float CreateSinglePropertySpec(String controlName, String propName, String helpString, tagVARIANT* propVal, ref PropertySpec propSpec)
        {
            // The VARIANT value union starts 8 bytes in, after the 2-byte type tag and three
            // reserved 2-byte words. The type tag is not read here, so the caller must pass a
            // VARIANT that holds a 4-byte float (VT_R4).
            float value = *((float*)((byte*)propVal + 8));

            if (Translator.IsTranslationEnabled())
            {
                if (Translator.IsTranslationEnabled())
                {
                    propName = Translator.Translate(propName);
                }
            }
            // Boxing the float local makes typeof(float) the row type, whatever the VARIANT holds.
            propSpec = new PropertySpec(propName, value.GetType(), controlName, helpString, value);
            return value;
        }

        /// <summary>
        /// Integer counterpart of the float helpers. The row type is always int, because it comes
        /// from an int.
        /// </summary>
        protected int CreateInt32PropertySpec(String controlName, String propName, String helpString, int propVal, ref PropertySpec propSpec)
        {
            if (Translator.IsTranslationEnabled())
            {
                if (Translator.IsTranslationEnabled())
                {
                    propName = Translator.Translate(propName);
                }
            }
            propSpec = new PropertySpec(propName, propVal.GetType(), controlName, helpString, propVal);
            return propVal;
        }

        unsafe protected int CreateInt32PropertySpec(String controlName, String propName, String helpString, tagVARIANT *propVal, ref PropertySpec propSpec)
        {
            // Reads 4 bytes at offset 8 as an int, so the VARIANT must hold a 32-bit integer such
            // as VT_I4.
            int value = *((int*)((byte*)propVal + 8));

            if (Translator.IsTranslationEnabled())
            {
                if (Translator.IsTranslationEnabled())
                {
                    propName = Translator.Translate(propName);
                }
            }
            propSpec = new PropertySpec(propName, value.GetType(), controlName, helpString, value);
            return value;
        }
        /// <summary>
        /// Builds a row that is typed as the given enum type, while its value stays a boxed int.
        /// Unlike the VARIANT overload below, this overload keeps the caller's type even when
        /// translation is enabled.
        /// </summary>
        protected Object CreateEnumPropertySpec(String controlName, String propName, Type type, String helpString, int propVal, ref PropertySpec propSpec)
        {
            object obj = Activator.CreateInstance(type);
            // The value is the boxed int itself, not an instance of the enum. The same boxed
            // object is stored in the spec and returned.
            Object value = propVal;

            if (Translator.IsTranslationEnabled())
            {
                if (Translator.IsTranslationEnabled())
                {
                    propName = Translator.Translate(propName);
                }
            }

            propSpec = new PropertySpec(propName, type, controlName, helpString, value);

            return value;
        }

        /// <summary>
        /// With translation enabled, known enum type names are replaced by their proxy enum types.
        /// The row then carries the proxy type, while the int value read from the VARIANT stays the
        /// same.
        /// </summary>
        unsafe protected Object CreateEnumPropertySpec(String controlName, String propName, Type type, String helpString, tagVARIANT *propVal, ref PropertySpec propSpec)
        {
            object obj = Activator.CreateInstance(type);
            // The enum value is read as a 32-bit int from the VARIANT data area at offset 8.
            Object value = *((int*)((byte*)propVal + 8));

            if (Translator.IsTranslationEnabled())
            {
                if (Translator.IsTranslationEnabled())
                {
                    propName = Translator.Translate(propName);
                }
                if (Translator.IsTranslationEnabled())
                {
                    // Each level compares one type name with CompareTo. The first name that
                    // matches selects its proxy, and a name that matches none keeps the original
                    // type. For example, a type named _txtalignment fails the first twelve
                    // comparisons and becomes EnumTxtAlignmentProxy.
                    if (type.Name.CompareTo("_fillstyle") != 0)
                    {
                        if (type.Name.CompareTo("_outlinestyle") != 0)
                        {
                            if (type.Name.CompareTo("_axesstyle") != 0)
                            {
                                if (type.Name.CompareTo("_txtfontstyle") != 0)
                                {
                                    if (type.Name.CompareTo("_sernumdigits") != 0)
                                    {
                                        if (type.Name.CompareTo("_sernumtypes") != 0)
                                        {
                                            if (type.Name.CompareTo("_serialdirection") != 0)
                                            {
                                                if (type.Name.CompareTo("_autodatepos") != 0)
                                                {
                                                    if (type.Name.CompareTo("_data_type") != 0)
                                                    {
                                                        if (type.Name.CompareTo("_txtdirection") != 0)
                                                        {
                                                            if (type.Name.CompareTo("_textplacement") != 0)
                                                            {
                                                                if (type.Name.CompareTo("_rotateangle") != 0)
                                                                {
                                                                    if (type.Name.CompareTo("_txtalignment") != 0)
                                                                    {
                                                                        if (type.Name.CompareTo("_datamatrixcodeformat") != 0)
                                                                        {
                                                                            if (type.Name.CompareTo("_shapestyle") != 0)
                                                                            {
                                                                                if (type.Name.CompareTo("_pdf417errorcorection") != 0)
                                                                                {
                                                                                    if (type.Name.CompareTo("_displayquality") != 0)
                                                                                    {
                                                                                        if (type.Name.CompareTo("_datamatrixsizes") != 0)
                                                                                        {
                                                                                            // This is the last of the nineteen names, so it is
                                                                                            // tested with == 0 and has no else branch. Any other
                                                                                            // type name falls through unchanged.
                                                                                            if (type.Name.CompareTo("_qrcodeversion") == 0)
                                                                                            {
                                                                                                type = typeof(EnumQRCodeSizesProxy);
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            type = typeof(EnumDataMatrixSizesProxy);
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        type = typeof(EnumDisplayQualityProxy);
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    type = typeof(EnumPdf417ErrorCorectionProxy);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                type = typeof(EnumShapeStyleProxy);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            type = typeof(EnumDataMatrixCodeFormatProxy);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        type = typeof(EnumTxtAlignmentProxy);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    type = typeof(EnumRotateAngleProxy);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                type = typeof(EnumTxtPlacementProxy);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            type = typeof(EnumTxtDirectionProxy);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        type = typeof(EnumDataTypeProxy);
                                                    }
                                                }
                                                else
                                                {
                                                    type = typeof(EnumAutoDateProxy);
                                                }
                                            }
                                            else
                                            {
                                                type = typeof(EnumSerialDirectionProxy);
                                            }
                                        }
                                        else
                                        {
                                            type = typeof(EnumSerNumTypesProxy);
                                        }
                                    }
                                    else
                                    {
                                        type = typeof(EnumSerNumDigitsProxy);
                                    }
                                }
                                else
                                {
                                    type = typeof(EnumTxtFontStylesProxy);
                                }
                            }
                            else
                            {
                                type = typeof(EnumAxesStylesProxy);
                            }
                        }
                        else
                        {
                            type = typeof(EnumOutlineStylesProxy);
                        }
                    }
                    else
                    {
                        type = typeof(EnumFillStylesProxy);
                    }
                }
            }
            // With translation off, type is still the caller's enum type.
            propSpec = new PropertySpec(propName, type, controlName, helpString, value);
            return value;
        }

        /// <summary>
        /// Reads the VARIANT data area as a 16-bit VARIANT_BOOL, so the VARIANT must hold VT_BOOL.
        /// </summary>
        unsafe protected ValueType CreateBoolPropertySpec(String objName, String propName, String helpString, tagVARIANT *propVal, ref PropertySpec propSpec)
        {
            bool isSet;
            // Any nonzero value counts as true, not only -1.
            if (*((short*)((byte*)propVal + 8)) == 0) {
                isSet = false;
            }
            else {
                isSet = true;
            }
            bool value = isSet;

            if (Translator.IsTranslationEnabled())
            {
                if (Translator.IsTranslationEnabled())
                {
                    propName = Translator.Translate(propName);
                }
            }

            // With translation enabled, the row is typed as EnumBoolProxy but its value stays a
            // plain bool. Otherwise the row is typed bool.
            if (Translator.IsTranslationEnabled())
            {
                propSpec = new PropertySpec(propName, typeof(EnumBoolProxy), objName, helpString, value);
            }
            else 
            {
                propSpec = new PropertySpec(propName, value.GetType(), objName, helpString, value);
            }
            // Both branches return the same boxed bool.
            return value;
        }


        #region IDisposable Members

        /// <summary>
        /// Only a disposing call releases the table. The table is disposed only if it implements
        /// IDisposable, and m_propTable keeps its reference afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                IDisposable disposable;

                if (m_propTable != null)
                {
                    disposable = m_propTable as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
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
