/*
 * The document helper's members that write a marking object's controls into a document file and read
 * one control back: each control is a "Control<n>" element under "Controls", named by its Name
 * attribute, with its object properties as "ControlProperty<n>" elements under "ControlProperties" and
 * its positioning properties under "PositioningProperties" (WritePositioningProperties), each property a Key and a Value.
 */
using System.Xml;

internal unsafe partial class Module1
{
    /// <summary>
    /// Writes the controls of the marking object, in the order of its control names. A name without a
    /// holder of its own (the marking object's own name when its controls are other items) is no
    /// control: GetControlPropHolder then gives another control's holder.
    /// </summary>
    internal static void WriteControls(CSWProDocHelper* b, XmlDocument xmlDocument, XmlElement markingObjectElement, SWPro.MarkingObject markingObject)
    {
        XmlElement controls = xmlDocument.CreateElement("Controls");
        markingObjectElement.AppendChild(controls);
        int count = markingObject.Count;
        for (int i = 0; i < count; i++)
        {
            string name = markingObject.GetControlNameAt(i);
            CSWProControlPropHolder controlPropHolder = markingObject.GetControlPropHolder(name);
            if (controlPropHolder == null || controlPropHolder.Name != name)
            {
                continue;
            }
            XmlElement control = xmlDocument.CreateElement("Control" + i.ToString());
            controls.AppendChild(control);
            control.SetAttribute("Name", name);
            XmlElement controlProperties = xmlDocument.CreateElement("ControlProperties");
            control.AppendChild(controlProperties);
            CSWProObjectPropHolder objectPropHolder = controlPropHolder.GetObjectPropHolder();
            int number = 0;
            foreach (object key in objectPropHolder.Keys)
            {
                object value = objectPropHolder[key];
                XmlElement controlProperty = xmlDocument.CreateElement("ControlProperty" + number.ToString());
                controlProperties.AppendChild(controlProperty);
                controlProperty.SetAttribute("Key", key.ToString());
                // An enumeration as its number, as WriteMarkingProperties writes the marking properties.
                controlProperty.SetAttribute("Value", value.GetType().IsEnum ? ((int)value).ToString() : value.ToString());
                number = number + 1;
            }
            WritePositioningProperties(b, xmlDocument, control, controlPropHolder.GetPositionPropHolder());
        }
    }

    /// <summary>
    /// Reads one control back into the marking object: its holder with the object and positioning
    /// properties. The control's item is the native document's, so no item takes the values here; the
    /// holder keeps them. A control without a name, object or positioning properties raises
    /// XmlException.
    /// </summary>
    internal static void ReadControl(CSWProDocHelper* b, SWPro.MarkingObject pMarkingObject, XmlNode control)
    {
        XmlAttribute name = control.Attributes["Name"];
        if (name == null)
        {
            throw new XmlException();
        }
        CSWProControlPropHolder controlPropHolder = new CSWProControlPropHolder(name.Value);
        // The positioning rows first, so that a value read takes the type of its row.
        controlPropHolder.CreatePositionPropertyTable();
        ReadControlProperties(b, null, controlPropHolder, control.SelectSingleNode("ControlProperties"));
        ReadPositioningProperties(b, controlPropHolder, control.SelectSingleNode("PositioningProperties"));
        controlPropHolder.GetObjectPropHolder().CreatePropertyTable(name.Value);
        // The marking object's own name is its first control name already.
        if (name.Value != pMarkingObject.Name)
        {
            pMarkingObject.AddControl(name.Value);
        }
        pMarkingObject.AddControlProperties(controlPropHolder);
    }

    /// <summary>
    /// Reads one object property back into the control's holder; a property without its Key or its
    /// Value raises XmlException.
    /// </summary>
    internal static void ReadControlProperty(CSWProDocHelper* b, CSWProItem* pItem, CSWProControlPropHolder controlPropHolder, XmlNode propValue)
    {
        XmlAttribute key = propValue.Attributes["Key"];
        XmlAttribute value = propValue.Attributes["Value"];
        if (key == null || value == null)
        {
            throw new XmlException();
        }
        controlPropHolder.SetControlProperty(key.Value, value.Value);
    }

    /// <summary>
    /// The view that the document helper holds as an int, as the window it is (the view's CWnd part
    /// starts it).
    /// </summary>
    internal static CWnd* GetViewWindow(int view)
    {
        return (CWnd*)view;
    }
}
