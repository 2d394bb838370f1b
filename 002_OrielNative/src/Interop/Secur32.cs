using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>secur32.dll: the names of the signed-in account.</summary>
public static partial class Secur32
{
    /// <summary>Returns a one-byte BOOLEAN, not a four-byte BOOL.</summary>
    [LibraryImport("secur32.dll")]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe partial bool GetUserNameExW(int format, char* buffer, ref uint size);
}
