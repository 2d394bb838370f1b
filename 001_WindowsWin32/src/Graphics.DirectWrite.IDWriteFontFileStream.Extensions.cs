/*
 * Lets callers read from a font file stream using out parameters instead of pointer-to-pointer and
 * pointer-to-integer arguments. Each method pins its outputs, forwards them with any by-value
 * arguments and returns the native HRESULT. No state is shared between the methods.
 */
namespace Windows.Win32;

using global::System;
using global::System.Buffers;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Drawing;
using global::System.Numerics;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.InteropServices.Marshalling;
using global::System.Runtime.Versioning;
using global::System.Text;
using global::Windows.Win32.Foundation;
using global::Windows.Win32.System.Com;

using global::System.Runtime.CompilerServices;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_DirectWrite_IDWriteFontFileStream_Extensions
{
    /// <summary>
    /// fileOffset and fragmentSize go by value. fragmentStart and fragmentContext are both written
    /// by the callee in this one call, so they are produced together.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT ReadFileFragment(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFileStream.Interface @this, out void* fragmentStart, ulong fileOffset, ulong fragmentSize, out void* fragmentContext)
    {
        fixed (void** fragmentContext2 = &fragmentContext)
        {
            fixed (void** fragmentStart2 = &fragmentStart)
            {
                return @this.ReadFileFragment(fragmentStart2, fileOffset, fragmentSize, fragmentContext2);
            }
        }
    }

    /// <summary>
    /// The 64-bit size is written into the caller's variable through the pinned address. A failed
    /// call is reported only through the returned HRESULT.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetFileSize(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFileStream.Interface @this, out ulong fileSize)
    {
        fixed (ulong* fileSize2 = &fileSize)
        {
            return @this.GetFileSize(fileSize2);
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT GetLastWriteTime(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFileStream.Interface @this, out ulong lastWriteTime)
    {
        fixed (ulong* lastWriteTime2 = &lastWriteTime)
        {
            return @this.GetLastWriteTime(lastWriteTime2);
        }
    }
}
