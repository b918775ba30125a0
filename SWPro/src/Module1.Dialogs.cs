/*
 * Binds MFC dialog controls and fields by byte offsets into native objects, and holds the logic
 * for a cancellable progress window, a three-step ID wizard, bulk ODBC row changes and several
 * settings screens. Each DoDataExchange pairs a resource control ID with the address of a field in
 * the native object, so every offset must match that native class layout exactly. The wizard pages
 * share state through fields of the parent sheet: each page restores its controls from those
 * fields when it becomes active and writes them back on Next or Finish, so page 2 reads what page
 * 1 stored. The progress window keeps a flag so that its creation-time WndEnableWindow call is undone exactly
 * once, and its cancel flag is set by one call and read-and-cleared by another. At the end,
 * wrappers marshal native strings and variants, and proxy classes forward managed events to native
 * dialogs until detached.
 */
using System;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualC.MFC;

internal partial class Module1
{
    /// <summary>
    /// Runs both directions of MFC data exchange: when pDX is saving, DDX_Text, DDX_CBIndex and
    /// DDX_Check read the controls into the fields at the given offsets, otherwise they fill the
    /// controls from those fields. Controls 1032, 1038 and 1123 appear both in a value exchange and
    /// in DDX_Control, so each one is exchanged as a value and also attached to a control object.
    /// </summary>
    internal static unsafe void RotaryChuckDoDataExchange(CRotaryChuckDialog* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1017, ((int*)(unchecked((nint)b + 144))));
        DDX_Text(pDX, 1018, ((int*)(unchecked((nint)b + 148))));
        DDX_Text(pDX, 1019, ((int*)(unchecked((nint)b + 152))));
        DDX_Text(pDX, 1022, ((int*)(unchecked((nint)b + 156))));
        DDX_Text(pDX, 1028, ((int*)(unchecked((nint)b + 160))));
        DDX_Text(pDX, 1029, ((int*)(unchecked((nint)b + 164))));
        // Offsets 168 and 184 are exchanged as float, so on save the typed text must parse as a
        // number or DDX_Text fails validation.
        DDX_Text(pDX, 1032, ((float*)(unchecked((nint)b + 168))));
        DDX_Text(pDX, 1033, ((float*)(unchecked((nint)b + 184))));
        DDX_Text(pDX, 1120, ((int*)(unchecked((nint)b + 188))));
        DDX_Text(pDX, 1121, ((int*)(unchecked((nint)b + 192))));
        DDX_Text(pDX, 1123, ((int*)(unchecked((nint)b + 196))));
        // DDX_CBIndex exchanges the zero-based selected index of each combo box, with -1 meaning
        // no selection.
        DDX_CBIndex(pDX, 1031, ((int*)(unchecked((nint)b + 140))));
        DDX_CBIndex(pDX, 1013, ((int*)(unchecked((nint)b + 136))));
        DDX_CBIndex(pDX, 1113, ((int*)(unchecked((nint)b + 180))));
        // DDX_Check stores 0, 1 or 2 (indeterminate) for each check box.
        DDX_Check(pDX, 1026, ((int*)(unchecked((nint)b + 172))));
        DDX_Check(pDX, 1027, ((int*)(unchecked((nint)b + 176))));
        DDX_Text(pDX, 1038, ((float*)(unchecked((nint)b + 120))));
        DDX_Check(pDX, 1136, ((int*)(unchecked((nint)b + 200))));
        // DDX_Control attaches each control window to the object at the given offset on the first
        // exchange and only checks that attachment on later ones.
        DDX_Control(pDX, 1032, ((CWnd*)(unchecked((nint)b + 372))));
        DDX_Control(pDX, 1036, ((CWnd*)(unchecked((nint)b + 716))));
        DDX_Control(pDX, 1037, ((CWnd*)(unchecked((nint)b + 624))));
        DDX_Control(pDX, 1039, ((CWnd*)(unchecked((nint)b + 540))));
        DDX_Control(pDX, 1038, ((CWnd*)(unchecked((nint)b + 456))));
        DDX_Control(pDX, 1034, ((CWnd*)(unchecked((nint)b + 808))));
        DDX_Control(pDX, 1041, ((CWnd*)(unchecked((nint)b + 944))));
        DDX_Control(pDX, 1123, ((CWnd*)(unchecked((nint)b + 204))));
        DDX_Control(pDX, 1124, ((CWnd*)(unchecked((nint)b + 288))));
    }

    internal static unsafe AFX_MSGMAP* RotaryChuckGetMessageMap(CRotaryChuckDialog* b)
    {
        return RotaryChuckGetThisMessageMap();
    }

    /// <summary>
    /// Same body as RotaryChuckUpdateData2: both call UpdateData on the dialog with 1.
    /// </summary>
    internal static unsafe void RotaryChuckUpdateData1(CRotaryChuckDialog* b)
    {
        UpdateData((CWnd*)(b), 1);
    }

    internal static unsafe void RotaryChuckUpdateData2(CRotaryChuckDialog* b)
    {
        UpdateData((CWnd*)(b), 1);
    }

    internal static unsafe void TaskProgressCleanup(CTaskProgressDialog* b)
    {
    }

    /// <summary>
    /// Undoes the WndEnableWindow call that TaskProgressCreate made with 0. WndEnableWindow is called with 1 only when the
    /// flag at offset 308 is set and offset 104 holds a nonzero value. The flag is cleared before
    /// DestroyWindow runs, so a second destroy does not repeat the WndEnableWindow call.
    /// </summary>
    internal static unsafe int TaskProgressDestroyWindow(CTaskProgressDialog* b)
    {
        if ((*((int*)(unchecked((nint)b + 308))) != 0))
        {
            uint parentHandle = (uint)(*((int*)(unchecked((nint)b + 104))));
            if ((parentHandle != 0))
            {
                WndEnableWindow(parentHandle, 1);
            }
        }
        *((int*)(unchecked((nint)b + 308))) = 0;
        return DestroyWindow((CWnd*)(b));
    }

    /// <summary>
    /// Stores WndGetSafeOwner's result at offset 104. When that result is non-null and IsWindowEnabled returns nonzero, it
    /// calls WndEnableWindow with 0 and sets the flag at 308, so that the matching WndEnableWindow call with 1 is made
    /// later.
    /// </summary>
    internal static unsafe int TaskProgressCreate(CTaskProgressDialog* b, CWnd* pParent)
    {
        CWnd* pWndParent = WndGetSafeOwner(pParent, 0);
        *((int*)(unchecked((nint)b + 104))) = (int)(pWndParent);
        if (((pWndParent != null) && (IsWindowEnabled(pWndParent) != 0)))
        {
            WndEnableWindow(*((int*)(unchecked((nint)b + 104))), 0);
            *((int*)(unchecked((nint)b + 308))) = 1;
        }
        // If Create with 103 returns 0, creation is treated as failed and the function returns 0.
        if ((Create((CDialog*)(b), 103, pParent) == 0))
        {
            // This is the same guarded undo as in TaskProgressDestroyWindow, so a failed create
            // leaves no WndEnableWindow call with 0 unmatched and the flag clear.
            if ((*((int*)(unchecked((nint)b + 308))) != 0))
            {
                uint parentHandle = (uint)(*((int*)(unchecked((nint)b + 104))));
                if ((parentHandle != 0))
                {
                    WndEnableWindow(parentHandle, 1);
                }
            }
            *((int*)(unchecked((nint)b + 308))) = 0;
            return 0;
        }
        return 1;
    }

    internal static unsafe void TaskProgressDoDataExchange(CTaskProgressDialog* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1135, ((CWnd*)(unchecked((nint)b + 116))));
        DDX_Control(pDX, 1003, ((CWnd*)(unchecked((nint)b + 200))));
    }

    /// <summary>
    /// Only sets the cancel flag at offset 304 and stops nothing itself. The running task sees the
    /// request on its next TaskProgressCheckCancelled call.
    /// </summary>
    internal static unsafe void TaskProgressRequestCancel(CTaskProgressDialog* b)
    {
        *((int*)(unchecked((nint)b + 304))) = 1;
    }

    /// <summary>
    /// Read-and-clear: one cancel request is reported once, and then the flag goes back to 0. For
    /// example, RequestCancel followed by two checks returns 1 and then 0. TaskProgressPumpMessages runs before the
    /// read, so a request set during that call is returned by this same check.
    /// </summary>
    internal static unsafe int TaskProgressCheckCancelled(CTaskProgressDialog* b)
    {
        TaskProgressPumpMessages(b);
        int cancelled = *((int*)(unchecked((nint)b + 304)));
        *((int*)(unchecked((nint)b + 304))) = 0;
        return cancelled;
    }

    internal static unsafe void TaskProgressSetTaskList(CTaskProgressDialog* b, CStringArray* sTaskList)
    {
        // With a source count below 1 the method does nothing, so the stored list at offset 328
        // keeps its old entries. In a CStringArray the count is read at offset 8 and the data
        // pointer at offset 4.
        if ((*((int*)(unchecked((nint)sTaskList + 8)))) >= 1)
        {
            CStringArray* taskList = (CStringArray*)(unchecked((nint)b + 328));
            // SetSize is called on the stored list before any copying, and each source string is then
            // passed to SetAtGrow at the stored list's current count.
            SetSize(taskList, 0, -1);
            int index = 0;
            int count = *((int*)(unchecked((nint)sTaskList + 8)));
            // The source count is read again after each copy, so the loop stops at the size the
            // array has at that moment.
            while ((index < count))
            {
                // This is the same range test as an indexed CStringArray read. Given the loop
                // condition it never triggers, and if it did, strings already copied would stay in
                // place.
                if (((index < 0) || (index >= count)))
                {
                    AfxThrowInvalidArgException();
                    return;
                }
                // Each element is a 4-byte CString, so element index is at data + index * 4. With
                // three tasks the addresses are data+0, data+4 and data+8.
                SetAtGrow(taskList, *((int*)(unchecked((nint)taskList + 8))), (index * 4) + (*((int*)(unchecked((nint)sTaskList + 4)))));
                index = index + 1;
                count = *((int*)(unchecked((nint)sTaskList + 8)));
            }
        }
    }

    /// <summary>
    /// ID must index the stored task list, because offset 336 is the count field of the array at
    /// 328. Out-of-range IDs, negatives included, are dropped without storing or calling dvr. For
    /// example, with 3 tasks the IDs 0 to 2 are accepted and 3 is ignored.
    /// </summary>
    internal static unsafe void TaskProgressSetCurrentTask(CTaskProgressDialog* b, int ID)
    {
        if (((ID >= 0) && (ID < (*((int*)(unchecked((nint)b + 336)))))))
        {
            *((int*)(unchecked((nint)b + 288))) = ID;
            dvr(b);
        }
    }

    internal static unsafe CRuntimeClass* UIDConstructGetBaseClass()
    {
        return PropertyPageGetThisClass();
    }

    internal static unsafe void UIDConstructDoDataExchange(CUIDConstruct* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1013, ((CWnd*)(unchecked((nint)b + 556))));
        DDX_Control(pDX, 1017, ((CWnd*)(unchecked((nint)b + 220))));
        DDX_Control(pDX, 1024, ((CWnd*)(unchecked((nint)b + 388))));
        DDX_Control(pDX, 1018, ((CWnd*)(unchecked((nint)b + 136))));
        DDX_Control(pDX, 1022, ((CWnd*)(unchecked((nint)b + 304))));
        DDX_Control(pDX, 1042, ((CWnd*)(unchecked((nint)b + 472))));
        DDX_Control(pDX, 1123, ((CWnd*)(unchecked((nint)b + 640))));
        DDX_Control(pDX, 1124, ((CWnd*)(unchecked((nint)b + 724))));
        DDX_Control(pDX, 1120, ((CWnd*)(unchecked((nint)b + 808))));
    }

    /// <summary>
    /// Returns 1 when every character is '-', '/', a digit or an ASCII letter, and 0 otherwise; an
    /// empty string returns 1. The loop does not stop at the first bad character, but once
    /// resultValue is 0 it stays 0. For example, "AB-12/x" gives 1, and "A_B" gives 0 because '_'
    /// lies between 'Z' and 'a'.
    /// </summary>
    internal static unsafe int UIDConstructIsValidName(CUIDConstruct* b, ATL.@CString* str)
    {
        int length = GetLength((ATL.CSimpleStringT_wchar_t_1*)(str));
        int resultValue = 1;
        int index = 0;
        if ((index < length))
        {
            do
            {
                // Each character is narrowed to sbyte before the tests, so values that become
                // negative fall under the below-'-' test and are rejected.
                sbyte character = (sbyte)(GetAt((ATL.CSimpleStringT_wchar_t_1*)(str), index));
                // The rejected ranges are: below '-' (space and marks such as '!' or '+'), exactly
                // '.', ':' through '@', '[' through '`', and above 'z'.
                if (((((character > '9') && (character < 'A')) || (((character < '-') || (character == '.')) || (((character > 'Z') && (character < 'a')) || (character > 'z')))) && (resultValue != 0)))
                {
                    resultValue = 0;
                }
                index = index + 1;
            } while ((index < length));
        }
        return resultValue;
    }

    /// <summary>
    /// Returns 1 whatever OnInitDialog does, and MFC takes that to mean Windows sets the default focus.
    /// </summary>
    internal static unsafe int UIDConstructOnInitDialog(CUIDConstruct* b)
    {
        OnInitDialog((CDialog*)(b));
        return 1;
    }

    internal static unsafe CRuntimeClass* UIDPage1GetBaseClass()
    {
        return PropertyPageGetThisClass();
    }

    internal static unsafe void UIDPage1DoDataExchange(CUIDPage1* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1010, ((CWnd*)(unchecked((nint)b + 136))));
        DDX_Control(pDX, 1009, ((CWnd*)(unchecked((nint)b + 220))));
        DDX_Control(pDX, 1012, ((CWnd*)(unchecked((nint)b + 304))));
        DDX_Control(pDX, 1016, ((CWnd*)(unchecked((nint)b + 388))));
    }

    internal static unsafe AFX_MSGMAP* UIDPage1GetMessageMap(CUIDPage1* b)
    {
        return UIDPage1GetThisMessageMap();
    }

    /// <summary>
    /// Restores page 1 from the sheet each time it is shown. Window handles are read 32 bytes into
    /// each object: 168 belongs to the control at 136 and 252 to the control at 220, and the page's
    /// and the sheet's own handles are also read at +32.
    /// </summary>
    internal static unsafe int UIDPage1OnSetActive(CUIDPage1* b)
    {
        // The result of WndFromHandle on the parent window handle is used as the sheet, whose fields from
        // offset 172 to 212 carry the state between pages.
        CUIDWizardSheet* pParentWnd = (CUIDWizardSheet*)(WndFromHandle(GetParent(*((HWND__**)(unchecked((nint)b + 32))))));
        // Message 334 is CB_SETCURSEL. It reselects the item saved at sheet offset 172, and a
        // saved -1 leaves the combo with no selection.
        SendMessageW(*((HWND__**)(unchecked((nint)b + 168))), 334, (uint)(*((int*)(unchecked((nint)pParentWnd + 172)))), 0);
        dwr(b);
        // Message 197 is EM_LIMITTEXT, which limits the edit control at 220 to one character.
        SendMessageW(*((HWND__**)(unchecked((nint)b + 252))), 197, 1, 0);
        // Posts PSM_SETWIZBUTTONS with 2, which enables only Next and leaves Back disabled.
        PostMessageW(*((HWND__**)(unchecked((nint)pParentWnd + 32))), 1136, 0, 2);
        return OnSetActive((CPropertyPage*)(b));
    }

    /// <summary>
    /// Validation runs first. When UIDPage1IsValid returns 0, an error box is shown (resource 86,
    /// MB_ICONERROR), SetFocus is called on the control at 304, and -1 keeps the wizard on this page.
    /// Otherwise the texts of the controls at 220 and 304 go to the sheet strings at 192 and 196.
    /// The combo selection goes to sheet offset 172, which page 2 then reads as its mode.
    /// </summary>
    internal static unsafe int UIDPage1OnWizardNext(CUIDPage1* b)
    {
        if ((UIDPage1IsValid(b) == 0))
        {
            AfxMessageBox(86, 16, uint.MaxValue);
            SetFocus((CWnd*)(unchecked((nint)b + 304)));
            return -1;
        }
        CUIDWizardSheet* sheet = (CUIDWizardSheet*)(WndFromHandle(GetParent(*((HWND__**)(unchecked((nint)b + 32))))));
        GetWindowText((CWnd*)(unchecked((nint)b + 220)), (ATL.@CString*)(unchecked((nint)sheet + 192)));
        GetWindowText((CWnd*)(unchecked((nint)b + 304)), (ATL.@CString*)(unchecked((nint)sheet + 196)));
        *((int*)(unchecked((nint)sheet + 172))) = SendMessageW(*((HWND__**)(unchecked((nint)b + 168))), 327, 0, 0);
        return OnWizardNext((CPropertyPage*)(b));
    }

    internal static unsafe CRuntimeClass* UIDPage2GetBaseClass()
    {
        return PropertyPageGetThisClass();
    }

    internal static unsafe void UIDPage2DoDataExchange(CUIDPage2* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1013, ((CWnd*)(unchecked((nint)b + 136))));
        DDX_Control(pDX, 1043, ((CWnd*)(unchecked((nint)b + 220))));
        DDX_Control(pDX, 1014, ((CWnd*)(unchecked((nint)b + 304))));
        DDX_Control(pDX, 1015, ((CWnd*)(unchecked((nint)b + 388))));
    }

    /// <summary>
    /// Restores page 2 from the sheet and enables both Back and Next (posted value 3). The combo at
    /// 136 takes the selection saved at sheet offset 180. The radio pair, whose handles are at 336
    /// and 420, is set from sheet offset 176: 1 checks the first radio, and any other value checks
    /// the second.
    /// </summary>
    internal static unsafe int UIDPage2OnSetActive(CUIDPage2* b)
    {
        CUIDPage2* secondRadio;
        CUIDPage2* firstRadio;
        CUIDWizardSheet* pParentWnd = (CUIDWizardSheet*)(WndFromHandle(GetParent(*((HWND__**)(unchecked((nint)b + 32))))));
        PostMessageW(*((HWND__**)(unchecked((nint)pParentWnd + 32))), 1136, 0, 3);
        SendMessageW(*((HWND__**)(unchecked((nint)b + 168))), 334, (uint)(*((int*)(unchecked((nint)pParentWnd + 180)))), 0);
        if ((*((int*)(unchecked((nint)pParentWnd + 176))) == 1))
        {
            firstRadio = (CUIDPage2*)(unchecked((nint)b + 336));
            SendMessageW(*((HWND__**)firstRadio), 241, 1, 0);
            secondRadio = (CUIDPage2*)(unchecked((nint)b + 420));
            SendMessageW(*((HWND__**)secondRadio), 241, 0, 0);
        }
        else
        {
            firstRadio = (CUIDPage2*)(unchecked((nint)b + 336));
            SendMessageW(*((HWND__**)firstRadio), 241, 0, 0);
            secondRadio = (CUIDPage2*)(unchecked((nint)b + 420));
            SendMessageW(*((HWND__**)secondRadio), 241, 1, 0);
        }
        // Page 1's combo selection overrides the restored radio choice. A value of 1 forces the
        // first radio and 0 forces the second, and in both cases EnableWindow is called with 0 on both
        // radios. Any other value, including -1 for no selection, calls EnableWindow with 1 and keeps the
        // restored choice.
        int mode = *((int*)(unchecked((nint)pParentWnd + 172)));
        if (mode == 1)
        {
            SendMessageW(*((HWND__**)firstRadio), 241, 1, 0);
            SendMessageW(*((HWND__**)secondRadio), 241, 0, 0);
            EnableWindow((CWnd*)(unchecked((nint)b + 304)), 0);
            EnableWindow((CWnd*)(unchecked((nint)b + 388)), 0);
        }
        else if (mode == 0)
        {
            SendMessageW(*((HWND__**)firstRadio), 241, 0, 0);
            SendMessageW(*((HWND__**)secondRadio), 241, 1, 0);
            EnableWindow((CWnd*)(unchecked((nint)b + 304)), 0);
            EnableWindow((CWnd*)(unchecked((nint)b + 388)), 0);
        }
        else
        {
            EnableWindow((CWnd*)(unchecked((nint)b + 304)), 1);
            EnableWindow((CWnd*)(unchecked((nint)b + 388)), 1);
        }
        dxb(b);
        return OnSetActive((CPropertyPage*)(b));
    }

    /// <summary>
    /// Saves page 2 into the sheet. The combo at 136 goes to offset 180, the radio choice to 176 as
    /// 1 or 2 (the values OnSetActive tests), and the combo at 220 to 184. Message 327 is
    /// CB_GETCURSEL and 240 is BM_GETCHECK. Any nonzero check state, indeterminate included, counts
    /// as the first radio.
    /// </summary>
    internal static unsafe int UIDPage2OnWizardNext(CUIDPage2* b)
    {
        CUIDWizardSheet* pParentWnd = (CUIDWizardSheet*)(WndFromHandle(GetParent(*((HWND__**)(unchecked((nint)b + 32))))));
        HWND__* secondCombo;
        HWND__* firstCombo = *((HWND__**)(unchecked((nint)b + 168)));
        *((int*)(unchecked((nint)pParentWnd + 180))) = SendMessageW(firstCombo, 327, 0, 0);
        if ((SendMessageW(*((HWND__**)(unchecked((nint)b + 336))), 240, 0, 0) != 0))
        {
            *((int*)(unchecked((nint)pParentWnd + 176))) = 1;
        }
        else
        {
            *((int*)(unchecked((nint)pParentWnd + 176))) = 2;
        }

        secondCombo = *((HWND__**)(unchecked((nint)b + 252)));
        *((int*)(unchecked((nint)pParentWnd + 184))) = SendMessageW(secondCombo, 327, 0, 0);
        return OnWizardNext((CPropertyPage*)(b));
    }

    internal static unsafe int UIDPage2OnInitDialog(CUIDPage2* b)
    {
        OnInitDialog((CDialog*)(b));
        return 1;
    }

    internal static unsafe CRuntimeClass* UIDPreviewGetBaseClass()
    {
        return PropertyPageGetThisClass();
    }

    internal static unsafe void UIDPreviewDoDataExchange(CUIDPreview* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1021, ((CWnd*)(unchecked((nint)b + 220))));
        DDX_Control(pDX, 1020, ((CWnd*)(unchecked((nint)b + 136))));
        // DDX_Radio stores the zero-based index of the checked button in the group that starts at
        // control 1085, or -1 when none is checked.
        DDX_Radio(pDX, 1085, ((int*)(unchecked((nint)b + 304))));
    }

    internal static unsafe void UIDPreviewUpdate(CUIDPreview* b)
    {
        OnOK((CDialog*)(b));
        dxq(b);
    }

    /// <summary>
    /// Calls UpdateData with 1 first, and only then copies the radio index at offset 304 into offset 212
    /// of the parent sheet. The base finish handler runs last.
    /// </summary>
    internal static unsafe int UIDPreviewOnWizardFinish(CUIDPreview* b)
    {
        CWnd* pParentWnd = WndFromHandle(GetParent(*((HWND__**)(unchecked((nint)b + 32)))));
        UpdateData((CWnd*)(b), 1);
        *((int*)(unchecked((nint)pParentWnd + 212))) = *((int*)(unchecked((nint)b + 304)));
        return OnWizardFinish((CPropertyPage*)(b));
    }

    /// <summary>
    /// Passes the whole CString to ExtTextOutW: its buffer and its character count from GetLength,
    /// together with the device context handle read at offset 4. A non-null lpDxWidths must hold at
    /// least one width per character.
    /// </summary>
    internal static unsafe int DCExtTextOut(CDC* b, int x, int y, uint nOptions, tagRECT* lpRect, ATL.@CString* str, int* lpDxWidths)
    {
        return ExtTextOutW(*((HDC__**)(unchecked((nint)b + 4))), x, y, nOptions, lpRect, GetString((ATL.CSimpleStringT_wchar_t_1*)(str)), (uint)(GetLength((ATL.CSimpleStringT_wchar_t_1*)(str))), lpDxWidths);
    }

    internal static unsafe CRuntimeClass* UIDWizardSheetGetBaseClass()
    {
        return PropertySheetGetThisClass();
    }

    internal static unsafe int UIDWizardSheetDoModal(CUIDWizardSheet* b)
    {
        return DoModal((CPropertySheet*)(b));
    }

    internal static unsafe void DynamicBulkSetDestroy(CDynamicBulkSet* b)
    {
        RecordsetDestruct((CRecordset*)(b));
    }

    internal static unsafe void BulkRecordsetModDestroy(CBulkRecordsetMod* b)
    {
        RecordsetDestruct((CRecordset*)(b));
    }

    internal static unsafe CRuntimeClass* BulkRecordsetModGetBaseClass()
    {
        return RecordsetGetThisClass();
    }

    internal static unsafe int BulkRecordsetModOpen(CBulkRecordsetMod* b, uint nOpenType, char* lpszSQL, uint dwOptions)
    {
        return Open((CRecordset*)(b), nOpenType, lpszSQL, dwOptions);
    }

    /// <summary>
    /// Calls SQLSetPos with SQL_UPDATE (2) on the statement handle at offset 4 again and again
    /// while it returns SQL_STILL_EXECUTING (2). There is no wait between calls, so the thread
    /// stays busy until the driver finishes. dyk then receives the row and the update code.
    /// </summary>
    internal static unsafe int BulkRecordsetModUpdateRow(CBulkRecordsetMod* b, ushort wRow, ushort wLockType)
    {
        while ((SQLSetPos(*((void**)(unchecked((nint)b + 4))), wRow, 2, wLockType) == 2))
        {
        }
        return dyk(b, wRow, 2);
    }

    /// <summary>
    /// Same polling loop, using SQL_ADD (4).
    /// </summary>
    internal static unsafe int BulkRecordsetModAddRow(CBulkRecordsetMod* b, ushort wRow, ushort wLockType)
    {
        while ((SQLSetPos(*((void**)(unchecked((nint)b + 4))), wRow, 4, wLockType) == 2))
        {
        }
        return dyk(b, wRow, 4);
    }

    /// <summary>
    /// Same polling loop, using SQL_DELETE (3).
    /// </summary>
    internal static unsafe int BulkRecordsetModDeleteRow(CBulkRecordsetMod* b, ushort wRow, ushort wLockType)
    {
        while ((SQLSetPos(*((void**)(unchecked((nint)b + 4))), wRow, 3, wLockType) == 2))
        {
        }
        return dyk(b, wRow, 1);
    }

    /// <summary>
    /// Closes the base recordset first, then passes the handles at offsets 276 and 280 to DeleteArray.
    /// </summary>
    internal static unsafe void DynamicBulkSetClose(CDynamicBulkSet* b)
    {
        Close((CRecordset*)(b));
        DeleteArray(*((HANDLE__**)(unchecked((nint)b + 276))));
        DeleteArray(*((HANDLE__**)(unchecked((nint)b + 280))));
    }

    /// <summary>
    /// When hstmt is null it uses the recordset's own statement handle at offset 4, and it always
    /// takes the connection handle from offset 8. AfxThrowDBException throws a CDBException, so
    /// this call never returns.
    /// </summary>
    internal static unsafe void RecordsetThrowDBException(CRecordset* b, short nRetCode, void* hstmt)
    {
        void* statementHandle;
        if ((hstmt == null))
        {
            statementHandle = (void*)(*((int*)(unchecked((nint)b + 4))));
        }
        else
        {
            statementHandle = hstmt;
        }

        AfxThrowDBException(nRetCode, (HDBC__*)(*((int*)(unchecked((nint)b + 8)))), statementHandle);
    }

    internal static unsafe CRuntimeClass* DatabaseSettingGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static unsafe void DatabaseSettingDoDataExchange(CDatabaseSettingDlg* b, CDataExchange* pDX)
    {
        // Control 1089 is exchanged as text into the CString at 116 and is also attached to the
        // control object at 120.
        DDX_Text(pDX, 1089, ((ATL.@CString*)(unchecked((nint)b + 116))));
        DDX_Control(pDX, 1089, ((CWnd*)(unchecked((nint)b + 120))));
    }

    internal static unsafe AFX_MSGMAP* DatabaseSettingGetMessageMap(CDatabaseSettingDlg* b)
    {
        return DatabaseSettingGetThisMessageMap();
    }

    /// <summary>
    /// Callback for SHBrowseForFolder. On BFFM_INITIALIZED (1) it sends BFFM_SETSELECTIONW (1127)
    /// with wParam 1, which marks pData as a path string, so the browser opens on that folder.
    /// pData is the lParam from the BROWSEINFO, and 0 is returned for every message.
    /// </summary>
    internal static unsafe int BrowseDirCallbackProc(HWND__* hwnd, uint uMsg, int lp, int pData)
    {
        if ((uMsg == 1))
        {
            SendMessageW(hwnd, 1127, 1, pData);
        }
        return 0;
    }

    internal static unsafe void DatabaseSettingCleanup(CDatabaseSettingDlg* b)
    {
    }

    internal static unsafe CRuntimeClass* InputDialogGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static unsafe void InputDialogDoDataExchange(CInputDialog* b, CDataExchange* pDX)
    {
        // Both strings are exchanged in one pass, so a save updates the fields at 116 and 120
        // together.
        DDX_Text(pDX, 1090, ((ATL.@CString*)(unchecked((nint)b + 116))));
        DDX_Text(pDX, 1089, ((ATL.@CString*)(unchecked((nint)b + 120))));
    }

    internal static unsafe void InputDialogOnOK(CInputDialog* b)
    {
        UpdateData((CWnd*)(b), 1);
        EndDialog((CDialog*)(b), 1);
    }

    internal static unsafe CRuntimeClass* RelinkGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static unsafe void RelinkDoDataExchange(CRelinkDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1096, ((CWnd*)(unchecked((nint)b + 220))));
        DDX_Control(pDX, 1089, ((CWnd*)(unchecked((nint)b + 304))));
    }

    internal static unsafe AFX_MSGMAP* RelinkGetMessageMap(CRelinkDlg* b)
    {
        return RelinkGetThisMessageMap();
    }

    internal static unsafe CRuntimeClass* TemplateGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static unsafe void TemplateDoDataExchange(CTemplateDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1094, ((CWnd*)(unchecked((nint)b + 116))));
    }

    internal static unsafe AFX_MSGMAP* TemplateGetMessageMap(CTemplateDlg* b)
    {
        return TemplateGetThisMessageMap();
    }

    internal static unsafe CRuntimeClass* AimingDiodeGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static unsafe void AimingDiodeDoDataExchange(AimingDiodeAlignmentDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1072, ((CWnd*)(unchecked((nint)b + 124))));
        DDX_Control(pDX, 1073, ((CWnd*)(unchecked((nint)b + 208))));
    }

    internal static unsafe AFX_MSGMAP* AimingDiodeGetMessageMap(AimingDiodeAlignmentDlg* b)
    {
        return AimingDiodeGetThisMessageMap();
    }

    internal static unsafe CRuntimeClass* CenterAdjustmentGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static unsafe void CenterAdjustmentDoDataExchange(CenterAdjustmentDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1120, ((CWnd*)(unchecked((nint)b + 120))));
    }

    internal static unsafe AFX_MSGMAP* CenterAdjustmentGetMessageMap(CenterAdjustmentDlg* b)
    {
        return CenterAdjustmentGetThisMessageMap();
    }

    internal static unsafe CRuntimeClass* DistortionCorrectionGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static unsafe void DistortionCorrectionDoDataExchange(DistortionCorrectionDlg* b, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* DistortionCorrectionGetMessageMap(DistortionCorrectionDlg* b)
    {
        return DistortionCorrectionGetThisMessageMap();
    }

    internal static unsafe int DistortionCorrectionOnInitDialog(DistortionCorrectionDlg* b)
    {
        OnInitDialog((CDialog*)(b));
        return 1;
    }

    internal static unsafe void CALROREXSystemMaintenanceDoDataExchange(CRMISystemMaintenanceDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1068, ((CWnd*)(unchecked((nint)b + 120))));
        DDX_Control(pDX, 1069, ((CWnd*)(unchecked((nint)b + 204))));
        DDX_Control(pDX, 1082, ((CWnd*)(unchecked((nint)b + 288))));
    }

    internal static unsafe AFX_MSGMAP* CALROREXSystemMaintenanceGetMessageMap(CRMISystemMaintenanceDlg* b)
    {
        return RMISystemMaintenanceGetThisMessageMap();
    }
}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [MiscellaneousBits(64)]
    [NativeCppClass]
    [DebugInfoInPDB]
    // 0x4
    public unsafe struct @CString
    {
        /// <summary>
        /// Copy hook for the 4-byte native string: StringConstruct receives the destination first and the
        /// source second.
        /// </summary>
        [SpecialName]
        public static unsafe void MarshalCopy(@CString* _this, @CString* _r0)
        {
            Module1.StringConstruct(_this, _r0);
        }

        [SpecialName]
        public static unsafe void MarshalDestroy(@CString* _this)
        {
            Module1.StringDestruct(_this);
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
// 0x10
internal unsafe struct COleVariant
{
    [SpecialName]
    public static unsafe void MarshalCopy(COleVariant* _this, COleVariant* _r0)
    {
        Module1.OleVariantConstruct(_this, _r0);
    }

    /// <summary>
    /// VariantClear frees whatever the 16-byte variant holds and leaves it empty.
    /// </summary>
    [SpecialName]
    public static unsafe void MarshalDestroy(COleVariant* _this)
    {
        Module1.VariantClear((tagVARIANT*)_this);
    }
}

namespace Microsoft.VisualC.MFC
{
    /// <summary>
    /// Wraps a native window handle as an IWin32Window so that Windows Forms code can take an MFC
    /// window as its owner. The handle is stored exactly as given, and nothing checks that the
    /// window still exists.
    /// </summary>
    public class CWin32Window : IWin32Window
    {
        private unsafe HWND__* m_hWnd;

        public unsafe CWin32Window(HWND__* hWnd)
        {
            m_hWnd = hWnd;
        }

        public virtual unsafe nint Handle
        {
            get
            {
                return (IntPtr)m_hWnd;
            }
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 212)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
// 0xD4
internal unsafe partial struct CAutoZLiftWrapperDlg
{
    public partial class delegate_proxy_type
    {
        /// <summary>
        /// Raw pointer to the native dialog, set by the constructor. detach is the only thing that
        /// clears it.
        /// </summary>
        private unsafe CAutoZLiftWrapperDlg* m_p_native_target;

        public unsafe delegate_proxy_type(CAutoZLiftWrapperDlg* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        public unsafe void detach()
        {
            m_p_native_target = null;
        }

        public unsafe void OnMoveCompleted(object arg0, EventArgs arg1)
        {
            CAutoZLiftWrapperDlg* target = m_p_native_target;
            if ((target == null))
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.OnMoveCompleted(target, arg0, arg1);
        }

        public unsafe void OnPreferenceChanged(object arg0, EventArgs arg1)
        {
            CAutoZLiftWrapperDlg* target = m_p_native_target;
            if ((target == null))
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.OnPreferenceChanged(target, arg0, arg1);
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 212)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
// 0xD4
internal unsafe partial struct CDockableDlg
{
    /// <summary>
    /// Forwards four managed event handlers to native functions, passing the stored pointer. After
    /// detach, or if the proxy was constructed with null, every handler throws
    /// ArgumentNullException instead of calling native code.
    /// </summary>
    public partial class delegate_proxy_type
    {
        private unsafe CDockableDlg* m_p_native_target;

        public unsafe delegate_proxy_type(CDockableDlg* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        public unsafe void detach()
        {
            m_p_native_target = null;
        }

        public unsafe void OnObjectSelectChanged(object arg0, EventArgs arg1)
        {
            // The pointer is copied into a local once, so the null test and the native call use
            // the same value.
            CDockableDlg* target = m_p_native_target;
            if ((target == null))
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.OnObjectSelectChanged(target, arg0, arg1);
        }

        public unsafe void OnObjectCheckChanged(object arg0, EventArgs arg1)
        {
            CDockableDlg* target = m_p_native_target;
            if ((target == null))
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.OnObjectCheckChanged(target, arg0, arg1);
        }

        public unsafe void ObjectDeletePressed(object arg0, EventArgs arg1)
        {
            CDockableDlg* target = m_p_native_target;
            if ((target == null))
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.ObjectDeletePressed(target, arg0, arg1);
        }

        public unsafe void OnObjectNameChanged(object arg0, EventArgs arg1)
        {
            CDockableDlg* target = m_p_native_target;
            if ((target == null))
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.OnObjectNameChanged(target, arg0, arg1);
        }

        public unsafe void OnPropertyChanged(object arg0, EventArgs arg1)
        {
            CDockableDlg* target = m_p_native_target;
            if ((target == null))
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.OnPropertyChanged(target, arg0, arg1);
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 212)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
// 0xD4
internal unsafe struct CDockableDlgTSMain
{
    public class delegate_proxy_type
    {
        /// <summary>
        /// Holds the native pointer until detach sets it to null.
        /// </summary>
        private unsafe CDockableDlgTSMain* m_p_native_target;

        public unsafe delegate_proxy_type(CDockableDlgTSMain* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        public unsafe void detach()
        {
            m_p_native_target = null;
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 212)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
// 0xD4
internal unsafe struct CDockableDlgTSTools
{
    public class delegate_proxy_type
    {
        /// <summary>
        /// Holds the native pointer until detach sets it to null.
        /// </summary>
        private unsafe CDockableDlgTSTools* m_p_native_target;

        public unsafe delegate_proxy_type(CDockableDlgTSTools* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        public unsafe void detach()
        {
            m_p_native_target = null;
        }
    }
}

namespace SWPro
{
    internal class Conversions
    {
        public Conversions()
        {
        }
    }
}
