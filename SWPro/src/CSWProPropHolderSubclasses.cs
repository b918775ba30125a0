/*
 * Three property holders each lay out a grid table of a control's properties and give typed access
 * to its values. The marking holder keeps fixed marking rows plus a raster-only flag kept beside
 * the table. The object holder builds its rows from whatever keys the table already holds and
 * hands the values back to a native item. The position holder stores positions and sizes in
 * document pixels and converts them to and from the ruler's unit using the DPI set on it. While
 * translation is enabled, enumerated rows are typed with their MLang counterparts, and some
 * getters parse the stored text back into the plain enumeration.
 */
using System.Collections;
using PropertyClasses;

internal partial class CSWProMarkingPropHolder : CSWProPropHolder
{
    /// <summary>
    /// Raster-only flag kept outside the property table; SetRasterOnly stores it and IsRasterOnly
    /// returns it as given, 0 until it is first set.
    /// </summary>
    protected int m_RasterOnly;

    public CSWProMarkingPropHolder(string controlName) :
        base(controlName)
    {
        return;
    }

    /// <summary>
    /// Lays out the rows the getters below read. A property keeps its value when the table is laid
    /// out again; while translation is enabled the enumerations are shown through their MLang types.
    /// </summary>
    public override void CreatePropertyTable(string controlName)
    {
        bool translated = Translator.IsTranslationEnabled();

        m_propTable.Properties.Clear();
        // Each enumerated row picks its type when the table is laid out, so a table built with
        // translation on holds MLang-typed values, and the getters below test the same switch to
        // read them back.
        AddRow(controlName, "Marking Type", translated ? typeof(MarkingMLangType) : typeof(MarkingType),
            "How the object is marked.", MarkingType.Vector);
        AddRow(controlName, "Speed", typeof(int), "Marking speed.", 100);
        AddRow(controlName, "Speed Units", translated ? typeof(SpeedUnitsMLang) : typeof(SpeedUnits),
            "Unit of the marking speed.", SpeedUnits.PercentOfMaxSpeed);
        AddRow(controlName, "Power (%)", typeof(float), "Laser power.", 100f);
        AddRow(controlName, "Passes", typeof(int), "Number of passes.", 1);
        AddRow(controlName, "Pulses", typeof(int), "Number of pulses.", 1);
        AddRow(controlName, "Step Size", typeof(float), "Step between the raster lines.", 0.1f);
        AddRow(controlName, "First Pulse Suppression Type",
            translated ? typeof(FPS.FirstPulseSuppressionMLangType) : typeof(FPS.FirstPulseSuppressionType),
            "Suppression of the first pulses.", FPS.FirstPulseSuppressionType.Off);
        return;
    }

    /// <summary>
    /// The table already holds the new value, and the getters read it from there.
    /// </summary>
    protected override unsafe bool SetProperty(PropertyTable sender, PropertySpecEventArgs e)
    {
        return true;
    }

    /// <summary>
    /// The unboxing cast needs the stored object to be a boxed float, as the row's default 100f is;
    /// a boxed int or double would throw InvalidCastException.
    /// </summary>
    public float GetCurrent()
    {
        return (float)m_propTable["Power (%)"];
    }

    public FPS.FirstPulseSuppressionType GetFirstPulseSuppressionType()
    {
        string key = "First Pulse Suppression Type";

        // With translation on, the stored value's text is parsed as a
        // FirstPulseSuppressionMLangType name and the result is converted by number, so both
        // enumerations have to give each member the same value.
        if (Translator.IsTranslationEnabled())
        {
            return (FPS.FirstPulseSuppressionType)(FPS.FirstPulseSuppressionMLangType)System.Enum.Parse(
                typeof(FPS.FirstPulseSuppressionMLangType), m_propTable[key].ToString());
        }
        else
        {
            return (FPS.FirstPulseSuppressionType)m_propTable[key];
        }
    }

    public MarkingType GetMarkingType()
    {
        string key = "Marking Type";
        MarkingType markingType;

        // With translation on, the stored text is parsed against MarkingType itself, not its MLang
        // type, so the read succeeds only when that text is also a MarkingType member name or a
        // number; otherwise Enum.Parse throws ArgumentException.
        if (Translator.IsTranslationEnabled())
        {
            markingType = (MarkingType)System.Enum.Parse(
                typeof(MarkingType), m_propTable[key].ToString());
        }
        else
        {
            markingType = (MarkingType)m_propTable[key];
        }
        return markingType;
    }

