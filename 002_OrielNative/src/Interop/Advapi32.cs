/*
 * Declares the advapi32 calls that enable a privilege: open the process token, look up the
 * privilege's LUID by name, then adjust the token.
 */
using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>advapi32.dll: the privileges of our own process token, such as the right to shut down.</summary>
public static partial class Advapi32
{
    [LibraryImport("advapi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool OpenProcessToken(nint process, uint access, out nint token);

    [LibraryImport("advapi32.dll", StringMarshalling = StringMarshalling.Utf16)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool LookupPrivilegeValueW(string? system, string name, out long luid);

    /// <summary>
    /// The LUID comes back as one long, but TOKEN_PRIVILEGES carries it split into its LuidLow and
    /// LuidHigh halves.
    /// </summary>
    [LibraryImport("advapi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool AdjustTokenPrivileges(nint token, [MarshalAs(UnmanagedType.Bool)] bool disableAll, TOKEN_PRIVILEGES* state, uint length, nint previous, nint returnLength);
}
