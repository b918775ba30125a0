/*
 * Gathers static helpers for a module that mixes managed and native code. Some keep C++ runtime
 * startup and shutdown state across app domains, some store GC handles as 32-bit integers inside
 * native structures, and the rest are thin wrappers over MFC, ATL, COM and Win32 calls used by
 * several dialogs. Initialize raises AllDomainsCount before running _Initialize. Cleanup and
 * LanguageSupportDomainUnload lower that count again and tear down the default-domain state only
 * when it reaches zero. Dialog helpers read native fields at fixed byte offsets: offset 200 holds
 * the handle of the hosted WinForms control, and offset 204 holds the proxy factory that
 * OnInitDialog uses to route managed events back to native code.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

internal unsafe partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        // True when __native_dllmain_reason is still uint.MaxValue, when __native_vcclrit_reason
        // differs from uint.MaxValue, or when the dllmain reason is anything other than 0 or 1.
        // For example, a dllmain reason of 1 with the vcclrit reason still at uint.MaxValue gives
        // false.
        return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1 && __native_dllmain_reason != 0);
    }

    /// <summary>
    /// Ignores the cookie and always returns 0; the KeepAlive call only touches a boxed constant
    /// and changes no module state.
    /// </summary>
    internal static int DefaultDomainDoNothing(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DefaultDomainNeedsInitialization()
    {
        // Because && binds tighter than ||, the __native_startup_state test applies only to the
        // native branch. Pending per-process work alone is enough to return true.
        return DefaultDomainHasPerProcess() && !DefaultDomainInitializedPerProcess || DefaultDomainHasNative() && !DefaultDomainInitializedNative && __native_startup_state == __enative_startup_state.uninitialized;
    }

    /// <summary>
    /// This method and the six Init* methods after it each reset one per-domain flag to its
    /// not-yet-done value: 0, false, or Progress.State.Uninitialized.
    /// </summary>
    internal static void InitCurrentDomainInitialized()
    {
        CurrentDomainInitialized = 0;
    }

    internal static void InitCurrentDomainUninitialized()
    {
        CurrentDomainUninitialized = 0;
    }

    internal static void InitCurrentDomainIsDefaultDomain()
    {
        CurrentDomainIsDefaultDomain = false;
    }

    internal static void InitCurrentDomainInitializedVtables()
    {
        CurrentDomainInitializedVtables = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void InitCurrentDomainInitializedNative()
    {
        CurrentDomainInitializedNative = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void InitCurrentDomainInitializedPerProcess()
    {
        CurrentDomainInitializedPerProcess = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void InitCurrentDomainInitializedPerAppDomain()
    {
        CurrentDomainInitializedPerAppDomain = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* support)
    {
        // Overwrites the error text held in the support's handle slot. Initialize's catch blocks
        // report whatever text that slot holds when an exception escapes, so each step labels its
        // own failure.
        gcroot_StringAssign((gcroot_String*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        DefaultDomainInitialize();
    }

    [DebuggerStepThrough]
    internal static void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* support)
    {
        gcroot_StringAssign((gcroot_String*)support, "The C++ module failed to load during registration for the unload events.\n");
        // LanguageSupportDomainUnload is the handler registered here, so the per-domain teardown
        // below runs through it.
        RegisterModuleUninitializer(new EventHandler(LanguageSupportDomainUnload));
    }

    internal static void LanguageSupportUninitializeAppDomain()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the process-level exit callbacks and clears the per-process flag. Native CRT shutdown
    /// happens only when native startup was recorded as coming from the class constructor.
    /// </summary>
    internal static int LanguageSupport_UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();
        DefaultDomainInitializedPerProcess = false;
        if (DefaultDomainInitializedNativeFromCCTOR)
        {
            // After _cexit the startup state goes back to uninitialized and the flag is cleared,
            // so DefaultDomainNeedsInitialization can report native work as pending again.
            _cexit();
            __native_startup_state = __enative_startup_state.uninitialized;
            DefaultDomainInitializedNativeFromCCTOR = false;
        }

        DefaultDomainInitializedNative = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void LanguageSupportDomainUnload(object source, EventArgs arguments)
    {
        // Interlocked.Exchange sets CurrentDomainUninitialized to 1 and returns the old value, so
        // only the first call for an initialized domain proceeds. A repeated unload event sees 1
        // and does nothing.
        if (CurrentDomainInitialized != 0 && Interlocked.Exchange(ref CurrentDomainUninitialized, 1) == 0)
        {
            // The decrement happens before the app-domain exit callbacks. The caller that takes
            // AllDomainsCount from 1 to 0 also tears down the default-domain state.
            bool lastReference = Interlocked.Decrement(ref AllDomainsCount) == 0;
            _app_exit_callback();
            if (lastReference)
                LanguageSupportUninitializeDefaultDomain();
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static void Cleanup(CrtImplementationDetails.LanguageSupport* support, Exception innerException)
    {
        // Mirrors the unload path for a failed load. It undoes the count that Initialize added,
        // runs the app-domain callbacks, and tears down the default domain if this was the last
        // domain.
        try
        {
            bool lastReference = Interlocked.Decrement(ref AllDomainsCount) == 0;
            LanguageSupportUninitializeAppDomain();
            if (lastReference)
                LanguageSupportUninitializeDefaultDomain();
        }
        catch (Exception ex)
        {
            // A failure during cleanup is raised together with the original load exception, so
            // neither is lost.
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            // A catch with no type also takes thrown objects that do not derive from Exception;
            // null stands in for the cleanup exception here.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static void Initialize(CrtImplementationDetails.LanguageSupport* support)
    {
        // Records whether AllDomainsCount was raised, so the error path decrements only a count
        // this call actually added.
        bool registered = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            gcroot_StringAssign((gcroot_String*)support, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment sits in a finally block prepared as a constrained region, so a thread
            // abort cannot land between the increment and setting registered.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref AllDomainsCount);
                registered = true;
            }

            // Steps reached through _Initialize may replace the slot's message before they run.
            // The text present when an exception escapes becomes the module-load exception
            // message.
            _Initialize(support);
        }
        catch (Exception e)
        {
            if (registered)
                Cleanup(support, e);

            // The message is read from the slot after Cleanup, which never writes to it, so it
            // still describes the step that failed.
            ThrowModuleLoadException(gcroot_StringToString((gcroot_String*)support), e);
        }
        catch
        {
            if (registered)
                Cleanup(support, null);

            ThrowModuleLoadException(gcroot_StringToString((gcroot_String*)support), null);
        }
    }

    /// <summary>
    /// Gives the support object its string slot by allocating a GC handle in its first field. This
    /// has to happen before any gcroot_StringAssign, and LanguageSupportDestruct frees the handle.
    /// </summary>
    internal static CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(CrtImplementationDetails.LanguageSupport* support)
    {
        gcroot_StringConstruct((gcroot_String*)support);
        return support;
    }

    internal static void LanguageSupportDestruct(CrtImplementationDetails.LanguageSupport* support)
    {
        ReleaseHandle((gcroot_String*)support);
    }

    [DebuggerStepThrough]
    internal static gcroot_String* gcroot_StringConstruct(gcroot_String* cookie)
    {
        // Alloc(null) creates a normal handle with no target yet. Its integer value is written
        // into the first 4 bytes of native memory, which lets a native struct refer to a managed
        // string.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)cookie = handle.ToInt32();
        return cookie;
    }

    [DebuggerStepThrough]
    internal static void ReleaseHandle(gcroot_String* cookie)
    {
        // Rebuilds the handle from the stored integer, frees it and zeroes the slot. After this
        // the slot cannot be passed to Assign or ToString.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)cookie);
        handle.Free();
        *(int*)cookie = 0;
    }

    [DebuggerStepThrough]
    internal static gcroot_String* gcroot_StringAssign(gcroot_String* cookie, string message)
    {
        // Only the handle's Target changes; the integer in the cookie stays the same, so one slot
        // is reused for each new message.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)cookie);
        handle.Target = message;

        return cookie;
    }

    internal static string gcroot_StringToString(gcroot_String* cookie)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)cookie);
        // Returns null if nothing was ever assigned, because the handle was allocated with a null
        // target.
        return (string)handle.Target;
    }

    [DebuggerStepThrough]
    internal static ValueType AtExitLock_handle()
    {
        // Returns the lock's handle boxed as a ValueType, so that null can mean no lock exists
        // yet.
        if (AtExitLock_lock != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(AtExitLock_lock));
        }

        return null;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AtExitLockIsInitialized()
    {
        return AtExitLock_lock_Get() != null;
    }

    [DebuggerStepThrough]
    internal static void AtExitLockAddRef()
    {
        // The first reference creates the lock object and resets the count to 0; each call then
        // adds one reference.
        if (!AtExitLockIsInitialized())
        {
            AtExitLock_lock = 0;
            AtExitLock_lock_Set(new object());
            AtExitLock_ref_count = 0;
        }

        AtExitLock_ref_count += 1;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AtExitLockEnter()
    {
        // Returns whether Monitor.Enter was actually taken; when no lock exists it returns false
        // without blocking.
        bool locked = false;
        if (AtExitLockIsInitialized())
        {
            Monitor.Enter(AtExitLock_lock_Get());
            locked = true;
        }

        return locked;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AtExitLockExit()
    {
        bool unlocked = false;
        if (AtExitLockIsInitialized())
        {
            Monitor.Exit(AtExitLock_lock_Get());
            unlocked = true;
        }

        return unlocked;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __alloc_global_lock()
    {
        // Each call adds one reference, which AtExitLockRemoveRef later releases, and then reports
        // whether the lock now exists.
        AtExitLockAddRef();
        return AtExitLockIsInitialized();
    }

    [DebuggerStepThrough]
    internal static void AtExitLockRemoveRef()
    {
        // The lock is destroyed when the last reference is released; for example, two AddRef calls
        // need two RemoveRef calls.
        AtExitLock_ref_count -= 1;
        if (AtExitLock_ref_count == 0)
            AtExitLock_lock_Destruct();
    }

    [DebuggerStepThrough]
    internal static int _initatexit_m()
    {
        int result = 0;
        // Sets up the exit list only if the shared lock exists; otherwise it returns 0 and
        // allocates nothing.
        if (__alloc_global_lock())
        {
            IntPtr buffer = Marshal.AllocHGlobal(128);
            // The list pointers hold the encoded form of the address returned by AllocHGlobal, not
            // the raw address.
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(buffer.ToPointer());
            // Begin and end start equal, so the list is empty, with room recorded as 0x20 entries
            // in the 128-byte block.
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 0x20;
            result = 1;
        }

        return result;
    }

    [DebuggerStepThrough]
    internal static int _initatexit_app_domain()
    {
        // Same setup for the app-domain list. Unlike _initatexit_m, it returns 1 even when the
        // lock is missing and nothing was allocated.
        if (__alloc_global_lock())
        {
            IntPtr buffer = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(buffer.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 0x20;
        }

        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle ThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    internal static delegate*<void*> ThisModuleResolveMethod(delegate*<void*> methodToken)
    {
        ModuleHandle module = ThisModuleHandle();
        // The pointer argument carries a metadata method token, not an address. It is resolved in
        // this module, and the method's native entry point is returned.
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)methodToken);
        IntPtr functionPointer = method.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    internal static CRuntimeClass* AdminLoginGetBaseClass()
    {
        return DialogGetThisClass();
    }

    internal static void DoDataExchange(CAdminLoginDlg* dialog, CDataExchange* pDX)
    {
        // Binds control ID 1052 to the member at offset 128 and ID 1051 to the member at offset
        // 212. OnOK reads text from the control at offset 212.
        DDX_Control(pDX, 1052, (CWnd*)((nint)dialog + 128));
        DDX_Control(pDX, 1051, (CWnd*)((nint)dialog + 212));
    }

    internal static AFX_MSGMAP* GetMessageMap(CAdminLoginDlg* dialog)
    {
        return AdminLoginDlgGetThisMessageMap();
    }

    internal static void OnOK(CAdminLoginDlg* dialog)
    {
        // Text of two or more characters goes on to cet. Zero or one character, for example "a",
        // clears the two ints at offsets 120 and 124 and ends the dialog with result 1.
        if (GetWindowTextLength((CWnd*)((nint)dialog + 212)) > 1)
        {
            cet(dialog);
        }
        else
        {
            *(int*)((nint)dialog + 120) = 0;
            *(int*)((nint)dialog + 124) = 0;
            EndDialog((CDialog*)dialog, 1);
        }
    }

    /// <summary>
    /// Takes the same path as OnOK's short-text branch: it clears the fields at 120 and 124 and
    /// ends the dialog with 1.
    /// </summary>
    internal static void ces(CAdminLoginDlg* dialog)
    {
        *(int*)((nint)dialog + 120) = 0;
        *(int*)((nint)dialog + 124) = 0;
        EndDialog((CDialog*)dialog, 1);
    }

    internal static int Create(CDialog* dialog, uint nIDTemplate, CWnd* pParentWnd)
    {
        // The cast keeps only the low 16 bits of the template ID; for example, 65537 becomes 1.
        return Create(dialog, (ushort)nIDTemplate, pParentWnd);
    }

    internal static void EndModalState(CWnd* wnd)
    {
        // EndModalState re-enables the window and BeginModalState below disables it, so calls are
        // expected in pairs.
        EnableWindow(wnd->m_hWnd, 1);
    }

    internal static void BeginModalState(CWnd* wnd)
    {
        EnableWindow(wnd->m_hWnd, 0);
    }

    /// <summary>
    /// Dump, AssertValid, Serialize and the CWnd DoDataExchange overload below all have empty
    /// bodies, so calls to them change nothing.
    /// </summary>
    internal static void Dump(CObject* obj, CDumpContext* dc)
    {
    }

    internal static void AssertValid(CObject* obj)
    {
    }

    internal static void Serialize(CObject* obj, CArchive* ar)
    {
    }

    internal static void DoDataExchange(CWnd* wnd, CDataExchange* pDX)
    {
    }

    internal static void ObjectOperatorDelete(void* p)
    {
        delete(p);
    }

    internal static CRuntimeClass* AutoZLiftWrapperGetBaseClass()
    {
        return ehj();
    }

    internal static void TempBufferDestruct(ATL.CTempBuffer_char* data)
    {
        // The buffer pointer at offset 0 is compared with the inline storage at offset 4. Only a
        // pointer that leads elsewhere came from the heap and is freed.
        if (!(*(sbyte**)data == (sbyte*)((nint)data + 4)))
        {
            FreeHeap(data);
        }
    }

    internal static void TempBufferDestruct(ATL.CTempBuffer_wchar_t* data)
    {
        if (!(*(char**)data == (char*)((nint)data + 4)))
        {
            FreeHeap(data);
        }
    }

    internal static void FreeHeap(ATL.CTempBuffer_char* data)
    {
        free(*(sbyte**)data);
    }

    internal static void FreeHeap(ATL.CTempBuffer_wchar_t* data)
    {
        free(*(char**)data);
    }

    internal static void AllocateHeap(ATL.CTempBuffer_char* data, uint nBytes)
    {
        // On a null result this raises the HRESULT that AtlThrowImpl turns into
        // AfxThrowMemoryException. The buffer pointer at offset 0 is only set after a non-null
        // allocation.
        sbyte* buffer = (sbyte*)malloc(nBytes);
        if (buffer == null)
        {
            AtlThrowImpl(-2147024882);
        }

        *(sbyte**)data = buffer;
    }

    internal static void AllocateHeap(ATL.CTempBuffer_wchar_t* data, uint nBytes)
    {
        char* buffer = (char*)malloc(nBytes);
        if (buffer == null)
        {
            AtlThrowImpl(-2147024882);
        }

        *(char**)data = buffer;
    }

    internal static void AtlThrowImpl(int hr)
    {
        // That single code becomes a memory exception; every other HRESULT is passed to
        // AfxThrowOleException unchanged.
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static void OleVariantDestruct(COleVariant* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }

    internal static COleVariant* OleVariantConstruct(COleVariant* variant)
    {
        AfxVariantInit((tagVARIANT*)variant);
        return variant;
    }

    internal static void* ObjectOperatorNew(uint nSize)
    {
        return @new(nSize);
    }

    internal static void ControlCreationInfoExDestruct(Microsoft.VisualC.MFC.CControlCreationInfoEx* info)
    {
        // Frees the GC handle stored at offset 4 and zeroes the slot, so a stale handle value does
        // not remain in native memory.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((nint)info + 4));
        handle.Free();
        *(int*)((nint)info + 4) = 0;
    }

    internal static void DestroyWnd(Microsoft.VisualC.MFC.CWinFormsControl_MainForm* dialog)
    {
        WndDestruct((CWnd*)dialog);
    }

    internal static int OnInitDialog(CAutoZLiftWrapperDlg* dialog)
    {
        // The base dialog initialization runs first, so the hosted form behind the handle at
        // offset 200 exists before its events are subscribed.
        int result = OnInitDialog((Microsoft.VisualC.MFC.CWinFormsDialog_MainForm*)dialog);
        ModifyStyle((CWnd*)dialog, 0x86C90080u, 0x40000000u, 0u);
        ModifyStyleEx((CWnd*)dialog, 0x101u, 4u, 0u);
        msclr.delegate_map.@internal.delegate_proxy_factory_CAutoZLiftWrapperDlg* proxies = (msclr.delegate_map.@internal.delegate_proxy_factory_CAutoZLiftWrapperDlg*)((nint)dialog + 204);
        // The handle is rebuilt from offset 200 before each use; both subscriptions go through the
        // one proxy returned by GetDelegateProxy.
        GCHandle mainFormHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((AutoZLift.MainForm)mainFormHandle.Target).MoveCompleted += new EventHandler(GetDelegateProxy(proxies, dialog).OnMoveCompleted);
        mainFormHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((AutoZLift.MainForm)mainFormHandle.Target).PreferenceChanged += new EventHandler(GetDelegateProxy(proxies, dialog).OnPreferenceChanged);
        // Places the window at (100, 100) with a size of 530 by 550; the final 0 asks for no
        // repaint.
        MoveWindow((CWnd*)dialog, 100, 100, 530, 550, 0);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StartMoving(CAutoZLiftWrapperDlg* dialog, float fPosition, [MarshalAs(UnmanagedType.U1)] bool IsRelative)
    {
        GCHandle mainFormHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        // Passes the position and relative flag to the managed form and returns its answer
        // unchanged.
        return ((AutoZLift.MainForm)mainFormHandle.Target).StartMoving(fPosition, IsRelative);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StopMoving(CAutoZLiftWrapperDlg* dialog)
    {
        // Always reports true, whatever StopMoving does on the managed side.
        GCHandle mainFormHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((AutoZLift.MainForm)mainFormHandle.Target).StopMoving();
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetConnection(CAutoZLiftWrapperDlg* dialog)
    {
        GCHandle mainFormHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        return ((AutoZLift.MainForm)mainFormHandle.Target).GetConnection();
    }

    [DebuggerStepThrough]
    internal static void ReleaseHandle(cj* holder)
    {
        // Frees the GC handle whose integer value sits at the start of holder and zeroes that
        // value.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        handle.Free();
        *(int*)holder = 0;
    }

    internal static CAutoZLiftWrapperDlg.delegate_proxy_type GetDelegateProxy(msclr.delegate_map.@internal.delegate_proxy_factory_CAutoZLiftWrapperDlg* proxies, CAutoZLiftWrapperDlg* pNativeTarget)
    {
        // Creates the proxy on first use and stores it in the handle at offset 4. Later calls
        // return that same proxy, still bound to the first pNativeTarget, whatever target they
        // pass.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((nint)proxies + 4));
        if (handle.Target == null)
        {
            CAutoZLiftWrapperDlg.delegate_proxy_type proxy = new CAutoZLiftWrapperDlg.delegate_proxy_type(pNativeTarget);
            GCHandle targetHandle = (GCHandle)new IntPtr(*(int*)((nint)proxies + 4));
            targetHandle.Target = proxy;
        }

        GCHandle resultHandle = (GCHandle)new IntPtr(*(int*)((nint)proxies + 4));
        return (CAutoZLiftWrapperDlg.delegate_proxy_type)resultHandle.Target;
    }

    [DebuggerStepThrough]
    internal static void ReleaseHandle(cl* holder)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)holder);
        handle.Free();
        *(int*)holder = 0;
    }

    internal static CPoint* TopLeft(CRect* rect)
    {
        // Works because left and top are the first two fields of a RECT and have the same layout
        // as a POINT.
        return (CPoint*)rect;
    }

    internal static CPoint* PointConstruct(CPoint* point)
    {
        // Returns the point unchanged; its fields keep whatever values the memory already held.
        return point;
    }

    internal static int Width(CRect* rect)
    {
        // For example, left 10 and right 40 give 30; an inverted rectangle gives a negative width.
        return ((tagRECT*)rect)->right - ((tagRECT*)rect)->left;
    }

    internal static int Height(CRect* rect)
    {
        return ((tagRECT*)rect)->bottom - ((tagRECT*)rect)->top;
    }

    internal static void GetClientRect(CWnd* wnd, tagRECT* lpRect)
    {
        GetClientRect(wnd->m_hWnd, lpRect);
    }

    internal static CRect* RectConstruct(CRect* rect)
    {
        return rect;
    }

    internal static int PostMessage(CWnd* wnd, uint message, uint wParam, int lParam)
    {
        return PostMessageW(wnd->m_hWnd, message, wParam, lParam);
    }

    internal static uint AddRef(CTCBindHost* host)
    {
        *(int*)((nint)host + 4) = *(int*)((nint)host + 4) + 1;
        return (uint)(*(int*)((nint)host + 4));
    }

    internal static int CreateMoniker(CTCBindHost* host, char* pszName, IBindCtx* pBindCtx, IMoniker** ppMoniker, uint dwReserved)
    {
        // A null out-pointer is rejected with an error HRESULT before anything is written.
        if (ppMoniker == null)
        {
            return -2147467261;
        }

        *ppMoniker = null;

        if (pszName == null)
        {
            return -2147024809;
        }

        int hr = CreateURLMoniker(null, pszName, ppMoniker);
        // Any success code, including S_FALSE, is reported as 0; failure codes pass through
        // unchanged.
        return hr >= 0 ? 0 : hr;
    }

    internal static int MonikerBindToStorage(CTCBindHost* host, IMoniker* pMoniker, IBindCtx* pBindCtx, IBindStatusCallback* pBSC, _GUID* iid, void** ppObject)
    {
        // Validates and clears the out-pointer, then always reports E_NOTIMPL; no binding is
        // attempted.
        if (ppObject == null)
        {
            return -2147467261;
        }

        *ppObject = null;
        return E_NOTIMPL;
    }

    internal static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        sbyte* first = (sbyte*)rguid1;
        sbyte* second = (sbyte*)rguid2;
        // Compares all 16 bytes in order and returns 0 at the first mismatch; 1 means every byte
        // matched.
        for (int index = 0; index < 16; index++)
        {
            if (first[index] != second[index])
            {
                return 0;
            }
        }

        return 1;
    }

    /// <summary>
    /// Stores the caller's pointer without copying, so the string must outlive the wrapper.
    /// </summary>
    internal static ATL.CW2CW* W2CWConstruct(ATL.CW2CW* str, char* psz)
    {
        *(char**)str = psz;
        return str;
    }

    internal static HWND__* GetSafeHwnd(CWnd* wnd)
    {
        HWND__* handle;
        if (wnd == null)
        {
            handle = null;
        }
        else
        {
            handle = wnd->m_hWnd;
        }

        return handle;
    }

    internal static CRectFloat* RectFloatConstruct(CRectFloat* rect)
    {
        return rect;
    }

    /// <summary>
    /// Offset 4 holds the dpi and offset 8 holds dots per millimetre, which is dpi / 25.4; for
    /// example, 254 dpi gives 10.
    /// </summary>
    internal static CMeasurement* MeasurementConstruct(CMeasurement* measurement, int dpi)
    {
        *(int*)((nint)measurement + 4) = dpi;
        *(float*)((nint)measurement + 8) = (float)((float)dpi / 25.4);
        return measurement;
    }

    internal static float GetDots(CMeasurement* measurement)
    {
        // The micron count at offset 0 times dots per millimetre, divided by 1000; for example,
        // 2500 at 10 dots/mm gives 25 dots.
        return (float)((double)(*(float*)((nint)measurement + 8)) * (double)(float)(*(int*)measurement) / 1000d);
    }

    /// <summary>
    /// Stores the raw count at offset 0 that GetDots, GetValue and SetValue all share.
    /// </summary>
    internal static void SetMicrons(CMeasurement* measurement, int micron)
    {
        *(int*)measurement = micron;
    }

    internal static void SetValue(CMeasurement* measurement, float value, int type)
    {
        // Type 0 multiplies by 1000 and type 1 multiplies by 25400; for example, 0.5 with type 1
        // stores 12700. Any other type treats value as dots: it truncates value to an int, divides
        // by dots per millimetre and multiplies by 1000, so 25 at 10 gives 2500.
        switch (type)
        {
            case 0:
                *(int*)measurement = (int)Math.Round(value * 1000d, 0);
                break;

            case 1:
                *(int*)measurement = (int)Math.Round(value * 25400d, 0);
                break;

            default:
                *(int*)measurement = (int)Math.Round((double)(float)(int)value / (double)(*(float*)((nint)measurement + 8)) * 1000d, 0);
                break;
        }
    }

    internal static float GetValue(CMeasurement* measurement, int type)
    {
        float result;
        // Reverses SetValue: type 0 is rounded to 3 decimals and type 1 to 4, so 12700 gives 0.5.
        // Other types return whole dots, as GetDots does but rounded.
        switch (type)
        {
            case 0:
                result = (float)Math.Round((float)(*(int*)measurement) / 1000d, 3);
                break;

            case 1:
                result = (float)Math.Round((float)(*(int*)measurement) / 25400d, 4);
                break;

            default:
                result = (int)Math.Round((double)(*(float*)((nint)measurement + 8)) * (double)(float)(*(int*)measurement) / 1000d, 0);
                break;
        }

        return result;
    }

    internal static void SetGridOffset(MyRectTracker* tracker, int xPos, int yPos)
    {
        int gridX = *(int*)((nint)tracker + 92);
        *(int*)((nint)tracker + 76) = xPos - xPos / gridX * gridX;
        int gridY = *(int*)((nint)tracker + 96);
        *(int*)((nint)tracker + 80) = yPos - yPos / gridY * gridY;
    }

    internal static void AdjustRect(MyRectTracker* tracker, int nHandle, tagRECT* lpRect)
    {
        // Snapping applies only when the flag at offset 88 is set and nHandle is 8. Left and top
        // move to the grid plus the stored offset while width and height are kept; for example,
        // left 27, grid 10 and offset 3 give 23.
        if (*(int*)((nint)tracker + 88) != 0 && nHandle == 8)
        {
            int left = lpRect->left;
            int width = lpRect->right - left;
            int top = lpRect->top;
            int height = lpRect->bottom - top;
            int gridX = *(int*)((nint)tracker + 92);
            lpRect->left = left / gridX * gridX + *(int*)((nint)tracker + 76);
            int gridY = *(int*)((nint)tracker + 96);
            lpRect->top = top / gridY * gridY + *(int*)((nint)tracker + 80);
            lpRect->right = lpRect->left + width;
            lpRect->bottom = height + lpRect->top;
        }

        // When the flag at offset 84 is set, the ratio at offset 72 drives one side. Handles 4 and
        // 6 set right from height times the ratio, so height 50 at 1.5 gives left + 75; handles 5
        // and 7 set bottom from width divided by the ratio.
        if (*(int*)((nint)tracker + 84) != 0)
        {
            float aspectRatio = *(float*)((nint)tracker + 72);
            switch (nHandle)
            {
                case 4:
                case 6:
                    lpRect->right = (int)((double)(float)(lpRect->bottom - lpRect->top) * (double)aspectRatio) + lpRect->left;
                    break;

                case 5:
                case 7:
                    lpRect->bottom = (int)((double)(float)(lpRect->right - lpRect->left) / (double)aspectRatio) + lpRect->top;
                    break;
            }
        }

        // The base CRectTracker adjustment runs after the snap and ratio changes, so it sees the
        // modified rectangle.
        AdjustRect((CRectTracker*)tracker, nHandle, lpRect);
    }

    internal static IDispatch* OperatorArrow(_com_ptr_t_IDispatch* pointer)
    {
        // An empty smart pointer raises a COM error instead of returning null.
        if (*(IDispatch**)pointer == null)
        {
            _com_issue_error(-2147467261);
        }

        return *(IDispatch**)pointer;
    }

    internal static void _Free(_bstr_t* bstr)
    {
        _bstr_t.Data_t* data = *(_bstr_t.Data_t**)bstr;

        // Releases the shared data and nulls the field, so a second _Free call does nothing.
        if (data != null)
        {
            Release(data);
            *(_bstr_t.Data_t**)bstr = null;
        }
    }

    internal static uint Release(_bstr_t.Data_t* data)
    {
        // The reference count at offset 8 is decremented atomically. At zero, the wide string at
        // offset 0 goes to SysFreeString, the narrow copy at offset 4 to DeleteArray, and then the
        // block itself is deleted.
        uint refCount = (uint)InterlockedDecrement((int*)((nint)data + 8));
        if (refCount == 0 && data != null)
        {
            char* wideString = *(char**)data;
            if (wideString != null)
            {
                SysFreeString(wideString);
            }

            sbyte* narrowString = *(sbyte**)((nint)data + 4);
            if (narrowString != null)
            {
                DeleteArray(narrowString);
            }

            delete(data);
        }

        return refCount;
    }

    internal static void Invalidate(CWnd* wnd, int bErase)
    {
        // A null rectangle invalidates the whole client area.
        InvalidateRect(wnd->m_hWnd, null, bErase);
    }

    internal static int IsHorzDocked(CDockableBar* bar)
    {
        // The dock mode at offset 312 counts as horizontal only for the two listed values; every
        // other mode returns 0.
        uint dockMode = (uint)(*(int*)((nint)bar + 312));
        switch (dockMode)
        {
            case 0xE81B:
            case 0xE81E:
                return 1;
        }

        return 0;
    }

    internal static AFX_MSGMAP* GetMessageMap(CDockableBar* bar)
    {
        return DockableBarGetThisMessageMap();
    }

    internal static void OnUpdateCmdUI(CDockableBar* bar, CFrameWnd* pTarget, int bDisableIfNoHndler)
    {
        UpdateDialogControls((CWnd*)bar, (CCmdTarget*)pTarget, bDisableIfNoHndler);
    }

    internal static int OnSetCursor(CDockableBar* bar, CWnd* pWnd, uint nHitTest, uint message)
    {
        // Hit-test codes 2 and 4 pick stock cursors, code 4 depending on IsHorzDocked, and return
        // 1. Every other code is left to default processing, whose result is returned.
        int result = 1;
        switch (nHitTest)
        {
            case 2:
                SetCursor(LoadCursorW(null, (char*)32646));
                break;

            case 4:
                if (IsHorzDocked(bar) != 0)
                {
                    SetCursor(LoadCursorW(null, (char*)32645));
                }
                else
                {
                    SetCursor(LoadCursorW(null, (char*)32644));
                }
                break;

            default:
                result = Default((CWnd*)bar);
                break;
        }

        return result;
    }

    internal static void OnCaptureChanged(CDockableBar* bar, CWnd* pWnd)
    {
        // Acts only when the flag at offset 308 is set and capture moves to another window. It
        // then calls OnInvertTracker on the rect at offset 208, unlocks window updates, clears the
        // flag and releases capture; default processing runs in every case.
        if (*(byte*)((nint)bar + 308) != 0 && pWnd != bar)
        {
            OnInvertTracker(bar, (CRect*)((nint)bar + 208));
            LockWindowUpdate(null);
            *(byte*)((nint)bar + 308) = 0;
            ReleaseCapture();
        }

        Default((CWnd*)bar);
    }

    internal static CPoint* ClientToWnd(CDockableBar* bar, CPoint* point)
    {
        // Adds the caption size at offset 280 to y for one dock mode and to x for another; other
        // modes leave the point alone. For example, caption 18 turns y 5 into 23.
        uint dockMode = (uint)(*(int*)((nint)bar + 312));
        int captionSize = *(int*)((nint)bar + 280);
        if (dockMode == 0xE81E)
        {
            point->y = point->y + captionSize;
        }
        else if (dockMode == 0xE81D)
        {
            point->x = point->x + captionSize;
        }

        return point;
    }

    internal static int PtInRect(CRect* rect, tagPOINT point)
    {
        return PtInRect((tagRECT*)rect, point);
    }

    internal static CPoint* PointConstruct(CPoint* point, int initX, int initY)
    {
        point->x = initX;
        point->y = initY;
        return point;
    }

    internal static CRect* RectConstruct(CRect* rect, int l, int t, int r, int b)
    {
        tagRECT* bounds = (tagRECT*)rect;
        bounds->left = l;
        bounds->top = t;
        bounds->right = r;
        bounds->bottom = b;
        return rect;
    }

    internal static void DestroyWnd(Microsoft.VisualC.MFC.CWinFormsControl_DockableDlgControl* dialog)
    {
        WndDestruct((CWnd*)dialog);
    }

    internal static AFX_MSGMAP* GetMessageMap(CDockableDlg* dialog)
    {
        return DockableDlgGetThisMessageMap();
    }

    internal static int OnInitDialog(CDockableDlg* dialog)
    {
        // Same pattern as the other OnInitDialog above: base initialization, style changes, then
        // five control events routed through one shared proxy, with no window move.
        int result = OnInitDialog((Microsoft.VisualC.MFC.CWinFormsDialog_DockableDlgControl*)dialog);
        ModifyStyle((CWnd*)dialog, 0x86C90080u, 0x40000000u, 0u);
        ModifyStyleEx((CWnd*)dialog, 0x101u, 4u, 0u);
        msclr.delegate_map.@internal.delegate_proxy_factory_CDockableDlg* proxies = (msclr.delegate_map.@internal.delegate_proxy_factory_CDockableDlg*)((nint)dialog + 204);
        GCHandle controlHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((DockableDlg.DockableDlgControl)controlHandle.Target).ObjectSelectChanged += new EventHandler(GetDelegateProxy(proxies, dialog).OnObjectSelectChanged);
        controlHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((DockableDlg.DockableDlgControl)controlHandle.Target).ObjectCheckChanged += new EventHandler(GetDelegateProxy(proxies, dialog).OnObjectCheckChanged);
        controlHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((DockableDlg.DockableDlgControl)controlHandle.Target).ObjectDeletePressed += new EventHandler(GetDelegateProxy(proxies, dialog).ObjectDeletePressed);
        controlHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((DockableDlg.DockableDlgControl)controlHandle.Target).OnPropertyChanged += new EventHandler(GetDelegateProxy(proxies, dialog).OnPropertyChanged);
        controlHandle = (GCHandle)new IntPtr(*(int*)((nint)dialog + 200));
        ((DockableDlg.DockableDlgControl)controlHandle.Target).ObjectNameChanged += new EventHandler(GetDelegateProxy(proxies, dialog).OnObjectNameChanged);
        return result;
    }

    internal static void OnSize(CDockableDlg* dialog, uint nType, int cx, int cy)
    {
        // After the base resize handling, the whole window is redrawn with flags 0x185.
        OnSize((Microsoft.VisualC.MFC.CWinFormsDialog_DockableDlgControl*)dialog, nType, cx, cy);
        RedrawWindow(((CWnd*)dialog)->m_hWnd, null, null, 0x185u);
    }
}