    public int GetPasses()
    {
        return (int)m_propTable["Passes"];
    }

    public int GetPulses()
    {
        return (int)m_propTable["Pulses"];
    }

    public int GetSpeed()
    {
        int speed;
        speed = (int)m_propTable["Speed"];
        // Speeds below 2 are raised to 2: a stored 0 or 1 returns 2, while 5 returns 5. The table
        // keeps the value as entered; only the returned speed is clamped.
        if (speed < 2)
        {
            speed = 2;
        }
        return speed;
    }

    /// <summary>
    /// Parses by text whether or not translation is on, so an MLang value is accepted only if its
    /// name also names a SpeedUnits member.
    /// </summary>
    public SpeedUnits GetSpeedUnits()
    {
        return (SpeedUnits)System.Enum.Parse(typeof(SpeedUnits),
            m_propTable["Speed Units"].ToString());
    }

    public float GetStepSize()
    {
        return (float)m_propTable["Step Size"];
    }

    public void SetRasterOnly(int rasterOn)
    {
        m_RasterOnly = rasterOn;
        return;
    }

    public int IsRasterOnly()
    {
        return m_RasterOnly;
    }

    /// <summary>
    /// Replaces the row's whole attribute set with a single ReadOnlyAttribute, so any other
    /// attributes the row carried are dropped both when enabling and when disabling.
    /// </summary>
    public void EnableProperty(int index, bool enable)
    {
        PropertySpec spec;
        System.Attribute[] readOnlyAttributes;
        System.Attribute[] editableAttributes;

        spec = m_propTable.Properties[index];
        if (enable)
        {
            editableAttributes = new System.Attribute[1];
            editableAttributes[0] = System.ComponentModel.ReadOnlyAttribute.No;
            spec.Attributes = editableAttributes;
        }
        else
        {
            readOnlyAttributes = new System.Attribute[1];
            readOnlyAttributes[0] = System.ComponentModel.ReadOnlyAttribute.Yes;
            spec.Attributes = readOnlyAttributes;
        }
        return;
    }

    /// <summary>
    /// Holds nothing of its own to release: both branches pass the flag on to the base class, and
    /// the finally runs base.Dispose(true) whatever the empty try block does.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
        return;
    }
}

internal partial class CSWProObjectPropHolder : CSWProPropHolder
{
    protected bool m_delegateAssociated;

    public CSWProObjectPropHolder(string controlName) :
        base(controlName)
    {
        m_delegateAssociated = false;
        return;
    }

    /// <summary>
    /// Lays out a row for every property the control holds, in the order of their names.
    /// </summary>
    public override void CreatePropertyTable(string controlName)
    {
        // Keys are copied and sorted with the default comparer, so rows appear in name order;
        // every key must be a string or the foreach cast throws InvalidCastException.
        ArrayList keys = new ArrayList(Keys);
        keys.Sort();
        m_propTable.Properties.Clear();
        foreach (string key in keys)
        {
            // Each row takes the runtime type of its stored value and uses the key both as its
            // name and as its description; a null value throws NullReferenceException at GetType.
            object value = m_propTable[key];
            AddRow(controlName, key, value.GetType(), key, value);
        }
        return;
    }

    /// <summary>
    /// The rows of the control that the item holds, named after the item.
    /// </summary>
    public unsafe void CreatePropertyTable(CSWProItem* pItem, string typeLibName)
    {
        // The control name is a wide string held inside the native item, copied into a managed
        // string up to its first null character.
        CreatePropertyTable(new string(Module1.GetString((ATL.CSimpleStringT_wchar_t_1*)&pItem->field_0x150)));
        return;
    }

    /// <summary>
    /// The table already holds the new value; SetControlProperties hands the values to the control.
    /// </summary>
    protected override unsafe bool SetProperty(PropertyTable sender, PropertySpecEventArgs e)
    {
        return true;
    }

