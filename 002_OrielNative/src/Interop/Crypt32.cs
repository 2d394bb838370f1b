/*
 * Declares the DPAPI pair that seals bytes to the signed-in user and unseals them; both pass data
 * in DATA_BLOB buffers.
 */
using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>crypt32.dll: DPAPI, sealing data to the signed-in user.</summary>
public static partial class Crypt32
{
    [LibraryImport("crypt32.dll", StringMarshalling = StringMarshalling.Utf16)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool CryptProtectData(DATA_BLOB* input, string? description, DATA_BLOB* entropy, nint reserved, nint prompt, uint flags, DATA_BLOB* output);

    /// <summary>
    /// The output blob's pbData is allocated by the system and must be freed with LocalFree.
    /// </summary>
    [LibraryImport("crypt32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static unsafe partial bool CryptUnprotectData(DATA_BLOB* input, nint description, DATA_BLOB* entropy, nint reserved, nint prompt, uint flags, DATA_BLOB* output);
}
