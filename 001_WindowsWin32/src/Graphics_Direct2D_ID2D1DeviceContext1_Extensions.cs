/*
 * Lets managed callers use the pointer-based methods of the ID2D1DeviceContext1 interface with
 * references, spans and strings instead of raw pointers. Each extension method pins its in, out,
 * span or string argument with a fixed statement. It then passes the resulting pointer, together
 * with the other arguments, to the interface method of the same name. It returns that method's
 * HRESULT or BOOL unchanged, or nothing for void methods. Span parameters also supply the element
 * count, taken from the span's length, and interface pointers such as brushes pass through
 * untouched. The methods keep no state and never call one another.
 */
namespace Windows.Win32;

/// <summary>
/// Defines additional helpers for <see cref="Graphics.Direct2D.ID2D1DeviceContext1"/>.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1DeviceContext1_Extensions
{
    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.CreateBitmap(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U, void*, uint, Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap**)"/>
    internal static unsafe Foundation.HRESULT CreateBitmap(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.Common.D2D_SIZE_U size, void* srcData, uint pitch, in Graphics.Direct2D.D2D1_BITMAP_PROPERTIES bitmapProperties, Graphics.Direct2D.ID2D1Bitmap** bitmap)
    {
        // An in parameter is a read-only reference to the caller's storage, which may lie inside a
        // heap object such as an array element. The fixed statement pins that storage so the
        // garbage collector cannot move it while native code reads through the pointer. The
        // pointer is only valid inside this block, which is why the call is made inside it and not
        // after it.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES* __bitmapProperties = &bitmapProperties)
        {
            // This overload takes D2D1_BITMAP_PROPERTIES and yields an ID2D1Bitmap. The overload
            // further down takes D2D1_BITMAP_PROPERTIES1 and yields ID2D1Bitmap1, and the compiler
            // picks between them by the type of bitmapProperties. srcData, pitch and the bitmap
            // out-pointer are forwarded as given, so their validity is up to the caller.
            return @this.CreateBitmap(size, srcData, pitch, __bitmapProperties, bitmap);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.CreateGradientStopCollection(Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*, uint, Windows.Win32.Graphics.Direct2D.D2D1_GAMMA, Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE, Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection**)"/>
    internal static unsafe Foundation.HRESULT CreateGradientStopCollection(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, scoped global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> gradientStops, Windows.Win32.Graphics.Direct2D.D2D1_GAMMA colorInterpolationGamma, Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection** gradientStopCollection)
    {
        // For a non-empty span, GetPinnableReference returns a reference to the first stop, and
        // the stops follow it contiguously. For an empty span it returns a null reference, so the
        // pinned pointer is null.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* __gradientStops = &gradientStops.GetPinnableReference())
        {
            // The count comes from the span itself, so it cannot disagree with the pointer: three
            // stops pass a pointer to stop 0 and 3u, and an empty span passes null and 0.
            // Span.Length is never negative, so the uint cast cannot wrap.
            return @this.CreateGradientStopCollection(__gradientStops, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.DrawRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)"/>
    internal static unsafe void DrawRectangle(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.Common.D2D_RECT_F rect, Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        // Only the rectangle needs converting from a reference to a pointer; brush and strokeStyle
        // are already pointers and are forwarded unchanged.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __rect = &rect)
        {
            @this.DrawRectangle(__rect, brush, strokeWidth, strokeStyle);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.FillRectangle(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*)"/>
    internal static unsafe void FillRectangle(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.Common.D2D_RECT_F rect, Graphics.Direct2D.ID2D1Brush* brush)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __rect = &rect)
        {
            // The call returns nothing, so this wrapper reports no result either.
            @this.FillRectangle(__rect, brush);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.DrawRoundedRectangle(Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)"/>
    internal static unsafe void DrawRoundedRectangle(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRect, Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        // Uses the same pinning pattern as DrawRectangle, applied to a D2D1_ROUNDED_RECT, which
        // carries its corner radii alongside the rectangle.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* __roundedRect = &roundedRect)
        {
            @this.DrawRoundedRectangle(__roundedRect, brush, strokeWidth, strokeStyle);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.FillRoundedRectangle(Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*)"/>
    internal static unsafe void FillRoundedRectangle(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRect, Graphics.Direct2D.ID2D1Brush* brush)
    {
        // The rounded rectangle stays pinned only for the duration of the fill call.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* __roundedRect = &roundedRect)
        {
            @this.FillRoundedRectangle(__roundedRect, brush);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.DrawEllipse(Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*)"/>
    internal static unsafe void DrawEllipse(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_ELLIPSE ellipse, Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        // The ellipse struct is pinned so that its address stays fixed while the native draw call
        // reads it.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* __ellipse = &ellipse)
        {
            @this.DrawEllipse(__ellipse, brush, strokeWidth, strokeStyle);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.FillEllipse(Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*)"/>
    internal static unsafe void FillEllipse(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_ELLIPSE ellipse, Graphics.Direct2D.ID2D1Brush* brush)
    {
        // Uses the same pattern as DrawEllipse, without a stroke width or stroke style.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* __ellipse = &ellipse)
        {
            @this.FillEllipse(__ellipse, brush);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.DrawText(Windows.Win32.Foundation.PCWSTR, uint, Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)"/>
    internal static unsafe void DrawText(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, string @string, uint stringLength, Graphics.DirectWrite.IDWriteTextFormat* textFormat, in Graphics.Direct2D.Common.D2D_RECT_F layoutRect, Graphics.Direct2D.ID2D1Brush* defaultFillBrush, Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS options, Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        // The two stacked fixed statements pin the layout rectangle and the string together, and
        // both stay pinned until the block ends. Fixing a string yields a pointer to its first
        // char. A null string yields a null pointer.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __layoutRect = &layoutRect)
        fixed (char* @__string = @string)
        {
            // stringLength is forwarded unchanged and is not taken from @string.Length, so the
            // caller decides how many UTF-16 units the call covers. For example, "Hello" with
            // stringLength 2 passes a pointer to 'H' and 2. Nothing here compares stringLength
            // with the string's actual length.
            @this.DrawText(@__string, stringLength, textFormat, __layoutRect, defaultFillBrush, options, measuringMode);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.DrawGlyphRun(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, Windows.Win32.Graphics.Direct2D.ID2D1Brush*, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE)"/>
    internal static unsafe void DrawGlyphRun(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, Graphics.Direct2D.ID2D1Brush* foregroundBrush, Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        // Pinning covers only the glyph run struct's own bytes. Any memory the struct points to is
        // not pinned by this block and must stay valid through the caller's own means.
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* __glyphRun = &glyphRun)
        {
            // baselineOrigin is a small value type and is passed by value, so only glyphRun needs
            // a pointer.
            @this.DrawGlyphRun(baselineOrigin, __glyphRun, foregroundBrush, measuringMode);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.SetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*)"/>
    internal static unsafe void SetTransform(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // The matrix is pinned and passed by address, which avoids copying the struct into a
        // separate native buffer.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* __transform = &transform)
        {
            @this.SetTransform(__transform);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetTransform(Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*)"/>
    internal static unsafe void GetTransform(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, out Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // An out parameter refers to the caller's variable, so pinning it lets GetTransform write
        // the matrix straight into that variable. Nothing in this method assigns the variable
        // first.
        fixed (Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* __transform = &transform)
        {
            @this.GetTransform(__transform);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.PushLayer(Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS*, Windows.Win32.Graphics.Direct2D.ID2D1Layer*)"/>
    internal static unsafe void PushLayer(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_LAYER_PARAMETERS layerParameters, Graphics.Direct2D.ID2D1Layer* layer)
    {
        // This overload takes D2D1_LAYER_PARAMETERS. The later PushLayer takes
        // D2D1_LAYER_PARAMETERS1, and overload resolution chooses between them by the argument's
        // type.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS* __layerParameters = &layerParameters)
        {
            @this.PushLayer(__layerParameters, layer);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.PushAxisAlignedClip(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE)"/>
    internal static unsafe void PushAxisAlignedClip(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.Common.D2D_RECT_F clipRect, Graphics.Direct2D.D2D1_ANTIALIAS_MODE antialiasMode)
    {
        // The clip rectangle is pinned only for the push call itself. antialiasMode is an enum and
        // is passed by value.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __clipRect = &clipRect)
        {
            @this.PushAxisAlignedClip(__clipRect, antialiasMode);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetDpi(float*, float*)"/>
    internal static unsafe void GetDpi(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, out float dpiX, out float dpiY)
    {
        // dpiY is pinned before dpiX, but the order makes no difference: both remain pinned for
        // the whole block, and the native call fills both through their pointers.
        fixed (float* @__dpiY = &dpiY)
        fixed (float* @__dpiX = &dpiX)
        {
            // The native call receives the x pointer first and the y pointer second, matching the
            // order of the out parameters.
            @this.GetDpi(@__dpiX, @__dpiY);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.IsSupported(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*)"/>
    internal static unsafe Foundation.BOOL IsSupported(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
    {
        // The render target properties are pinned so that the native check can read them in place.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* __renderTargetProperties = &renderTargetProperties)
        {
            // The native BOOL is returned as-is and is not converted to a .NET bool. A caller must
            // compare or convert it explicitly.
            return @this.IsSupported(__renderTargetProperties);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.CreateBitmap(Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U, void*, uint, Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1*, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1**)"/>
    internal static unsafe Foundation.HRESULT CreateBitmap(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.Common.D2D_SIZE_U size, void* sourceData, uint pitch, in Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1 bitmapProperties, Graphics.Direct2D.ID2D1Bitmap1** bitmap)
    {
        // This is the D2D1_BITMAP_PROPERTIES1 overload; it writes an ID2D1Bitmap1 pointer through
        // bitmap rather than an ID2D1Bitmap pointer.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1* __bitmapProperties = &bitmapProperties)
        {
            // sourceData and pitch are forwarded untouched, exactly as in the older CreateBitmap
            // overload.
            return @this.CreateBitmap(size, sourceData, pitch, __bitmapProperties, bitmap);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.CreateColorContext(Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE, byte*, uint, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext**)"/>
    internal static unsafe Foundation.HRESULT CreateColorContext(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.D2D1_COLOR_SPACE space, scoped global::System.ReadOnlySpan<byte> profile, Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        // The profile bytes are pinned through GetPinnableReference. As with the gradient stops,
        // an empty span produces a null pointer.
        fixed (byte* __profile = &profile.GetPinnableReference())
        {
            // The byte count is the span's length, so a 128-byte profile passes a pointer to byte
            // 0 and 128u, and an empty profile passes null and 0.
            return @this.CreateColorContext(space, __profile, (uint)profile.Length, colorContext);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.CreateColorContextFromFilename(Windows.Win32.Foundation.PCWSTR, Windows.Win32.Graphics.Direct2D.ID2D1ColorContext**)"/>
    internal static unsafe Foundation.HRESULT CreateColorContextFromFilename(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, string filename, Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        // .NET stores a terminating null char after every string's characters. The pinned pointer
        // can therefore serve as a null-terminated PCWSTR without copying, and a null filename
        // yields a null pointer.
        fixed (char* @__filename = filename)
        {
            // Returns the HRESULT from the native call without inspecting it.
            return @this.CreateColorContextFromFilename(@__filename, colorContext);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.CreateEffect(System.Guid*, Windows.Win32.Graphics.Direct2D.ID2D1Effect**)"/>
    internal static unsafe Foundation.HRESULT CreateEffect(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in global::System.Guid effectId, Graphics.Direct2D.ID2D1Effect** effect)
    {
        // The Guid is taken by in reference and pinned, so its 16 bytes are read in place rather
        // than copied to a local.
        fixed (global::System.Guid* __effectId = &effectId)
        {
            // On return, the effect out-pointer holds whatever the native call wrote; the HRESULT
            // says whether it succeeded.
            return @this.CreateEffect(__effectId, effect);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.CreateGradientStopCollection(Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP*, uint, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE, Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION, Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE, Windows.Win32.Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE, Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1**)"/>
    internal static unsafe Foundation.HRESULT CreateGradientStopCollection(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, scoped global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> straightAlphaGradientStops, Graphics.Direct2D.D2D1_COLOR_SPACE preInterpolationSpace, Graphics.Direct2D.D2D1_COLOR_SPACE postInterpolationSpace, Graphics.Direct2D.D2D1_BUFFER_PRECISION bufferPrecision, Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, Graphics.Direct2D.ID2D1GradientStopCollection1** gradientStopCollection1)
    {
        // This overload adds color spaces, buffer precision and an interpolation mode, and returns
        // an ID2D1GradientStopCollection1. The stops are pinned exactly as in the older overload.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* __straightAlphaGradientStops = &straightAlphaGradientStops.GetPinnableReference())
        {
            // The count is again the span length, cast to uint, and every other argument is
            // forwarded in the native order.
            return @this.CreateGradientStopCollection(__straightAlphaGradientStops, (uint)straightAlphaGradientStops.Length, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetImageLocalBounds(Windows.Win32.Graphics.Direct2D.ID2D1Image*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)"/>
    internal static unsafe Foundation.HRESULT GetImageLocalBounds(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.ID2D1Image* image, out Graphics.Direct2D.Common.D2D_RECT_F localBounds)
    {
        // localBounds is an out rectangle, pinned so that the native method writes directly into
        // the caller's variable.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __localBounds = &localBounds)
        {
            // Callers should check the returned HRESULT before relying on localBounds, since
            // nothing here fills it on its own.
            return @this.GetImageLocalBounds(image, __localBounds);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetImageWorldBounds(Windows.Win32.Graphics.Direct2D.ID2D1Image*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)"/>
    internal static unsafe Foundation.HRESULT GetImageWorldBounds(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.ID2D1Image* image, out Graphics.Direct2D.Common.D2D_RECT_F worldBounds)
    {
        // Uses the same pattern as GetImageLocalBounds, with the world-space rectangle as the
        // output.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __worldBounds = &worldBounds)
        {
            return @this.GetImageWorldBounds(image, __worldBounds);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetGlyphRunWorldBounds(Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN*, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)"/>
    internal static unsafe Foundation.HRESULT GetGlyphRunWorldBounds(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, out Graphics.Direct2D.Common.D2D_RECT_F bounds)
    {
        // bounds is pinned as the output and glyphRun as the input in a single block, so both
        // addresses stay fixed for the one native call.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __bounds = &bounds)
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* __glyphRun = &glyphRun)
        {
            // The native call takes the glyph run before the measuring mode and the bounds last.
            // This wrapper keeps that argument order while taking bounds as an out parameter.
            return @this.GetGlyphRunWorldBounds(baselineOrigin, __glyphRun, measuringMode, __bounds);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.SetRenderingControls(Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS*)"/>
    internal static unsafe void SetRenderingControls(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_RENDERING_CONTROLS renderingControls)
    {
        // The rendering controls struct is pinned and handed over by address for the setter.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* __renderingControls = &renderingControls)
        {
            @this.SetRenderingControls(__renderingControls);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetRenderingControls(Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS*)"/>
    internal static unsafe void GetRenderingControls(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, out Graphics.Direct2D.D2D1_RENDERING_CONTROLS renderingControls)
    {
        // The native method writes the current controls through the pointer into the caller's out
        // variable.
        fixed (Graphics.Direct2D.D2D1_RENDERING_CONTROLS* __renderingControls = &renderingControls)
        {
            @this.GetRenderingControls(__renderingControls);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.PushLayer(Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1*, Windows.Win32.Graphics.Direct2D.ID2D1Layer*)"/>
    internal static unsafe void PushLayer(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, in Graphics.Direct2D.D2D1_LAYER_PARAMETERS1 layerParameters, Graphics.Direct2D.ID2D1Layer* layer)
    {
        // This is the D2D1_LAYER_PARAMETERS1 overload. It differs from the earlier PushLayer only
        // in the struct type it pins.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1* __layerParameters = &layerParameters)
        {
            @this.PushLayer(__layerParameters, layer);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.InvalidateEffectInputRectangle(Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)"/>
    internal static unsafe Foundation.HRESULT InvalidateEffectInputRectangle(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.ID2D1Effect* effect, uint input, in Graphics.Direct2D.Common.D2D_RECT_F inputRectangle)
    {
        // The effect pointer and the input index are forwarded unchanged; only the rectangle is
        // pinned.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __inputRectangle = &inputRectangle)
        {
            return @this.InvalidateEffectInputRectangle(effect, input, __inputRectangle);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetEffectInvalidRectangleCount(Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint*)"/>
    internal static unsafe Foundation.HRESULT GetEffectInvalidRectangleCount(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.ID2D1Effect* effect, out uint rectangleCount)
    {
        // The count is written through the pinned pointer into the caller's uint. That value can
        // then size the span passed to GetEffectInvalidRectangles.
        fixed (uint* __rectangleCount = &rectangleCount)
        {
            return @this.GetEffectInvalidRectangleCount(effect, __rectangleCount);
        }
    }

    /// <inheritdoc cref="Graphics.Direct2D.ID2D1DeviceContext1.GetEffectInvalidRectangles(Windows.Win32.Graphics.Direct2D.ID2D1Effect*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, uint)"/>
    internal static unsafe Foundation.HRESULT GetEffectInvalidRectangles(this Graphics.Direct2D.ID2D1DeviceContext1.Interface @this, Graphics.Direct2D.ID2D1Effect* effect, scoped global::System.Span<Graphics.Direct2D.Common.D2D_RECT_F> rectangles)
    {
        // This is a Span rather than a ReadOnlySpan, so the buffer is writable by the native call.
        // An empty span pins to a null pointer.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* __rectangles = &rectangles.GetPinnableReference())
        {
            // The span's length is passed as the capacity, so a span of 4 rectangles hands over a
            // pointer to element 0 and 4u.
            return @this.GetEffectInvalidRectangles(effect, __rectangles, (uint)rectangles.Length);
        }
    }
}