    protected unsafe bool CreateBoolPropertySpec(string objName, string propName,
        string helpString, tagVARIANT* propVal,
        ref PropertyClasses.PropertySpec propSpec)
    {
        int flag;
        bool value;

        // Reads the 16-bit field at byte 8 of the VARIANT, where its data begins; any nonzero
        // value counts as true and zero as false.
        if (0 == *(short*)((byte*)propVal + 8))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        value = flag != 0;
        // With translation on, the spec is typed as EnumBoolProxy while its value stays a plain
        // bool; the same bool is returned to the caller in both cases.
        if (Translator.IsTranslationEnabled())
        {
            propSpec = new PropertyClasses.PropertySpec(propName, typeof(PropertyClasses.EnumBoolProxy),
                objName, helpString, value);
        }
        else
        {
            propSpec = new PropertyClasses.PropertySpec(propName, value.GetType(), objName,
                helpString, value);
        }
        return value;
    }

    protected unsafe string CreateStringPropertySpec(string objName, string propName,
        string helpString, tagVARIANT* propVal, ref PropertyClasses.PropertySpec propSpec)
    {
        string value;

        // Treats byte 8 of the VARIANT as a pointer to wide text and copies it up to the first
        // null character, so anything after an embedded null is not kept.
        value = new string(*(char**)((byte*)propVal + 8));
        propSpec = new PropertyClasses.PropertySpec(propName, value.GetType(),
            objName, helpString, value);
        return value;
    }

    protected System.Type GetEnum(string typeLibName, string typeName)
    {
        int index;
        System.Type type;
        System.Type[] types;
        System.Type result = null;

        // Assembly.Load throws if the named assembly cannot be found; the scan then returns the
        // first enum whose simple name equals typeName, ignoring namespaces, or null when none
        // matches, including when the assembly has no types.
        types = System.Reflection.Assembly.Load(typeLibName).GetTypes();
        index = 0;
        if (0 < types.Length)
        {
            do
            {
                type = types[index];
                if (type.IsEnum && type.Name == typeName)
                {
                    result = type;
                    break;
                }
                index = index + 1;
            }
            while (index < types.Length);
        }
        return result;
    }

    public unsafe void SetControlProperties(CSWProItem* pItem)
    {
        int index;
        object[] keyArray;
        object key;
        object value;
        int count;

        ICollection keys;

        keys = Keys;
        count = keys.Count;
        if (count != 0)
        {
            // Keys are copied to an array first, so the loop walks a fixed snapshot even if
            // SetControlProperty changes the collection; the order is the collection's own, not
            // the sorted order CreatePropertyTable uses.
            keyArray = new object[count];
            keys.CopyTo(keyArray, 0);
            index = 0;
            if (0 < keyArray.Length)
            {
                do
                {
                    key = keyArray[index];
                    // Values are looked up by the key's text and passed to the native item one at
                    // a time.
                    value = m_propTable[key.ToString()];
                    SetControlProperty(pItem, key, value);
                    index = index + 1;
                }
                while (index < keyArray.Length);
            }
        }
        return;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
        return;
    }
}

internal partial class CSWProPositionPropHolder : CSWProPropHolder
{
    /// <summary>
    /// Divisor applied last in MeasureUnits2DACNumbers; it starts at 0 and must be set through
    /// AdjustedDACMovesBy first, or the division yields infinity or NaN instead of throwing.
    /// </summary>
    private double m_adjustedDACMovesBy;
    protected System.ValueType m_docSize;
    /// <summary>
    /// Dots per inch used by every conversion between pixels and measure units; 0 until SetDPI is
    /// called, which makes those conversions give infinity or NaN.
    /// </summary>
    protected float m_dpiF;
    /// <summary>
    /// Ruler unit that selects the conversion and the display precision: value 0, rulerInch, or any
    /// other value, which leaves numbers unchanged.
    /// </summary>
    protected SWProEnums.RulerMeasurement m_measurement;

    /// <summary>
    /// The properties that the table holds in document pixels and the grid shows in measure units.
    /// </summary>
    private static readonly string[] m_pixelKeys = { "Position X", "Position Y", "Width", "Height" };

    public CSWProPositionPropHolder(string controlName) :
        base(controlName)
    {
        // Whenever the table raises GetValue, OnGetValue converts the four pixel keys to measure
        // units; the stored values themselves stay in pixels.
        m_propTable.GetValue += new PropertySpecEventHandler(OnGetValue);
        return;
    }

