using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>secur32.dll: the names of the signed-in account.</summary>
public static partial class Secur32
{
    [LibraryImport("secur32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool GetUserNameExW(int format, char* buffer, ref uint size);
}
