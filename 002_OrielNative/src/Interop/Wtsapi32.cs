using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>wtsapi32.dll: word of session changes, such as the workstation locking.</summary>
public static partial class Wtsapi32
{
    [LibraryImport("wtsapi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool WTSRegisterSessionNotification(nint hwnd, uint flags);

    [LibraryImport("wtsapi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool WTSUnRegisterSessionNotification(nint hwnd);
}
