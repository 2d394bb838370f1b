/*
 * Extension methods for the HWND render target that let callers pass structures by readonly
 * reference, gradient stops as a span and text as a managed string instead of raw pointers. Each
 * method pins its argument with a fixed statement and forwards to the pointer-taking interface
 * member of the same name. Where that member returns an HRESULT or BOOL, the method returns it
 * unchanged. The methods share no state and need no call order among themselves. Each pinned
 * address lasts only until the forwarding call returns.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1HwndRenderTarget_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.CreateBitmap(D2D_SIZE_U, void*, uint, D2D1_BITMAP_PROPERTIES*, ID2D1Bitmap**)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT CreateBitmap(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* srcData, uint pitch, in Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES bitmapProperties, Windows.Win32.Graphics.Direct2D.ID2D1Bitmap** bitmap)
    {
        // Pins the caller's properties struct so its address cannot move while native code reads
        // it. An in parameter may refer to a field of a heap object, so a plain address-of is not
        // allowed and fixed is required.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES* _bitmapProperties = &bitmapProperties)
        {
            // size, srcData, pitch and bitmap already have native shapes and pass through
            // untouched; only the properties change from a reference to a pointer. The pointer
            // overload is chosen because _bitmapProperties is a pointer, so this is not a
            // recursive call.
            return @this.CreateBitmap(size, srcData, pitch, _bitmapProperties, bitmap);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.CreateGradientStopCollection(D2D1_GRADIENT_STOP*, uint, D2D1_GAMMA, D2D1_EXTEND_MODE, ID2D1GradientStopCollection**)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, scoped global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> gradientStops, Windows.Win32.Graphics.Direct2D.D2D1_GAMMA colorInterpolationGamma, Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection** gradientStopCollection)
    {
        // GetPinnableReference on an empty span gives a null reference, so zero stops reach native
        // code as a null pointer paired with a count of 0.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* _gradientStops = &gradientStops.GetPinnableReference())
        {
            // The count comes from the span's own Length, so the pointer and the count cannot
            // disagree. Length is never negative, so the uint cast keeps the value; for example,
            // three stops become 3u.
            return @this.CreateGradientStopCollection(_gradientStops, (uint)gradientStops.Length, colorInterpolationGamma, extendMode, gradientStopCollection);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.DrawRectangle(D2D_RECT_F*, ID2D1Brush*, float, ID2D1StrokeStyle*)"]/*' />
    internal static unsafe void DrawRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        // Only the rectangle is pinned. brush and strokeStyle are already raw interface pointers
        // and go through exactly as the caller holds them.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* _rect = &rect)
        {
            @this.DrawRectangle(_rect, brush, strokeWidth, strokeStyle);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.FillRectangle(D2D_RECT_F*, ID2D1Brush*)"]/*' />
    internal static unsafe void FillRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        // Follows the same pin-and-forward pattern as DrawRectangle but without a stroke width or
        // style. It returns nothing because the underlying member returns void.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* _rect = &rect)
        {
            @this.FillRectangle(_rect, brush);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.DrawRoundedRectangle(D2D1_ROUNDED_RECT*, ID2D1Brush*, float, ID2D1StrokeStyle*)"]/*' />
    internal static unsafe void DrawRoundedRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        // The rounded rectangle is pinned as one struct, so its rectangle and both radii reach
        // native code from a single address.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* _roundedRect = &roundedRect)
        {
            @this.DrawRoundedRectangle(_roundedRect, brush, strokeWidth, strokeStyle);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.FillRoundedRectangle(D2D1_ROUNDED_RECT*, ID2D1Brush*)"]/*' />
    internal static unsafe void FillRoundedRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        // The fill counterpart of DrawRoundedRectangle: it pins the same struct type and forwards
        // only the brush with it.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* _roundedRect = &roundedRect)
        {
            @this.FillRoundedRectangle(_roundedRect, brush);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.DrawEllipse(D2D1_ELLIPSE*, ID2D1Brush*, float, ID2D1StrokeStyle*)"]/*' />
    internal static unsafe void DrawEllipse(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE ellipse, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush, float strokeWidth, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle)
    {
        // The ellipse struct is pinned for the call, while the stroke width and stroke style pass
        // by value.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* _ellipse = &ellipse)
        {
            @this.DrawEllipse(_ellipse, brush, strokeWidth, strokeStyle);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.FillEllipse(D2D1_ELLIPSE*, ID2D1Brush*)"]/*' />
    internal static unsafe void FillEllipse(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE ellipse, Windows.Win32.Graphics.Direct2D.ID2D1Brush* brush)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* _ellipse = &ellipse)
        {
            @this.FillEllipse(_ellipse, brush);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.DrawText(const WCHAR*, uint, IDWriteTextFormat*, D2D_RECT_F*, ID2D1Brush*, D2D1_DRAW_TEXT_OPTIONS, DWRITE_MEASURING_MODE)"]/*' />
    internal static unsafe void DrawText(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, string @string, uint stringLength, Windows.Win32.Graphics.DirectWrite.IDWriteTextFormat* textFormat, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F layoutRect, Windows.Win32.Graphics.Direct2D.ID2D1Brush* defaultFillBrush, Windows.Win32.Graphics.Direct2D.D2D1_DRAW_TEXT_OPTIONS options, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        // Two fixed statements nest here, so the layout rectangle and the string stay pinned
        // together until the call returns. A null @string yields a null char pointer rather than
        // throwing at this point.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* _layoutRect = &layoutRect)
        fixed (char* _string = @string)
        {
            // stringLength is forwarded as the caller gave it and is not taken from
            // @string.Length, so the caller chooses how many UTF-16 code units are passed. The
            // PCWSTR cast only wraps the pinned pointer.
            @this.DrawText((Windows.Win32.Foundation.PCWSTR)_string, stringLength, textFormat, _layoutRect, defaultFillBrush, options, measuringMode);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.DrawGlyphRun(D2D_POINT_2F, const DWRITE_GLYPH_RUN*, ID2D1Brush*, DWRITE_MEASURING_MODE)"]/*' />
    internal static unsafe void DrawGlyphRun(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        // Only the glyph run struct itself is pinned. Any arrays it points to are not pinned here,
        // so keeping them valid is the caller's job.
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* _glyphRun = &glyphRun)
        {
            @this.DrawGlyphRun(baselineOrigin, _glyphRun, foregroundBrush, measuringMode);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.SetTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void SetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // The 3x2 matrix is pinned so native code reads the caller's six floats in place, with no
        // copy made by this method.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.SetTransform(_transform);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.GetTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void GetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // Taking the address of the out parameter counts as assigning it in C#. Its value after
        // return is therefore whatever the native getter wrote.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.GetTransform(_transform);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.PushLayer(D2D1_LAYER_PARAMETERS*, ID2D1Layer*)"]/*' />
    internal static unsafe void PushLayer(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS layerParameters, Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        // Only the layer parameters struct is pinned; the layer pointer passes through unchanged.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS* _layerParameters = &layerParameters)
        {
            @this.PushLayer(_layerParameters, layer);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.PushAxisAlignedClip(D2D_RECT_F*, D2D1_ANTIALIAS_MODE)"]/*' />
    internal static unsafe void PushAxisAlignedClip(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F clipRect, Windows.Win32.Graphics.Direct2D.D2D1_ANTIALIAS_MODE antialiasMode)
    {
        // The clip rectangle is pinned, and the antialias mode passes by value.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* _clipRect = &clipRect)
        {
            @this.PushAxisAlignedClip(_clipRect, antialiasMode);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.GetDpi(float*, float*)"]/*' />
    internal static unsafe void GetDpi(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, out float dpiX, out float dpiY)
    {
        // Both out floats are pinned, with dpiY pinned first. The order of the fixed statements
        // does not affect the call, which still passes X before Y.
        fixed (float* _dpiY = &dpiY)
        fixed (float* _dpiX = &dpiX)
        {
            @this.GetDpi(_dpiX, _dpiY);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RenderTarget.IsSupported(D2D1_RENDER_TARGET_PROPERTIES*)"]/*' />
    internal static unsafe Windows.Win32.Foundation.BOOL IsSupported(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
    {
        // Returns the native BOOL as is rather than converting it to bool, so callers compare it
        // the Win32 way.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* _renderTargetProperties = &renderTargetProperties)
        {
            return @this.IsSupported(_renderTargetProperties);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1HwndRenderTarget.Resize(D2D_SIZE_U*)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT Resize(this Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U pixelSize)
    {
        // The new pixel size is pinned for the call. The resulting HRESULT is handed back
        // unchanged, so this method never turns a failing code into an exception.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U* _pixelSize = &pixelSize)
        {
            return @this.Resize(_pixelSize);
        }
    }
}
