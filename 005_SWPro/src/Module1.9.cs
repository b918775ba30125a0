/*
 * The program's own helpers that its managed classes call on the native side: an item's position
 * set from the positioning table, and the characters of an ATL string as the managed code reads them.
 */
using System.Runtime.InteropServices;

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
        dei(pItem);
    }

    /// <summary>
    /// A narrow (ANSI) copy of the string, zero-terminated; the caller owns it.
    /// </summary>
    internal static sbyte* CString2Char(ATL.CString* str)
    {
        return (sbyte*)Marshal.StringToHGlobalAnsi(new string(ehb((ATL.bw*)str)));
    }

    /// <summary>
    /// The string's own zero-terminated characters.
    /// </summary>
    internal static char* GetString(ATL.CSimpleStringW* str)
    {
        return ehb((ATL.bw*)str);
    }
}
