/*
 * Stand-in for the native document's (CSWProDoc) side of its marking objects: the document makes
 * its helper (CSWProDocHelper: the view at 4, the GCHandles of two ArrayLists of marking objects at 8
 * and 12) and keeps it at 252; its save and open make the XML document, its MarkingObjects root and the
 * file, and the helper's native-compiled code (WriteMarkingObjects, ReadMarkingObjects) writes and reads the objects.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Xml;

internal unsafe partial class Module1
{
    /// <summary>
    /// Makes the document's helper over the view that shows the document.
    /// </summary>
    internal static CSWProDocHelper* CreateDocHelper(CSWProDoc* doc, CSWProView* view)
    {
        CSWProDocHelper* helper = (CSWProDocHelper*)@new(16u);
        *(int*)((nint)helper + 4) = (int)view;
        *(int*)((nint)helper + 8) = GCHandle.ToIntPtr(GCHandle.Alloc(new ArrayList())).ToInt32();
        *(int*)((nint)helper + 12) = GCHandle.ToIntPtr(GCHandle.Alloc(new ArrayList())).ToInt32();
        *(int*)((nint)doc + 252) = (int)helper;
        return helper;
    }

    /// <summary>
    /// Writes the document's marking objects into the file.
    /// </summary>
    internal static void SaveDocument(CSWProDoc* doc, string fileName)
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null));
        XmlElement markingObjects = xmlDocument.CreateElement("MarkingObjects");
        xmlDocument.AppendChild(markingObjects);
        WriteMarkingObjects(GetDocHelper(doc), xmlDocument, markingObjects);
        xmlDocument.Save(fileName);
        SetModifiedFlag((CDocument*)doc, 0);
        MainFrame.Report("Document saved: " + fileName);
    }

    /// <summary>
    /// Replaces the document's marking objects with those of the file; a file that is no XML, or a
    /// node the helper cannot read, raises XmlException.
    /// </summary>
    internal static void OpenDocument(CSWProDoc* doc, string fileName)
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.Load(fileName);
        GetMarkingObjects(GetDocHelper(doc)).Clear();
        ReadMarkingObjects(GetDocHelper(doc), xmlDocument.DocumentElement);
        SetModifiedFlag((CDocument*)doc, 0);
        MainFrame.Report("Document opened: " + fileName);
    }
}
