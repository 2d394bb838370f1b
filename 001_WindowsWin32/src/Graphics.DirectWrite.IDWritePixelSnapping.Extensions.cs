/*
 * Gives the pixel snapping interface out-parameter forms of its query members. Each method passes
 * the caller's opaque context pointer along unchanged, pins one output variable and returns the
 * native HRESULT.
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
internal static class Graphics_DirectWrite_IDWritePixelSnapping_Extensions
{
    /// <summary>
    /// clientDrawingContext is opaque to this method and is forwarded as given. The flag comes back
    /// through the pinned isDisabled variable.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT IsPixelSnappingDisabled(this Windows.Win32.Graphics.DirectWrite.IDWritePixelSnapping.Interface @this, void* clientDrawingContext, out Windows.Win32.Foundation.BOOL isDisabled)
    {
        fixed (Windows.Win32.Foundation.BOOL* isDisabled2 = &isDisabled)
        {
            return @this.IsPixelSnappingDisabled(clientDrawingContext, isDisabled2);
        }
    }

    /// <summary>
    /// The callee writes the matrix directly into the caller's out struct.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetCurrentTransform(this Windows.Win32.Graphics.DirectWrite.IDWritePixelSnapping.Interface @this, void* clientDrawingContext, out Windows.Win32.Graphics.DirectWrite.DWRITE_MATRIX transform)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_MATRIX* transform2 = &transform)
        {
            return @this.GetCurrentTransform(clientDrawingContext, transform2);
        }
    }

    /// <summary>
    /// The float result is written through the pinned address. A failing call leaves the outcome to
    /// be read from the HRESULT.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPixelsPerDip(this Windows.Win32.Graphics.DirectWrite.IDWritePixelSnapping.Interface @this, void* clientDrawingContext, out float pixelsPerDip)
    {
        fixed (float* pixelsPerDip2 = &pixelsPerDip)
        {
            return @this.GetPixelsPerDip(clientDrawingContext, pixelsPerDip2);
        }
    }
}
