/*
 * Turns the pointer outputs of the font interface into out parameters. Each method pins the
 * caller's out variable, calls the native member of the same name and returns its HRESULT where it
 * has one. The methods share no state.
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
internal static class Graphics_DirectWrite_IDWriteFont_Extensions
{
    /// <summary>
    /// Only exists is pinned here. informationalStrings is a caller-supplied slot for an interface
    /// pointer, and it is passed through untouched for the callee to fill.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetInformationalStrings(this Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface @this, Windows.Win32.Graphics.DirectWrite.DWRITE_INFORMATIONAL_STRING_ID informationalStringID, Windows.Win32.Graphics.DirectWrite.IDWriteLocalizedStrings** informationalStrings, out Windows.Win32.Foundation.BOOL exists)
    {
        fixed (Windows.Win32.Foundation.BOOL* exists2 = &exists)
        {
            return @this.GetInformationalStrings(informationalStringID, informationalStrings, exists2);
        }
    }

    /// <summary>
    /// The metrics struct is filled in place. The native member returns nothing, so no failure code
    /// is available from this call.
    /// </summary>
    internal static unsafe void GetMetrics(this Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface @this, out Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS fontMetrics)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS* fontMetrics2 = &fontMetrics)
        {
            @this.GetMetrics(fontMetrics2);
        }
    }

    /// <summary>
    /// unicodeValue is a full 32-bit code point passed by value. The yes/no answer comes back
    /// through the pinned exists variable.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT HasCharacter(this Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface @this, uint unicodeValue, out Windows.Win32.Foundation.BOOL exists)
    {
        fixed (Windows.Win32.Foundation.BOOL* exists2 = &exists)
        {
            return @this.HasCharacter(unicodeValue, exists2);
        }
    }
}
