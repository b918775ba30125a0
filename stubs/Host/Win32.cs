/*
 * Stand-in for the Win32 API (user32, kernel32, gdi32) that the program's native-compiled code calls.
 * A window handle here is the Handle of a hosted Windows Forms control: the window calls act on that
 * control (messages reach its WndProc, so a host window can answer the commands the program sends
 * it), and on a handle that belongs to no control they do nothing. Menus, timers, cursors and
 * device contexts of the native frame do not exist on this side. CreateMutexW gives a named mutex
 * that a second process sees.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    private const uint ERROR_INSUFFICIENT_BUFFER = 122;
    private const uint ERROR_ALREADY_EXISTS = 183;

    [ThreadStatic]
    private static uint lastError;

    internal static uint GetLastError()
    {
        return lastError;
    }

    private static Control HostedControl(HWND__* hWnd)
    {
        return hWnd == null ? null : Control.FromHandle((IntPtr)hWnd);
    }

    private static int DeliverMessage(Control control, uint message, nuint wParam, nint lParam)
    {
        object[] args = { Message.Create(control.Handle, (int)message, (IntPtr)(long)(ulong)wParam, lParam) };
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
        return ((Message)args[0]).Result.ToInt32();
    }

    internal static int SendMessageW(HWND__* hWnd, uint message, nuint wParam, nint lParam)
    {
        Control control = HostedControl(hWnd);
        return control == null ? 0 : DeliverMessage(control, message, wParam, lParam);
    }

    internal static int SendMessageW(int hWnd, uint message, uint wParam, int lParam)
    {
        return SendMessageW((HWND__*)hWnd, message, wParam, lParam);
    }

    internal static int PostMessageW(HWND__* hWnd, uint message, uint wParam, int lParam)
    {
        Control control = HostedControl(hWnd);
        if (control == null || !control.IsHandleCreated)
        {
            return 0;
        }
        control.BeginInvoke((MethodInvoker)(() => DeliverMessage(control, message, wParam, lParam)));
        return 1;
    }

    internal static HWND__* GetParent(HWND__* hWnd)
    {
        Control parent = HostedControl(hWnd)?.Parent;
        return parent == null ? null : (HWND__*)parent.Handle;
    }

    internal static int EnableWindow(HWND__* hWnd, int bEnable)
    {
        Control control = HostedControl(hWnd);
        if (control == null)
        {
            return 0;
        }
        bool wasDisabled = !control.Enabled;
        control.Enabled = bEnable != 0;
        return wasDisabled ? 1 : 0;
    }

    internal static int InvalidateRect(HWND__* hWnd, tagRECT* lpRect, int bErase)
    {
        Control control = HostedControl(hWnd);
        if (control == null)
        {
            return 0;
        }
        if (lpRect == null)
        {
            control.Invalidate();
        }
        else
        {
            control.Invalidate(Rectangle.FromLTRB(lpRect->left, lpRect->top, lpRect->right, lpRect->bottom));
        }
        return 1;
    }

    internal static int InvalidateRect(int hWnd, tagRECT* lpRect, int bErase)
    {
        return InvalidateRect((HWND__*)hWnd, lpRect, bErase);
    }

    internal static int RedrawWindow(HWND__* hWnd, tagRECT* lprcUpdate, void* hrgnUpdate, uint flags)
    {
        Control control = HostedControl(hWnd);
        if (control == null)
        {
            return 0;
        }
        control.Refresh();
        return 1;
    }

    internal static int RedrawWindow(int hWnd, int lprcUpdate, int hrgnUpdate, uint flags)
    {
        return RedrawWindow((HWND__*)hWnd, null, null, flags);
    }

    internal static int UpdateWindow(int hWnd)
    {
        Control control = HostedControl((HWND__*)hWnd);
        control?.Update();
        return control == null ? 0 : 1;
    }

    internal static int GetClientRect(HWND__* hWnd, tagRECT* lpRect)
    {
        Control control = HostedControl(hWnd);
        Rectangle client = control == null ? Rectangle.Empty : control.ClientRectangle;
        lpRect->left = 0;
        lpRect->top = 0;
        lpRect->right = client.Width;
        lpRect->bottom = client.Height;
        return control == null ? 0 : 1;
    }

    internal static int PtInRect(tagRECT* lprc, tagPOINT pt)
    {
        return pt.x >= lprc->left && pt.x < lprc->right && pt.y >= lprc->top && pt.y < lprc->bottom ? 1 : 0;
    }

    internal static int MessageBoxW(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        return (int)System.Windows.Forms.MessageBox.Show(HostedControl(hWnd), new string(lpText), new string(lpCaption),
            (MessageBoxButtons)(uType & 0xF), (MessageBoxIcon)(uType & 0xF0));
    }

    /// <summary>
    /// A named mutex that another process sees: a System.Threading.Mutex, or, under Mono, where a
    /// named mutex is seen by its own process only, an OS lock on a file of that name in the temporary
    /// folder. The handle is a GCHandle of the mutex or file; GetLastError answers 183
    /// (ERROR_ALREADY_EXISTS) when another holder had it first.
    /// </summary>
    internal static void* CreateMutexW(_SECURITY_ATTRIBUTES* lpMutexAttributes, int bInitialOwner, char* lpName)
    {
        string name = new string(lpName);
        bool createdNew;
        object mutex;
        if (Type.GetType("Mono.Runtime") == null)
        {
            mutex = new Mutex(bInitialOwner != 0, name, out createdNew);
        }
        else
        {
            foreach (char invalid in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(invalid, '_');
            }
            FileStream lockFile = new FileStream(Path.Combine(Path.GetTempPath(), name + ".lock"),
                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                lockFile.Lock(0, 1);
                createdNew = true;
            }
            catch (IOException)
            {
                createdNew = false;
            }
            mutex = lockFile;
        }
        lastError = createdNew ? 0 : ERROR_ALREADY_EXISTS;
        return (void*)GCHandle.ToIntPtr(GCHandle.Alloc(mutex));
    }

    internal static int DeleteFileW(char* lpFileName)
    {
        string path = new string(lpFileName);
        if (!File.Exists(path))
        {
            lastError = 2;
            return 0;
        }
        File.Delete(path);
        return 1;
    }

    internal static int lstrlenW(char* lpString)
    {
        return lpString == null ? 0 : new string(lpString).Length;
    }

    /// <summary>
    /// lpMultiByteStr comes as a 32-bit value, as the native code passes it. With cbMultiByte 0 it
    /// answers the size needed; a buffer too small fails with ERROR_INSUFFICIENT_BUFFER.
    /// </summary>
    internal static int WideCharToMultiByte(uint codePage, uint dwFlags, char* lpWideCharStr, int cchWideChar, int lpMultiByteStr, int cbMultiByte, int lpDefaultChar, int lpUsedDefaultChar)
    {
        Encoding encoding = codePage == 0 ? Encoding.Default : Encoding.GetEncoding((int)codePage);
        int length = cchWideChar < 0 ? new string(lpWideCharStr).Length + 1 : cchWideChar;
        int needed = encoding.GetByteCount(lpWideCharStr, length);
        if (cbMultiByte == 0)
        {
            return needed;
        }
        if (cbMultiByte < needed)
        {
            lastError = ERROR_INSUFFICIENT_BUFFER;
            return 0;
        }
        return encoding.GetBytes(lpWideCharStr, length, (byte*)lpMultiByteStr, cbMultiByte);
    }

    internal static int InterlockedDecrement(int* lpAddend)
    {
        return Interlocked.Decrement(ref *lpAddend);
    }

    internal static int TranslateAcceleratorW(uint hWnd, uint hAccTable, tagMSG* lpMsg)
    {
        return 0;
    }

    internal static int ExtTextOutW(HDC__* hdc, int x, int y, uint options, tagRECT* lprect, char* lpString, uint c, int* lpDx)
    {
        return 0;
    }

    internal static int SetTimer(int hWnd, uint nIDEvent, uint uElapse, void* lpTimerFunc)
    {
        return 0;
    }

    internal static int SetTimer(int hWnd, uint nIDEvent, uint uElapse, int lpTimerFunc)
    {
        return 0;
    }

    internal static int KillTimer(int hWnd, uint uIDEvent)
    {
        return 0;
    }

    internal static void* LoadCursorW(void* hInstance, char* lpCursorName)
    {
        return null;
    }

    internal static void* SetCursor(void* hCursor)
    {
        return null;
    }

    internal static int ReleaseCapture()
    {
        return 1;
    }

    internal static int LockWindowUpdate(HWND__* hWndLock)
    {
        return 1;
    }

    internal static HMENU__* LoadMenuW(void* hInstance, ushort lpMenuName)
    {
        return null;
    }

    internal static HMENU__* GetSubMenu(int hMenu, int nPos)
    {
        return null;
    }

    internal static int InsertMenuW(int hMenu, uint uPosition, uint uFlags, uint uIDNewItem, char* lpNewItem)
    {
        return 0;
    }

    internal static int AppendMenuW(HMENU__* hMenu, uint uFlags, uint uIDNewItem, char* lpNewItem)
    {
        return 0;
    }

    internal static int DeleteMenu(int hMenu, uint uPosition, uint uFlags)
    {
        return 0;
    }
}