    public override void CreatePropertyTable(string controlName)
    {
        bool translated = Translator.IsTranslationEnabled();

        m_propTable.Properties.Clear();
        // Position X, Position Y, Width and Height start at 0 pixels; Position Z is not in
        // m_pixelKeys, so it is shown and stored without conversion.
        AddRow(controlName, "Position X", typeof(float), "Horizontal position.", 0f);
        AddRow(controlName, "Position Y", typeof(float), "Vertical position.", 0f);
        AddRow(controlName, "Width", typeof(float), "Width of the object.", 0f);
        AddRow(controlName, "Height", typeof(float), "Height of the object.", 0f);
        AddRow(controlName, "Align X", translated ? typeof(HA.HorizontalAlignmentMLang) : typeof(HA.HorizontalAlignment),
            "Horizontal alignment.", HA.HorizontalAlignment.Left);
        AddRow(controlName, "Align Y", translated ? typeof(VA.VerticalAlignmentMLang) : typeof(VA.VerticalAlignment),
            "Vertical alignment.", VA.VerticalAlignment.Top);
        AddRow(controlName, "Position Z", typeof(float), "Height of the Z axis.", 0f);
        AddRow(controlName, "Z Movement", translated ? typeof(ZMOVEMENT.ZMovementMLang) : typeof(ZMOVEMENT.ZMovement),
            "Absolute or relative Z movement.", ZMOVEMENT.ZMovement.Absolute);
        return;
    }

    /// <summary>
    /// A position or size typed in measure units is kept in document pixels.
    /// </summary>
    protected override unsafe bool SetProperty(PropertyTable sender, PropertySpecEventArgs e)
    {
        // The key is found from the row's display name, and the cast needs e.Value to be a boxed
        // float. At 300 DPI in inches, a typed 1.5 is stored as 450; other rows are left as the
        // table set them.
        string key = sender.KeyOf(e.Property.Name);
        if (System.Array.IndexOf(m_pixelKeys, key) >= 0)
        {
            sender[key] = MeasureUnits2DocPixels((float)e.Value);
        }
        return true;
    }

    private void OnGetValue(object sender, PropertySpecEventArgs e)
    {
        if (System.Array.IndexOf(m_pixelKeys, m_propTable.KeyOf(e.Property.Name)) >= 0)
        {
            // Rounds to GetPrecision digits with Math.Round's default round-half-to-even; 450
            // pixels at 300 DPI shows as 1.5 in inches and as 38.1 for measurement 0.
            e.Value = (float)System.Math.Round(DocPixels2MeasureUnits((float)e.Value), GetPrecision());
        }
        return;
    }

    public unsafe void UpdateControlPosition(CSWProItem* pItem)
    {
        // Takes left and top as the position and right minus left, bottom minus top as the size,
        // so left 10 and right 60 give width 50. The setters write through the table's indexer
        // with no unit conversion of their own.
        CRectFloat* position = &pItem->_position;
        SetPositionX(position->left);
        SetPositionY(position->top);
        SetWidth(position->right - position->left);
        SetHeight(position->bottom - position->top);
        return;
    }

    public void SetMeasuremetUnits(SWProEnums.RulerMeasurement measurement)
    {
        // Only the unit changes; stored pixels stay as they are, so switching units alters what
        // the grid shows, not the stored positions.
        m_measurement = measurement;
        return;
    }

    public void SetPositionX(float posX)
    {
        m_propTable["Position X"] = posX;
        return;
    }

    public void SetPositionY(float posY)
    {
        m_propTable["Position Y"] = posY;
        return;
    }

    public void SetPositionZ(float posZ)
    {
        m_propTable["Position Z"] = posZ;
        return;
    }

    public void SetHeight(float height)
    {
        m_propTable["Height"] = height;
        return;
    }

    public void SetWidth(float width)
    {
        m_propTable["Width"] = width;
        return;
    }

    public HA.HorizontalAlignment GetAlignmentX()
    {
        return (HA.HorizontalAlignment)m_propTable["Align X"];
    }

