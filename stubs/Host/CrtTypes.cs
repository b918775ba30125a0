/*
 * Stand-in for the native C/C++ runtime and the C++/CLI start-up (<CrtImplementationDetails>), and
 * the gcroot / delegate_map holders the compiler generated: each holds a GCHandle as a 32-bit int
 * (the delegate_map holders at offset 4).
 */
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
    /// <summary>
    /// Holds the GCHandle of the start-up error message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct LanguageSupport
    {
    }

    public static class Progress
    {
        public enum State
        {
            Uninitialized
        }
    }

    public class ThisModule
    {
    }
}

/// <summary>
/// The cookie that holds a GCHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct gcroot_String
{
}

public enum __enative_startup_state
{
    uninitialized,
    initializing,
    initialized
}

public struct _iobuf
{
}

namespace msclr.delegate_map.@internal
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct delegate_proxy_factory_CAutoZLiftWrapperDlg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct delegate_proxy_factory_CDockableDlg
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct delegate_proxy_factory_CDockableDlgTSMain
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct delegate_proxy_factory_CDockableDlgTSTools
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct eb
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ec
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ed
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ee
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct ef
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct eg
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct fo
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct gn
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct gcroot_ArrayList
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct cj
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct cl
{
}

public unsafe struct hy
{
    public void* _p;
}
