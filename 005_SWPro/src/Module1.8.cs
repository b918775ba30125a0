using System.Collections;
using PropertyClasses;

internal partial class CSWProMarkingPropHolder : CSWProPropHolder
{
    protected int m_RasterOnly;

    public float GetCurrent()
    {
        float current;
        string key = "Power (%)";
        current = (float)m_propTable[key];
        return current;
    }

    public FPS.FirstPulseSuppressionType GetFirstPulseSuppressionType()
    {
        string key = "First Pulse Suppression Type";

        if (Translator.IsTranslationEnabled())
        {
            return (FPS.FirstPulseSuppressionType)(FPS.FirstPulseSuppressionMLangType)System.Enum.Parse(
                typeof(FPS.FirstPulseSuppressionMLangType), ((object)m_propTable[key]).ToString());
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

        if (Translator.IsTranslationEnabled())
        {
            markingType = (MarkingType)System.Enum.Parse(
                typeof(MarkingType), ((object)m_propTable[key]).ToString());
        }
        else
        {
            markingType = (MarkingType)m_propTable[key];
        }
        return markingType;
    }

    public int GetPasses()
    {
        string key = "Passes";
        return (int)m_propTable[key];
    }

    public int GetPulses()
    {
        string key = "Pulses";
        return (int)m_propTable[key];
    }

    public int GetSpeed()
    {
        int speed;
        string key = "Speed";
        speed = (int)m_propTable[key];
        if (speed < 2)
        {
            speed = 2;
        }
        return speed;
    }

    public SpeedUnits GetSpeedUnits()
    {
        string key = "Speed Units";

        return (SpeedUnits)System.Enum.Parse(typeof(SpeedUnits),
            ((object)m_propTable[key]).ToString());
    }

    public float GetStepSize()
    {
        float stepSize;
        string key = "Step Size";
        stepSize = (float)m_propTable[key];
        return stepSize;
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

    public void EnableProperty(int index, bool enable)
    {
        PropertySpec spec;
        System.Attribute[] readOnlyAttributes;
        System.Attribute[] editableAttributes;

        spec = m_propTable.Properties[index];
        if (enable == true)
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

    protected unsafe bool CreateBoolPropertySpec(string objName, string propName,
        string helpString, tagVARIANT* propVal,
        ref PropertyClasses.PropertySpec propSpec)
    {
        int flag;
        bool value;
        bool plainValue;

        if (0 == *(short*)((byte*)propVal + 8))
        {
            flag = 0;
        }
        else
        {
            flag = 1;
        }
        value = flag != 0;
        if (Translator.IsTranslationEnabled())
        {
            propSpec = new PropertyClasses.PropertySpec(propName, typeof(PropertyClasses.EnumBoolProxy),
                objName, helpString, value);
        }
        else
        {
            plainValue = value;
            propSpec = new PropertyClasses.PropertySpec(propName, plainValue.GetType(), objName,
                helpString, value);
        }
        return value;
    }

    protected unsafe string CreateStringPropertySpec(string objName, string propName,
        string helpString, tagVARIANT* propVal, ref PropertyClasses.PropertySpec propSpec)
    {
        string value;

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
            keyArray = new object[count];
            keys.CopyTo(keyArray, 0);
            index = 0;
            if (0 < keyArray.Length)
            {
                do
                {
                    key = keyArray[index];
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
    private double m_adjustedDACMovesBy;
    protected System.ValueType m_docSize;
    protected float m_dpiF;
    protected SWProEnums.RulerMeasurement m_measurement;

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
        string key = "Align X";
        return (HA.HorizontalAlignment)m_propTable[key];
    }

    public VA.VerticalAlignment GetAlignmentY()
    {
        string key = "Align Y";
        return (VA.VerticalAlignment)m_propTable[key];
    }

    public ZMOVEMENT.ZMovement GetMovementZ()
    {
        string key = "Z Movement";
        return (ZMOVEMENT.ZMovement)m_propTable[key];
    }

    public float GetPositionX()
    {
        float position;
        string key = "Position X";
        position = (float)m_propTable[key];
        return position;
    }

    public float GetPositionY()
    {
        float position;
        string key = "Position Y";
        position = (float)m_propTable[key];
        return position;
    }

    public float GetPositionZ()
    {
        float position;
        string key = "Position Z";
        position = (float)m_propTable[key];
        return position;
    }

    public float GetHeight()
    {
        float height;
        string key = "Height";
        height = (float)m_propTable[key];
        return height;
    }

    public float GetWidth()
    {
        float width;
        string key = "Width";
        width = (float)m_propTable[key];
        return width;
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
        SWProEnums.RulerMeasurement measurement;

        precision = 0;
        measurement = m_measurement;
        if (measurement != 0)
        {
            if (measurement == SWProEnums.RulerMeasurement.rulerInch)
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
        SWProEnums.RulerMeasurement measurement;

        result = units;
        measurement = m_measurement;
        if (measurement != 0)
        {
            if (measurement == SWProEnums.RulerMeasurement.rulerInch)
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
        SWProEnums.RulerMeasurement measurement;

        result = units;
        measurement = m_measurement;
        if (measurement != 0)
        {
            if (measurement == SWProEnums.RulerMeasurement.rulerInch)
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
        SWProEnums.RulerMeasurement measurement;

        result = units;
        measurement = m_measurement;
        switch (measurement)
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
        string positionXKey;
        float positionY;
        string positionYKey;
        float width;
        string widthKey;
        float height;
        string heightKey = "Height";
        height = (float)m_propTable[heightKey];
        widthKey = "Width";
        width = (float)m_propTable[widthKey];
        positionYKey = "Position Y";
        positionY = (float)m_propTable[positionYKey];
        positionXKey = "Position X";
        positionX = (float)m_propTable[positionXKey];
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
