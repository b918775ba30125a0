/*
 * The program's own helpers that its managed classes call on the native side: an item's position
 * set from the positioning table, the characters of an ATL string as the managed code reads them,
 * the marking objects of the active document, and the object tree's events acted on in the view.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Places the item at x, y (its top left corner) with the given size, all in document pixels,
    /// and has the views draw it again.
    /// </summary>
    internal static void SetItemPosition(CSWProItem* pItem, float x, float y, float width, float height, int alignment)
    {
        CRectFloat* position = &pItem->_position;
        position->left = x;
        position->top = y;
        position->right = x + width;
        position->bottom = y + height;
        Invalidate(pItem);
    }

    /// <summary>
    /// A narrow (ANSI) copy of the string, zero-terminated; the caller owns it.
    /// </summary>
    internal static sbyte* CString2Char(ATL.CString* str)
    {
        return (sbyte*)Marshal.StringToHGlobalAnsi(new string(GetString((ATL.CSimpleStringT_wchar_t_1*)str)));
    }

    /// <summary>
    /// The string's own zero-terminated characters.
    /// </summary>
    internal static char* GetString(ATL.CSimpleStringW* str)
    {
        return GetString((ATL.CSimpleStringT_wchar_t_1*)str);
    }

    /// <summary>
    /// The marking object of the active document's item at index; the sheet's objects are the
    /// document's, in the order of its items.
    /// </summary>
    internal static SWPro.MarkingObject GetMarkingObject(int sheetIndex, int index)
    {
        return (SWPro.MarkingObject)GetMarkingObjects(GetDocHelper(MainFrame.ActiveView->_pDocument))[index];
    }

    /// <summary>
    /// An object picked in the tree is selected in the view.
    /// </summary>
    internal static void OnObjectSelectChanged(CDockableDlg* b, object sender, EventArgs e)
    {
        SelectItemAt(MainFrame.ActiveView, ((DockableDlg.ObjectSelectionEventArg)e).selectionIndex);
    }

    /// <summary>
    /// Delete pressed in the tree: the object leaves the document, its marking object and the tree.
    /// </summary>
    internal static void ObjectDeletePressed(CDockableDlg* b, object sender, EventArgs e)
    {
        CSWProView* view = MainFrame.ActiveView;
        int index = ((DockableDlg.ObjectSelectionEventArg)e).selectionIndex;
        CObList* items = &view->_pDocument->Unknown_0x54;
        void* position = FindIndex(items, index);
        if (position == null)
        {
            AfxThrowInvalidArgException();
        }
        SWPro.MarkingObject markingObj = GetMarkingObject(view->_pDocument->_activeSheetIndex, index);
        RemoveAt(items, position);
        RemoveMarkingObject(GetDocHelper(view->_pDocument), markingObj);
        RemoveControlFromTreeView(b, markingObj.Name);
        dni(view);
    }

    /// <summary>
    /// The tree's check box hides the object.
    /// </summary>
    internal static void OnObjectCheckChanged(CDockableDlg* b, object sender, EventArgs e)
    {
        CSWProView* view = MainFrame.ActiveView;
        CObList.CNode* node = (CObList.CNode*)FindIndex(&view->_pDocument->Unknown_0x54, ((DockableDlg.ObjectSelectionEventArg)e).selectionIndex);
        if (node == null)
        {
            AfxThrowInvalidArgException();
        }
        SetHidden(node->_data, ((TreeNode)sender).Checked);
        Invalidate(node->_data);
    }

    /// <summary>
    /// A name edited in the tree renames the object.
    /// </summary>
    internal static void OnObjectNameChanged(CDockableDlg* b, object sender, EventArgs e)
    {
        ATL.CStringT_wchar_t_StrTraitMFC_DLL name;
        *(int*)&name = 0;
        SetNativeString(&name, ((TreeNode)sender).Text);
        RenameItemAt(MainFrame.ActiveView, &name, ((DockableDlg.ObjectSelectionEventArg)e).selectionIndex);
        StringDestruct(&name);
    }
}
