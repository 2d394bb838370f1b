/*
 * Wraps the font file interface so its outputs come back through out parameters. Each method pins
 * those variables, calls the native member of the same name and returns its HRESULT. No data is
 * kept between calls.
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
internal static class Graphics_DirectWrite_IDWriteFontFile_Extensions
{
    /// <summary>
    /// The key comes back as a pointer value together with its size in bytes. Pinning covers only
    /// the two receiving variables, not the memory the key points to.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetReferenceKey(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFile.Interface @this, out void* fontFileReferenceKey, out uint fontFileReferenceKeySize)
    {
        fixed (uint* fontFileReferenceKeySize2 = &fontFileReferenceKeySize)
        {
            fixed (void** fontFileReferenceKey2 = &fontFileReferenceKey)
            {
                return @this.GetReferenceKey(fontFileReferenceKey2, fontFileReferenceKeySize2);
            }
        }
    }

    /// <summary>
    /// Three of the outputs are pinned out variables. fontFaceType stays a raw pointer and is
    /// forwarded exactly as the caller passed it.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT Analyze(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFile.Interface @this, out Windows.Win32.Foundation.BOOL isSupportedFontType, out Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_FILE_TYPE fontFileType, Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_FACE_TYPE* fontFaceType, out uint numberOfFaces)
    {
        fixed (uint* numberOfFaces2 = &numberOfFaces)
        {
            fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_FILE_TYPE* fontFileType2 = &fontFileType)
            {
                fixed (Windows.Win32.Foundation.BOOL* isSupportedFontType2 = &isSupportedFontType)
                {
                    return @this.Analyze(isSupportedFontType2, fontFileType2, fontFaceType, numberOfFaces2);
                }
            }
        }
    }
}
