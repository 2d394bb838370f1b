/*
 * Exposes the font face's pointer-and-count members through ref, out and span parameters. The span
 * methods pin each span and compare lengths, throwing ArgumentException on a mismatch before
 * anything native runs. They then pass one span's length as the element count, so a caller never
 * supplies a count separately. The remaining methods pin their ref or out variables and forward
 * them. Every HRESULT is returned as is, and no state is shared between calls.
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
internal static class Graphics_DirectWrite_IDWriteFontFace_Extensions
{
    /// <summary>
    /// numberOfFiles is both input and output. The callee reads the caller's count through the
    /// pointer and may write a new count back. fontFiles is passed through as the caller's raw
    /// array pointer.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetFiles(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface @this, ref uint numberOfFiles, Windows.Win32.Graphics.DirectWrite.IDWriteFontFile** fontFiles)
    {
        fixed (uint* numberOfFiles2 = &numberOfFiles)
        {
            return @this.GetFiles(numberOfFiles2, fontFiles);
        }
    }

    /// <summary>
    /// The metrics are written straight into the caller's struct. This native member returns no
    /// status.
    /// </summary>
    internal static unsafe void GetMetrics(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface @this, out Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS fontFaceMetrics)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS* fontFaceMetrics2 = &fontFaceMetrics)
        {
            @this.GetMetrics(fontFaceMetrics2);
        }
    }

    /// <summary>
    /// On an empty span, GetPinnableReference gives a null reference, so the pinned pointer is
    /// null. Two empty spans therefore reach the callee as null pointers with a count of 0.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetDesignGlyphMetrics(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface @this, global::System.ReadOnlySpan<ushort> glyphIndices, global::System.Span<Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_METRICS> glyphMetrics, Windows.Win32.Foundation.BOOL isSideways)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_METRICS* glyphMetrics2 = &glyphMetrics.GetPinnableReference())
        {
            fixed (ushort* glyphIndices2 = &glyphIndices.GetPinnableReference())
            {
                // The check runs after pinning but before the native call, so a mismatch never
                // reaches native code. For example, 3 indices and 3 metric slots pass, while 3 and
                // 2 throw an exception with no message.
                if (glyphIndices.Length != glyphMetrics.Length)
                {
                    throw new ArgumentException();
                }

                // After the check both lengths are equal, so glyphMetrics.Length serves as the
                // single count.
                return @this.GetDesignGlyphMetrics(glyphIndices2, (uint)glyphMetrics.Length, glyphMetrics2, isSideways);
            }
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT GetGlyphIndices(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface @this, global::System.ReadOnlySpan<uint> codePoints, global::System.Span<ushort> glyphIndices)
    {
        fixed (ushort* glyphIndices2 = &glyphIndices.GetPinnableReference())
        {
            fixed (uint* codePoints2 = &codePoints.GetPinnableReference())
            {
                // Each code point must have exactly one output slot. For example, 5 code points
                // need a 5-element glyphIndices span, and the count passed on is then 5.
                if (codePoints.Length != glyphIndices.Length)
                {
                    throw new ArgumentException();
                }

                return @this.GetGlyphIndices(codePoints2, (uint)glyphIndices.Length, glyphIndices2);
            }
        }
    }

    /// <summary>
    /// The four fixed blocks pin only the caller's variables that receive the results. They do not
    /// pin the memory that tableData may point to. tableSize and tableContext arrive in the same
    /// call as tableData.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT TryGetFontTable(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface @this, uint openTypeTableTag, out void* tableData, out uint tableSize, out void* tableContext, out Windows.Win32.Foundation.BOOL exists)
    {
        fixed (Windows.Win32.Foundation.BOOL* exists2 = &exists)
        {
            fixed (void** tableContext2 = &tableContext)
            {
                fixed (uint* tableSize2 = &tableSize)
                {
                    fixed (void** tableData2 = &tableData)
                    {
                        return @this.TryGetFontTable(openTypeTableTag, tableData2, tableSize2, tableContext2, exists2);
                    }
                }
            }
        }
    }

    /// <summary>
    /// All three spans are pinned before any length is compared. An empty span pins to a null
    /// pointer.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetGlyphRunOutline(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface @this, float emSize, global::System.ReadOnlySpan<ushort> glyphIndices, global::System.ReadOnlySpan<float> glyphAdvances, global::System.ReadOnlySpan<Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_OFFSET> glyphOffsets, Windows.Win32.Foundation.BOOL isSideways, Windows.Win32.Foundation.BOOL isRightToLeft, Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_OFFSET* glyphOffsets2 = &glyphOffsets.GetPinnableReference())
        {
            fixed (float* glyphAdvances2 = &glyphAdvances.GetPinnableReference())
            {
                fixed (ushort* glyphIndices2 = &glyphIndices.GetPinnableReference())
                {
                    // Advances must match the glyph count. An empty glyphAdvances span is
                    // therefore rejected whenever glyphIndices is not empty.
                    if (glyphIndices.Length != glyphAdvances.Length)
                    {
                        throw new ArgumentException();
                    }

                    // Offsets follow the same rule. For example, 4 glyphs with 4 advances and 3
                    // offsets throw an exception here.
                    if (glyphIndices.Length != glyphOffsets.Length)
                    {
                        throw new ArgumentException();
                    }

                    // Both checks have passed, so glyphOffsets.Length equals the glyph count and
                    // is used as the count. geometrySink is forwarded unchanged.
                    return @this.GetGlyphRunOutline(emSize, glyphIndices2, glyphAdvances2, glyphOffsets2, (uint)glyphOffsets.Length, isSideways, isRightToLeft, geometrySink);
                }
            }
        }
    }

    /// <summary>
    /// Only the output mode is pinned. renderingParams is forwarded as the raw pointer the caller
    /// gave, and the scalar sizes are passed by value.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetRecommendedRenderingMode(this Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface @this, float emSize, float pixelsPerDip, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* renderingParams, out Windows.Win32.Graphics.DirectWrite.DWRITE_RENDERING_MODE renderingMode)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_RENDERING_MODE* renderingMode2 = &renderingMode)
        {
            return @this.GetRecommendedRenderingMode(emSize, pixelsPerDip, measuringMode, renderingParams, renderingMode2);
        }
    }
}
