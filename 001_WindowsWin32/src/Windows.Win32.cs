/*
 * Extension methods that let callers use DirectWrite text-layout, text-renderer and typography
 * interfaces, and DXGI adapter, device, sub-object and factory interfaces, with C# in, out, ref,
 * string and Span arguments instead of raw pointers. Most methods pin their managed arguments with
 * fixed statements, pass the pointers along with any pass-through values to the same-named
 * pointer-based member of the interface's Interface type, and return that member's HRESULT
 * unchanged. No method checks the HRESULT, so failure handling falls to the caller. Pins last only
 * for the one native call. The methods share no state and need no call order.
 * CreateSoftwareAdapter instead holds a reference on a SafeHandle for the duration of its call.
 */
namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Takes the trimming options by readonly reference so a caller can pass a local struct
        /// without building a pointer. The trimmingSign pointer is forwarded untouched, so its
        /// lifetime and reference count remain the caller's concern.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetTrimming(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING trimmingOptions, global::Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject* trimmingSign)
        {
            // Pinning takes the address of the storage the in reference points to, so the native
            // side reads that struct directly instead of a copy made by this wrapper.
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING* pTrimmingOptions = &trimmingOptions)
            {
                // The pointer is valid only inside this fixed block, so the native method has to
                // finish with it before returning. Once the pin ends, the garbage collector is
                // free to move the struct.
                var __result = @this.SetTrimming(pTrimmingOptions, trimmingSign);
                // A failing HRESULT does not throw here. It comes back as a value, so callers must
                // test it before trusting any state the call was meant to change.
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// This is the read counterpart of SetTrimming: the options come back through an out
        /// parameter. trimmingSign stays a raw double pointer because it receives an interface
        /// pointer. Under COM rules, any interface written there carries a reference the caller
        /// must release.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetTrimming(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING trimmingOptions, global::Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject** trimmingSign)
        {
            // The out variable's own address is pinned, so the native write lands directly in the
            // caller's variable and no copy-back step follows the call.
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_TRIMMING* pTrimmingOptions = &trimmingOptions)
            {
                var __result = @this.GetTrimming(pTrimmingOptions, trimmingSign);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// One native call fills three separate out values. Each value needs its own pin, which is
        /// why three fixed statements are stacked over a single block.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetLineSpacing(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_LINE_SPACING_METHOD lineSpacingMethod, out float lineSpacing, out float baseline)
        {
            // The pins are taken in reverse parameter order. This is harmless, because all three
            // stay in force for the whole block below.
            fixed (float* pBaseline = &baseline)
            fixed (float* pLineSpacing = &lineSpacing)
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_LINE_SPACING_METHOD* pLineSpacingMethod = &lineSpacingMethod)
            {
                // Arguments go in the native order (method, spacing, baseline) whatever order the
                // fixed statements used, so a swapped pair here would silently misassign the
                // outputs.
                var __result = @this.GetLineSpacing(pLineSpacingMethod, pLineSpacing, pBaseline);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Accepts a .NET string and hands the native side a pointer to its characters. textRange
        /// is a plain value struct copied by value, so it needs no pin.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetFontFamilyName(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, string fontFamilyName, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE textRange)
        {
            // Fixing a string yields a pointer to its first character, and .NET keeps a
            // terminating null after the last one, so the pointer works as a null-terminated wide
            // string. A null string gives a null pointer, not an exception. An empty string gives
            // a pointer to just the terminator.
            fixed (char* pFontFamilyName = fontFamilyName)
            {
                // The PCWSTR cast only retypes the pointer and copies no characters, so the native
                // side must finish reading the name before this block ends.
                var __result = @this.SetFontFamilyName((global::Windows.Win32.Foundation.PCWSTR)pFontFamilyName, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Uses the same string pinning as SetFontFamilyName, but for the locale name. The two
        /// wrappers differ only in which native member receives the pointer.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetLocaleName(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, string localeName, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE textRange)
        {
            // Strings are immutable in .NET, so the native side must treat this pointer as
            // read-only, which PCWSTR expresses.
            fixed (char* pLocaleName = localeName)
            {
                var __result = @this.SetLocaleName((global::Windows.Win32.Foundation.PCWSTR)pLocaleName, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Reports, through nameLength, the length of the font family name in effect at
        /// currentPosition. textRange is forwarded exactly as supplied, including null, since this
        /// wrapper never dereferences it.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetFontFamilyNameLength(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out uint nameLength, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            // Only the length is pinned. The range pointer is already unmanaged, so it needs no
            // fixed statement.
            fixed (uint* pNameLength = &nameLength)
            {
                var __result = @this.GetFontFamilyNameLength(currentPosition, pNameLength, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Reads the weight in effect at currentPosition into an enum out parameter. The enum's
        /// address is pinned just like a numeric out value, since an enum has its underlying
        /// integer's layout.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetFontWeight(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_WEIGHT fontWeight, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_WEIGHT* pFontWeight = &fontWeight)
            {
                var __result = @this.GetFontWeight(currentPosition, pFontWeight, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Reads the style at currentPosition the same way as GetFontWeight. textRange is again
        /// forwarded untouched.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetFontStyle(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STYLE fontStyle, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STYLE* pFontStyle = &fontStyle)
            {
                var __result = @this.GetFontStyle(currentPosition, pFontStyle, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Reads the stretch at currentPosition through a pinned enum out parameter. As with the
        /// other per-position getters, the optional range pointer is passed through.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetFontStretch(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STRETCH fontStretch, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STRETCH* pFontStretch = &fontStretch)
            {
                var __result = @this.GetFontStretch(currentPosition, pFontStretch, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Writes the font size at currentPosition into a float through its pinned address.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetFontSize(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out float fontSize, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            fixed (float* pFontSize = &fontSize)
            {
                var __result = @this.GetFontSize(currentPosition, pFontSize, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// BOOL mirrors the Win32 integer-sized boolean rather than a .NET bool. Pinning it hands
        /// the native side a slot of the right size, and callers test it for nonzero.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetUnderline(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out global::Windows.Win32.Foundation.BOOL hasUnderline, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pHasUnderline = &hasUnderline)
            {
                var __result = @this.GetUnderline(currentPosition, pHasUnderline, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Reads strikethrough at currentPosition into a Win32 BOOL, just as GetUnderline does for
        /// underline.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetStrikethrough(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out global::Windows.Win32.Foundation.BOOL hasStrikethrough, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* pHasStrikethrough = &hasStrikethrough)
            {
                var __result = @this.GetStrikethrough(currentPosition, pHasStrikethrough, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Reports the locale name length at currentPosition through a pinned uint. The range
        /// pointer is passed through unchanged.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetLocaleNameLength(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint currentPosition, out uint nameLength, global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_RANGE* textRange)
        {
            fixed (uint* pNameLength = &nameLength)
            {
                var __result = @this.GetLocaleNameLength(currentPosition, pNameLength, textRange);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// The span serves as both the output buffer and its capacity: its Length goes to the
        /// native call as the maximum count. actualLineCount receives the number of lines the
        /// layout reports, which can exceed the span's length when the buffer is too small.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetLineMetrics(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, global::System.Span<global::Windows.Win32.Graphics.DirectWrite.DWRITE_LINE_METRICS> lineMetrics, out uint actualLineCount)
        {
            // For an empty span GetPinnableReference returns a null reference, so the pinned
            // pointer is null and the capacity sent is 0. A caller can use this to ask for only
            // the line count and then size a buffer for a second call.
            fixed (uint* pActualLineCount = &actualLineCount)
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_LINE_METRICS* pLineMetrics = &lineMetrics.GetPinnableReference())
            {
                // A span's Length is never negative, so the uint cast cannot wrap. For example, a
                // span of 8 entries sends 8 as the capacity.
                var __result = @this.GetLineMetrics(pLineMetrics, (uint)lineMetrics.Length, pActualLineCount);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Fills one whole-layout metrics struct through a pinned out parameter, in a single native
        /// call with no buffer sizing.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetMetrics(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_METRICS textMetrics)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_TEXT_METRICS* pTextMetrics = &textMetrics)
            {
                var __result = @this.GetMetrics(pTextMetrics);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Fills the layout's overhang metrics struct through its pinned address in the same
        /// single-call way as GetMetrics.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetOverhangMetrics(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_OVERHANG_METRICS overhangs)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_OVERHANG_METRICS* pOverhangs = &overhangs)
            {
                var __result = @this.GetOverhangMetrics(pOverhangs);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Works like GetLineMetrics, but with one entry per cluster. The span's length is the
        /// capacity, and actualClusterCount is the count the layout reports.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetClusterMetrics(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, global::System.Span<global::Windows.Win32.Graphics.DirectWrite.DWRITE_CLUSTER_METRICS> clusterMetrics, out uint actualClusterCount)
        {
            fixed (uint* pActualClusterCount = &actualClusterCount)
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_CLUSTER_METRICS* pClusterMetrics = &clusterMetrics.GetPinnableReference())
            {
                // For example, a span of 16 entries sends 16 as the capacity. If the layout
                // reports 20 clusters, actualClusterCount reads 20, and the HRESULT shows whether
                // the buffer was large enough.
                var __result = @this.GetClusterMetrics(pClusterMetrics, (uint)clusterMetrics.Length, pActualClusterCount);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Writes the width the layout determines into minWidth through a single pinned float.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT DetermineMinWidth(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, out float minWidth)
        {
            fixed (float* pMinWidth = &minWidth)
            {
                var __result = @this.DetermineMinWidth(pMinWidth);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// Takes a point by value and returns three results through out parameters: the
        /// trailing-side flag, the inside flag and the hit-test metrics struct.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT HitTestPoint(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, float pointX, float pointY, out global::Windows.Win32.Foundation.BOOL isTrailingHit, out global::Windows.Win32.Foundation.BOOL isInside, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_HIT_TEST_METRICS hitTestMetrics)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_HIT_TEST_METRICS* pHitTestMetrics = &hitTestMetrics)
            fixed (global::Windows.Win32.Foundation.BOOL* pIsInside = &isInside)
            fixed (global::Windows.Win32.Foundation.BOOL* pIsTrailingHit = &isTrailingHit)
            {
                // The native order is trailing flag, inside flag, metrics, which is the reverse of
                // the pinning order above. Only this argument order matters.
                var __result = @this.HitTestPoint(pointX, pointY, pIsTrailingHit, pIsInside, pHitTestMetrics);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// This is the inverse of HitTestPoint: a text position and isTrailingHit go in by value,
        /// and coordinates plus metrics come back. isTrailingHit is a plain input here, so unlike
        /// in HitTestPoint it is not pinned.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT HitTestTextPosition(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint textPosition, global::Windows.Win32.Foundation.BOOL isTrailingHit, out float pointX, out float pointY, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_HIT_TEST_METRICS hitTestMetrics)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_HIT_TEST_METRICS* pHitTestMetrics = &hitTestMetrics)
            fixed (float* pPointY = &pointY)
            fixed (float* pPointX = &pointX)
            {
                // pointX and pointY are passed as separate pointers in X-then-Y order, matching
                // the native signature.
                var __result = @this.HitTestTextPosition(textPosition, isTrailingHit, pPointX, pPointY, pHitTestMetrics);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextLayout_Extensions
    {
        /// <summary>
        /// textPosition and textLength select the range, and originX and originY are plain offsets
        /// passed by value. The span's length caps how many metrics entries the native side may
        /// write.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT HitTestTextRange(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextLayout.Interface @this, uint textPosition, uint textLength, float originX, float originY, global::System.Span<global::Windows.Win32.Graphics.DirectWrite.DWRITE_HIT_TEST_METRICS> hitTestMetrics, out uint actualHitTestMetricsCount)
        {
            fixed (uint* pActualHitTestMetricsCount = &actualHitTestMetricsCount)
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_HIT_TEST_METRICS* pHitTestMetrics = &hitTestMetrics.GetPinnableReference())
            {
                // The span supplies both the buffer pointer and its Length as capacity. An empty
                // span sends a null pointer with capacity 0, and actualHitTestMetricsCount then
                // carries the count the layout reports.
                var __result = @this.HitTestTextRange(textPosition, textLength, originX, originY, pHitTestMetrics, (uint)hitTestMetrics.Length, pActualHitTestMetricsCount);
                return __result;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextRenderer_Extensions
    {
        /// <summary>
        /// clientDrawingContext is an opaque pointer passed through unchanged. This wrapper never
        /// dereferences it, so its meaning is set entirely by whoever created it.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT IsPixelSnappingDisabled(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextRenderer.Interface @this, void* clientDrawingContext, out global::Windows.Win32.Foundation.BOOL isDisabled)
        {
            // Only the result flag needs pinning, because the context is already a raw pointer.
            fixed (global::Windows.Win32.Foundation.BOOL* pIsDisabled = &isDisabled)
            {
                var __result = @this.IsPixelSnappingDisabled(clientDrawingContext, pIsDisabled);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextRenderer_Extensions
    {
        /// <summary>
        /// Returns the renderer's current transform through a pinned out matrix struct, with the
        /// drawing context passed through opaquely.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetCurrentTransform(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextRenderer.Interface @this, void* clientDrawingContext, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_MATRIX transform)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_MATRIX* pTransform = &transform)
            {
                var __result = @this.GetCurrentTransform(clientDrawingContext, pTransform);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextRenderer_Extensions
    {
        /// <summary>
        /// Writes the pixels-per-DIP ratio into a pinned float out parameter.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetPixelsPerDip(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextRenderer.Interface @this, void* clientDrawingContext, out float pixelsPerDip)
        {
            fixed (float* pPixelsPerDip = &pixelsPerDip)
            {
                var __result = @this.GetPixelsPerDip(clientDrawingContext, pPixelsPerDip);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextRenderer_Extensions
    {
        /// <summary>
        /// The glyph run and its description both arrive by in reference and are pinned together.
        /// Only the two structs themselves are pinned, so any memory they refer to must stay valid
        /// by the caller's own means until the call returns.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT DrawGlyphRun(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextRenderer.Interface @this, void* clientDrawingContext, float baselineOriginX, float baselineOriginY, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION glyphRunDescription, global::Windows.Win32.System.Com.IUnknown* clientDrawingEffect)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* pGlyphRunDescription = &glyphRunDescription)
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pGlyphRun = &glyphRun)
            {
                // clientDrawingEffect is forwarded as a raw IUnknown pointer. This wrapper takes
                // no reference on it and releases none.
                var __result = @this.DrawGlyphRun(clientDrawingContext, baselineOriginX, baselineOriginY, measuringMode, pGlyphRun, pGlyphRunDescription, clientDrawingEffect);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextRenderer_Extensions
    {
        /// <summary>
        /// Pins the underline struct passed by in reference. The baseline origin and drawing
        /// context go through by value.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT DrawUnderline(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextRenderer.Interface @this, void* clientDrawingContext, float baselineOriginX, float baselineOriginY, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_UNDERLINE underline, global::Windows.Win32.System.Com.IUnknown* clientDrawingEffect)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_UNDERLINE* pUnderline = &underline)
            {
                var __result = @this.DrawUnderline(clientDrawingContext, baselineOriginX, baselineOriginY, pUnderline, clientDrawingEffect);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_DirectWrite_IDWriteTextRenderer_Extensions
    {
        /// <summary>
        /// Uses the same shape as DrawUnderline, pinning a strikethrough struct instead.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT DrawStrikethrough(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTextRenderer.Interface @this, void* clientDrawingContext, float baselineOriginX, float baselineOriginY, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_STRIKETHROUGH strikethrough, global::Windows.Win32.System.Com.IUnknown* clientDrawingEffect)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_STRIKETHROUGH* pStrikethrough = &strikethrough)
            {
                var __result = @this.DrawStrikethrough(clientDrawingContext, baselineOriginX, baselineOriginY, pStrikethrough, clientDrawingEffect);
                return __result;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_DirectWrite_IDWriteTypography_Extensions
    {
        /// <summary>
        /// fontFeatureIndex is forwarded unchecked, so any range check happens on the native side
        /// and shows up only in the HRESULT.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetFontFeature(this global::Windows.Win32.Graphics.DirectWrite.IDWriteTypography.Interface @this, uint fontFeatureIndex, out global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_FEATURE fontFeature)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_FEATURE* pFontFeature = &fontFeature)
            {
                var __result = @this.GetFontFeature(fontFeatureIndex, pFontFeature);
                return __result;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        /// <summary>
        /// Name is a GUID key passed by in reference and pinned. DataSize and pData are forwarded
        /// unchanged, so pData must point to at least DataSize readable bytes.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in global::System.Guid Name, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateData(pName, DataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        /// <summary>
        /// Stores pUnknown under the GUID key. The interface pointer is forwarded as is, with no
        /// reference taken in this wrapper.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in global::System.Guid Name, global::Windows.Win32.System.Com.IUnknown* pUnknown)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateDataInterface(pName, pUnknown);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        /// <summary>
        /// pDataSize is ref because it travels both ways: the caller puts the buffer size in it,
        /// and the native call can write a size back. Pinning lets the native side update the
        /// caller's variable directly.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in global::System.Guid Name, ref uint pDataSize, void* pData)
        {
            // Two pins are needed, one for the in GUID and one for the ref size. Both stay alive
            // across the single call.
            fixed (uint* pPDataSize = &pDataSize)
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.GetPrivateData(pName, pPDataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        /// <summary>
        /// riid names the interface wanted, and ppParent receives a raw interface pointer. Under
        /// COM rules that pointer carries a reference the caller must release.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in global::System.Guid riid, out void* ppParent)
        {
            // Pinning an out void* gives a void**, which is the shape COM uses for returned
            // interface pointers.
            fixed (void** pPpParent = &ppParent)
            fixed (global::System.Guid* pRiid = &riid)
            {
                var __result = @this.GetParent(pRiid, pPpParent);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        /// <summary>
        /// Fills the adapter description struct through its pinned address.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetDesc(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, out global::Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC pDesc)
        {
            fixed (global::Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC* pPDesc = &pDesc)
            {
                var __result = @this.GetDesc(pPDesc);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        /// <summary>
        /// The GUID names the interface to check, and pUMDVersion receives a 64-bit value through a
        /// pinned long.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT CheckInterfaceSupport(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, in global::System.Guid InterfaceName, out long pUMDVersion)
        {
            fixed (long* pPUMDVersion = &pUMDVersion)
            fixed (global::System.Guid* pInterfaceName = &InterfaceName)
            {
                var __result = @this.CheckInterfaceSupport(pInterfaceName, pPUMDVersion);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter1_Extensions
    {
        /// <summary>
        /// Only the IDXGIAdapter1 wrappers offer this; it fills the DESC1 struct instead of DESC.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetDesc1(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter1.Interface @this, out global::Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC1 pDesc)
        {
            fixed (global::Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC1* pPDesc = &pDesc)
            {
                var __result = @this.GetDesc1(pPDesc);
                return __result;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        /// <summary>
        /// These IDXGIAdapter wrappers repeat the adapter wrappers for IDXGIAdapter.Interface.
        /// Extension methods bind by the receiver's static type, so each interface type needs its
        /// own copy.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in global::System.Guid Name, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateData(pName, DataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in global::System.Guid Name, global::Windows.Win32.System.Com.IUnknown* pUnknown)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateDataInterface(pName, pUnknown);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        /// <summary>
        /// Uses the same two-way size handling as the IDXGIAdapter1 version: the pinned ref lets
        /// the native side both read the capacity and write a size.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in global::System.Guid Name, ref uint pDataSize, void* pData)
        {
            fixed (uint* pPDataSize = &pDataSize)
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.GetPrivateData(pName, pPDataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        /// <summary>
        /// The returned parent pointer is owned by the caller under COM rules, as for every out
        /// interface pointer in this code.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in global::System.Guid riid, out void* ppParent)
        {
            fixed (void** pPpParent = &ppParent)
            fixed (global::System.Guid* pRiid = &riid)
            {
                var __result = @this.GetParent(pRiid, pPpParent);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        /// <summary>
        /// Fills DXGI_ADAPTER_DESC only; IDXGIAdapter has no DESC1 wrapper here.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetDesc(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, out global::Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC pDesc)
        {
            fixed (global::Windows.Win32.Graphics.Dxgi.DXGI_ADAPTER_DESC* pPDesc = &pDesc)
            {
                var __result = @this.GetDesc(pPDesc);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        /// <summary>
        /// Pins the GUID and the 64-bit out value, then forwards both in native order.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT CheckInterfaceSupport(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.Interface @this, in global::System.Guid InterfaceName, out long pUMDVersion)
        {
            fixed (long* pPUMDVersion = &pUMDVersion)
            fixed (global::System.Guid* pInterfaceName = &InterfaceName)
            {
                var __result = @this.CheckInterfaceSupport(pInterfaceName, pPUMDVersion);
                return __result;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_Dxgi_IDXGIDeviceSubObject_Extensions
    {
        /// <summary>
        /// The sub-object wrappers expose the same private-data and parent calls for
        /// IDXGIDeviceSubObject.Interface, plus GetDevice.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in global::System.Guid Name, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateData(pName, DataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDeviceSubObject_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in global::System.Guid Name, global::Windows.Win32.System.Com.IUnknown* pUnknown)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateDataInterface(pName, pUnknown);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDeviceSubObject_Extensions
    {
        /// <summary>
        /// The buffer size goes in and may come back changed through the pinned ref parameter.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in global::System.Guid Name, ref uint pDataSize, void* pData)
        {
            fixed (uint* pPDataSize = &pDataSize)
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.GetPrivateData(pName, pPDataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDeviceSubObject_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in global::System.Guid riid, out void* ppParent)
        {
            fixed (void** pPpParent = &ppParent)
            fixed (global::System.Guid* pRiid = &riid)
            {
                var __result = @this.GetParent(pRiid, pPpParent);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDeviceSubObject_Extensions
    {
        /// <summary>
        /// Works like GetParent, but asks for the device the object belongs to, as the interface
        /// named by riid. The caller owns the returned reference.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetDevice(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.Interface @this, in global::System.Guid riid, out void* ppDevice)
        {
            fixed (void** pPpDevice = &ppDevice)
            fixed (global::System.Guid* pRiid = &riid)
            {
                var __result = @this.GetDevice(pRiid, pPpDevice);
                return __result;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        /// <summary>
        /// The IDXGIDevice wrappers add residency and GPU thread priority queries to the shared
        /// private-data and parent calls.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, in global::System.Guid Name, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateData(pName, DataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, in global::System.Guid Name, global::Windows.Win32.System.Com.IUnknown* pUnknown)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateDataInterface(pName, pUnknown);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, in global::System.Guid Name, ref uint pDataSize, void* pData)
        {
            fixed (uint* pPDataSize = &pDataSize)
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.GetPrivateData(pName, pPDataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, in global::System.Guid riid, out void* ppParent)
        {
            fixed (void** pPpParent = &ppParent)
            fixed (global::System.Guid* pRiid = &riid)
            {
                var __result = @this.GetParent(pRiid, pPpParent);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        /// <summary>
        /// Only the status span is pinned, and its Length is passed as the resource count.
        /// ppResources must therefore point to at least that many interface pointers, one for each
        /// status entry.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT QueryResourceResidency(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, global::Windows.Win32.System.Com.IUnknown** ppResources, global::System.Span<global::Windows.Win32.Graphics.Dxgi.DXGI_RESIDENCY> pResidencyStatus)
        {
            // An empty span pins to a null pointer, and the count sent becomes 0.
            fixed (global::Windows.Win32.Graphics.Dxgi.DXGI_RESIDENCY* pPResidencyStatus = &pResidencyStatus.GetPinnableReference())
            {
                var __result = @this.QueryResourceResidency(ppResources, pPResidencyStatus, (uint)pResidencyStatus.Length);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        /// <summary>
        /// Writes the priority into a pinned int out parameter.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetGPUThreadPriority(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.Interface @this, out int pPriority)
        {
            fixed (int* pPPriority = &pPriority)
            {
                var __result = @this.GetGPUThreadPriority(pPPriority);
                return __result;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe static partial class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        /// <summary>
        /// The IDXGIFactory1 wrappers pair the shared private-data and parent calls with window
        /// association, swap chain creation and software adapter creation.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, in global::System.Guid Name, uint DataSize, void* pData)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateData(pName, DataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, in global::System.Guid Name, global::Windows.Win32.System.Com.IUnknown* pUnknown)
        {
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.SetPrivateDataInterface(pName, pUnknown);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, in global::System.Guid Name, ref uint pDataSize, void* pData)
        {
            fixed (uint* pPDataSize = &pDataSize)
            fixed (global::System.Guid* pName = &Name)
            {
                var __result = @this.GetPrivateData(pName, pPDataSize, pData);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        internal static global::Windows.Win32.Foundation.HRESULT GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, in global::System.Guid riid, out void* ppParent)
        {
            fixed (void** pPpParent = &ppParent)
            fixed (global::System.Guid* pRiid = &riid)
            {
                var __result = @this.GetParent(pRiid, pPpParent);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        /// <summary>
        /// The associated window handle is written through a pinned HWND out parameter.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT GetWindowAssociation(this global::Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, out global::Windows.Win32.Foundation.HWND pWindowHandle)
        {
            fixed (global::Windows.Win32.Foundation.HWND* pPWindowHandle = &pWindowHandle)
            {
                var __result = @this.GetWindowAssociation(pPWindowHandle);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        /// <summary>
        /// The description is passed by in reference and pinned. pDevice and ppSwapChain stay raw
        /// pointers, and under COM rules any swap chain written through ppSwapChain belongs to the
        /// caller.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT CreateSwapChain(this global::Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, global::Windows.Win32.System.Com.IUnknown* pDevice, in global::Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC pDesc, global::Windows.Win32.Graphics.Dxgi.IDXGISwapChain** ppSwapChain)
        {
            fixed (global::Windows.Win32.Graphics.Dxgi.DXGI_SWAP_CHAIN_DESC* pPDesc = &pDesc)
            {
                var __result = @this.CreateSwapChain(pDevice, pPDesc, ppSwapChain);
                return __result;
            }
        }
    }

    internal unsafe static partial class Graphics_Dxgi_IDXGIFactory1_Extensions
    {
        /// <summary>
        /// Takes a SafeHandle instead of a raw module handle, so the wrapper can keep the handle
        /// from being released while the native call is using it.
        /// </summary>
        internal static global::Windows.Win32.Foundation.HRESULT CreateSoftwareAdapter(this global::Windows.Win32.Graphics.Dxgi.IDXGIFactory1.Interface @this, global::System.Runtime.InteropServices.SafeHandle Module, global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter** ppAdapter)
        {
            // Records whether DangerousAddRef actually took a reference. It starts false so the
            // finally block releases only a reference that was really taken.
            bool ____Module_incr_0 = false;
            // A null handle is rejected with ArgumentNullException naming Module before any
            // reference is taken or native code runs.
            if (Module is null)
            {
                throw new global::System.ArgumentNullException(nameof(Module));
            }
            global::Windows.Win32.Foundation.HMODULE __Module_local;
            try
            {
                // DangerousAddRef sets the flag to true only after incrementing. If it throws, for
                // instance because the handle has already been closed, the flag stays false.
                Module.DangerousAddRef(ref ____Module_incr_0);
                // The raw handle is read only after the reference is held, so the handle cannot be
                // closed between this read and the native call.
                __Module_local = (global::Windows.Win32.Foundation.HMODULE)Module.DangerousGetHandle();
                // ppAdapter is forwarded as is, and under COM rules any adapter written there is
                // the caller's to release.
                var __result = @this.CreateSoftwareAdapter(__Module_local, ppAdapter);
                return __result;
            }
            finally
            {
                // Releasing only when the flag is set keeps the handle's reference count balanced
                // on every path, including when the native call throws.
                if (____Module_incr_0)
                {
                    Module.DangerousRelease();
                }
            }
        }
    }
}
