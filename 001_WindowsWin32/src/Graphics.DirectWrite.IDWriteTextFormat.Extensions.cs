/*
 * Lets callers set and read trimming and read line spacing on a text format with in and out
 * parameters. Each method pins the struct or scalar variables, forwards them with any raw
 * interface pointers and returns the native HRESULT.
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
internal static class Graphics_DirectWrite_IDWriteTextFormat_Extensions
{
    /// <summary>
    /// trimmingOptions is pinned where the caller's value lives, so the callee reads it in place.
    /// trimmingSign is forwarded as the raw pointer given.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT SetTrimming(this Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat.Interface @this, in Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING trimmingOptions, Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject* trimmingSign)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING* trimmingOptions2 = &trimmingOptions)
        {
            return @this.SetTrimming(trimmingOptions2, trimmingSign);
        }
    }

    /// <summary>
    /// The options are written into the caller's out struct. trimmingSign is a caller-supplied slot
    /// that the callee fills with an interface pointer.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetTrimming(this Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat.Interface @this, out Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING trimmingOptions, Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject** trimmingSign)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING* trimmingOptions2 = &trimmingOptions)
        {
            return @this.GetTrimming(trimmingOptions2, trimmingSign);
        }
    }

    /// <summary>
    /// All three outputs are pinned together and filled by one native call. The method, the spacing
    /// and the baseline therefore come from the same query.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetLineSpacing(this Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat.Interface @this, out Windows.Win32.Graphics.DirectWrite.DWRITE_LINE_SPACING_METHOD lineSpacingMethod, out float lineSpacing, out float baseline)
    {
        fixed (float* baseline2 = &baseline)
        {
            fixed (float* lineSpacing2 = &lineSpacing)
            {
                fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_LINE_SPACING_METHOD* lineSpacingMethod2 = &lineSpacingMethod)
                {
                    return @this.GetLineSpacing(lineSpacingMethod2, lineSpacing2, baseline2);
                }
            }
        }
    }
}