    public VA.VerticalAlignment GetAlignmentY()
    {
        return (VA.VerticalAlignment)m_propTable["Align Y"];
    }

    public ZMOVEMENT.ZMovement GetMovementZ()
    {
        return (ZMOVEMENT.ZMovement)m_propTable["Z Movement"];
    }

    public float GetPositionX()
    {
        return (float)m_propTable["Position X"];
    }

    public float GetPositionY()
    {
        return (float)m_propTable["Position Y"];
    }

    public float GetPositionZ()
    {
        return (float)m_propTable["Position Z"];
    }

    public float GetHeight()
    {
        return (float)m_propTable["Height"];
    }

    public float GetWidth()
    {
        return (float)m_propTable["Width"];
    }

    public void SetDocumentSize(System.ValueType docSize)
    {
        m_docSize = docSize;
        return;
    }

    public void SetDPI(float dpiF)
    {
        m_dpiF = dpiF;
        return;
    }

    public int GetPrecision()
    {
        int precision;

        precision = 0;
        // Decimal digits for displayed values: 3 for measurement 0, 4 for inches, and 0 for any
        // other unit, which rounds the display to whole numbers.
        if (m_measurement != 0)
        {
            if (m_measurement == SWProEnums.RulerMeasurement.rulerInch)
            {
                precision = 4;
            }
        }
        else
        {
            precision = 3;
        }
        return precision;
    }

    public double AdjustedDACMovesBy
    {
        get
        {
            return m_adjustedDACMovesBy;
        }
        set
        {
            m_adjustedDACMovesBy = value;
            return;
        }
    }

    protected float DocPixels2MeasureUnits(float units)
    {
        float result;

        result = units;
        // Inches divide by DPI; measurement 0 divides by the float factor dpi*100/254 and
        // multiplies by 10, which comes to pixels*25.4/dpi. At 300 DPI, 300 pixels give 1 inch or
        // 25.4; other units return the input.
        if (m_measurement != 0)
        {
            if (m_measurement == SWProEnums.RulerMeasurement.rulerInch)
            {
                result = (float)((double)units / (double)m_dpiF);
            }
        }
        else
        {
            result = (float)((double)units / (double)(float)(m_dpiF * 100.0 / 254.0)) * 10f;
        }
        return result;
    }

    protected float MeasureUnits2DocPixels(float units)
    {
        float result;

        // Inverse of DocPixels2MeasureUnits: at 254 DPI, 5 at measurement 0 becomes
        // 254*100/254*5/10 = 50 pixels, and 1 inch becomes 254. The factor is rounded to float, so
        // a round trip can differ in the last bits.
        result = units;
        if (m_measurement != 0)
        {
            if (m_measurement == SWProEnums.RulerMeasurement.rulerInch)
            {
                result = (float)((double)m_dpiF * (double)units);
            }
        }
        else
        {
            result = (float)((double)(float)(m_dpiF * 100.0 / 254.0) * (double)units) / 10f;
        }
        return result;
    }

    protected float MeasureUnits2DACNumbers(float units)
    {
        float result;

        result = units;
        // Scales first to thousandths of the measurement-0 unit (an inch times 25400 is 25.4 times
        // 1000), then divides by AdjustedDACMovesBy; with a divisor of 0.5, 2 at measurement 0
        // gives 4000 and 0.1 inch gives 5080. Other units skip the scaling.
        switch (m_measurement)
        {
            case 0:
            {
                result = (float)((double)units * 1000.0);
                break;
            }
            case SWProEnums.RulerMeasurement.rulerInch:
            {
                result = units * 25400f;
                break;
            }
        }
        return (float)((double)result / (double)(float)m_adjustedDACMovesBy);
    }

    public unsafe void SetItemPositioning(CSWProItem* pItem)
    {
        float positionX;
        float positionY;
        float width;
        float height;
        // The reverse of UpdateControlPosition: the four stored pixel values go back to the native
        // item unconverted, with 0 as the last argument.
        height = (float)m_propTable["Height"];
        width = (float)m_propTable["Width"];
        positionY = (float)m_propTable["Position Y"];
        positionX = (float)m_propTable["Position X"];
        Module1.SetItemPosition(pItem, positionX, positionY, width, height, 0);
        return;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
        return;
    }
}
