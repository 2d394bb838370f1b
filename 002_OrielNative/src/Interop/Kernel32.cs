using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>kernel32.dll: the executable and package identity of another process.</summary>
public static partial class Kernel32
{
    /// <summary>Enough to read the image path and package of any process, elevated ones included.</summary>
    public const uint PROCESS_QUERY_LIMITED_INFORMATION = 0x1000;

    [LibraryImport("kernel32.dll")]
    public static partial IntPtr OpenProcess(uint access, [MarshalAs(UnmanagedType.Bool)] bool inherit, uint processId);

    [LibraryImport("kernel32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool CloseHandle(IntPtr handle);

    /// <summary>size holds the buffer's capacity in characters going in and the path's length coming out.</summary>
    [LibraryImport("kernel32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool QueryFullProcessImageNameW(IntPtr process, uint flags, char* buffer, ref uint size);

    /// <summary>The AppUserModelID of a packaged process; fails for unpackaged ones.</summary>
    [LibraryImport("kernel32.dll")]
    public static unsafe partial int GetApplicationUserModelId(IntPtr process, ref uint length, char* buffer);
}
