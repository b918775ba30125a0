/*
 * Stand-in for the native C/C++ runtime and the C++/CLI module start-up that the program's
 * native-compiled code calls: the heap (operator new/delete, malloc/free; zeroed blocks in the low
 * 4 GB, since that code is 32-bit and keeps pointers in 32-bit ints), the checked memory copies, the FILE readers, and the start-up state and helpers of
 * <CrtImplementationDetails>. Start-up and shut-down belong to the managed Program here, so those
 * helpers only keep their state.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static delegate*<void>* __onexitend_app_domain;
    internal static int __exit_list_size_app_domain;

    // The <CrtImplementationDetails> state: initialization flags and progress, the count of app
    // domains (AllDomainsCount), the at-exit list (__onexitbegin_m, __onexitend_m, __exit_list_size)
    // and the GCHandle of the lock object (AtExitLock_lock) with its use count (AtExitLock_ref_count).
    internal static bool DefaultDomainInitializedPerProcess, DefaultDomainInitializedNative, DefaultDomainInitializedNativeFromCCTOR, CurrentDomainIsDefaultDomain;
    internal static int CurrentDomainInitialized, CurrentDomainUninitialized, AllDomainsCount, __exit_list_size, AtExitLock_lock, AtExitLock_ref_count;
    internal static CrtImplementationDetails.Progress.State CurrentDomainInitializedVtables, CurrentDomainInitializedNative, CurrentDomainInitializedPerProcess, CurrentDomainInitializedPerAppDomain;
    internal static delegate*<void>* __onexitbegin_m, __onexitend_m;

    public static void* @new(uint size)
    {
        return malloc(size);
    }

    public static unsafe partial void delete(void* p0)
    {
        free(p0);
    }

    [DllImport("libc")]
    private static extern void* mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);

    [DllImport("libc")]
    private static extern int munmap(void* addr, nuint length);

    /// <summary>
    /// A zeroed block mapped with MAP_32BIT, behind a 16-byte header that holds the mapping's length.
    /// </summary>
    public static void* malloc(uint size)
    {
        nuint length = size + 16u;
        byte* block = (byte*)mmap(null, length, 3, 0x62, -1, 0);
        if ((nint)block == -1)
        {
            return null;
        }
        *(nuint*)block = length;
        return block + 16;
    }

    public static void* calloc(uint count, uint size)
    {
        return malloc(count * size);
    }

    public static void* _recalloc(void* block, uint count, uint size)
    {
        byte* result = (byte*)calloc(count, size);
        if (block != null && result != null)
        {
            Buffer.MemoryCopy(block, result, count * size, Math.Min(count * size, (uint)(*(nuint*)((byte*)block - 16) - 16u)));
            free(block);
        }
        return result;
    }

    public static unsafe partial void free(void* p0)
    {
        if (p0 != null)
        {
            byte* block = (byte*)p0 - 16;
            munmap(block, *(nuint*)block);
        }
    }

    /// <summary>
    /// operator delete[] of the native helpers.
    /// </summary>
    internal static void DeleteArray(void* p)
    {
        free(p);
    }

    internal static int memcpy_s(void* dest, uint destSize, void* src, uint count)
    {
        return memmove_s(dest, destSize, src, count);
    }

    /// <summary>
    /// 0 on success, 22 (EINVAL) for a null buffer, 34 (ERANGE) when the destination is too small.
    /// </summary>
    internal static int memmove_s(void* dest, uint destSize, void* src, uint count)
    {
        if (count == 0)
        {
            return 0;
        }
        if (dest == null || src == null)
        {
            return 22;
        }
        if (count > destSize)
        {
            return 34;
        }
        Buffer.MemoryCopy(src, dest, destSize, count);
        return 0;
    }

    /// <summary>
    /// Checked::memmove_s of the GUID array helpers.
    /// </summary>
    internal static void memmove_s(_GUID* dest, uint destSize, _GUID* src, uint count)
    {
        MoveMemoryChecked(dest, destSize, src, count);
    }

    // No FILE is ever opened on this side, so every read is at its end.
    internal static int fgetc(_iobuf* file)
    {
        return -1;
    }

    internal static int fgetwc(_iobuf* file)
    {
        return 0xFFFF;
    }

    internal static int ungetc(int c, _iobuf* file)
    {
        return -1;
    }

    internal static int ungetwc(ushort c, _iobuf* file)
    {
        return 0xFFFF;
    }

    internal static int iswprint(ushort c)
    {
        return char.IsControl((char)c) ? 0 : 1;
    }

    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> pDtor, void* pThis)
    {
        pDtor(pThis);
    }

    internal static void* _encode_pointer(void* p)
    {
        return p;
    }

    internal static void _atexit_m(delegate*<void> func)
    {
        IntPtr function = (IntPtr)func;
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => ((delegate*<void>)function)();
    }

    internal static void _cexit()
    {
    }

    internal static void _app_exit_callback()
    {
    }

    internal static void _exit_callback()
    {
    }

    /// <summary>
    /// Destroys the static objects the start-up registered; this side has none.
    /// </summary>
    internal static void cvr()
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DefaultDomainHasPerProcess()
    {
        return __native_startup_state == __enative_startup_state.initializing;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DefaultDomainHasNative()
    {
        return __native_startup_state == __enative_startup_state.initialized;
    }

    internal static void DefaultDomainInitialize()
    {
    }

    internal static void _Initialize(CrtImplementationDetails.LanguageSupport* support)
    {
    }

    internal static void LanguageSupportUninitializeDefaultDomain()
    {
    }

    internal static void AtExitLock_lock_Set(object lockObject)
    {
        AtExitLock_lock = GCHandle.ToIntPtr(GCHandle.Alloc(lockObject)).ToInt32();
    }

    internal static object AtExitLock_lock_Get()
    {
        return AtExitLock_lock != 0 ? GCHandle.FromIntPtr(new IntPtr(AtExitLock_lock)).Target : null;
    }

    internal static void AtExitLock_lock_Destruct()
    {
        if (AtExitLock_lock != 0)
        {
            GCHandle.FromIntPtr(new IntPtr(AtExitLock_lock)).Free();
            AtExitLock_lock = 0;
        }
    }

    internal static void ThrowModuleLoadException(string message, Exception innerException)
    {
        throw new TypeLoadException(message, innerException);
    }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new TypeLoadException(innerException?.Message, nestedException ?? innerException);
    }

    internal static void RegisterModuleUninitializer(EventHandler unloadHandler)
    {
        AppDomain.CurrentDomain.DomainUnload += unloadHandler;
        AppDomain.CurrentDomain.ProcessExit += unloadHandler;
    }
}
