/*
 * Exposes a managed implementation of the Direct2D device-context COM interface to native callers,
 * and gives managed callers pinning helpers for the same calls. Each static stdcall method is a
 * vtable entry point. It turns the native this pointer back into the managed object through
 * ComHelpers.UnwrapCCW, passes every argument unchanged to the matching Interface method and hands
 * back that method's result. Methods that return an HRESULT report unwrap failures and exceptions
 * as HRESULT values. Methods returning void, BOOL or an enum have no way to report them, so they
 * end the process with Environment.FailFast. The internal instance overloads take in, out and span
 * arguments, pin them with fixed and pass raw pointers to the pointer-taking overloads of the same
 * name.
 */
namespace Windows.Win32.Graphics.Direct2D;

internal unsafe partial struct ID2D1DeviceContext5 : IVTable<ID2D1DeviceContext5, ID2D1DeviceContext5.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Native entry point for making a color context from a WIC color context. UnmanagedCallersOnly
    /// with stdcall means it can be invoked only through an unmanaged function pointer, never
    /// called directly from C#. Both interface pointers go through untouched, and the
    /// implementation writes the new color context into the colorContext slot.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateColorContextFromWicColorContext(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Imaging.IWICColorContext* wicColorContext, global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext** colorContext)
    {
        // All work sits inside try because an exception must not unwind out of an
        // UnmanagedCallersOnly method into native frames; the catch turns it into a return value
        // instead.
        try
        {
            // Recovers the managed object behind the COM callable wrapper that pThis points to.
            // managedObject is meaningful only when hr succeeds, which is why hr is checked before
            // any use.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                // The unwrap failure is returned as produced, so the native caller sees
                // UnwrapCCW's exact code rather than a generic failure.
                return hr;
            }
            // The implementation's HRESULT is returned unchanged, so success codes other than S_OK
            // also reach the caller intact.
            var result = managedObject.CreateColorContextFromWicColorContext(wicColorContext, colorContext);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            // Exception.HResult is an int and the cast keeps its bits; for example, an
            // ArgumentException reaches native code as its COR_E_ARGUMENT failure code.
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Same unwrap, forward and convert-exception shape as the color-context entry point.
    /// bitmapProperties carries the Optional mark, so native callers may pass null. The pointer is
    /// forwarded as received, so any defaulting for null happens in the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateBitmapFromDxgiSurface(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Dxgi.IDXGISurface* surface, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_PROPERTIES1* bitmapProperties, global::Windows.Win32.Graphics.Direct2D.ID2D1Bitmap1** bitmap)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                // The early return skips the call entirely, so the bitmap output slot is not
                // touched by this method on an unwrap failure.
                return hr;
            }
            // The surface, the optional properties and the output slot are all passed as raw
            // pointers; nothing here dereferences them.
            var result = managedObject.CreateBitmapFromDxgiSurface(surface, bitmapProperties, bitmap);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Convenience overload for callers holding a Guid value. Passing it by in avoids copying its
    /// 16 bytes, and fixed pins it so its address stays valid while the pointer overload runs.
    /// </summary>
    internal void CreateEffect(in global::System.Guid effectId, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect** effect)
    {
        // Pinning matters when the Guid lives inside a heap object such as a field or array
        // element, since the collector could otherwise move it. For a stack value, fixed is still
        // the way to turn the ref into a pointer.
        fixed (global::System.Guid* pEffectId = &effectId)
        {
            this.CreateEffect(pEffectId, effect);
        }
    }

    /// <summary>
    /// Entry point for creating an effect from the class id that effectId points to. The id is
    /// handed on as a pointer and is not read here.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateEffect(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::System.Guid* effectId, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect** effect)
    {
        try
        {
            // Unwrap happens per call, so each invocation looks up the managed object afresh from
            // pThis.
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // The effect output slot is filled, or not, entirely by the implementation; this
            // wrapper only relays its HRESULT.
            var result = managedObject.CreateEffect(effectId, effect);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            // A throwing implementation therefore looks to native code like any other failed call,
            // with no managed exception escaping.
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Lets managed callers supply gradient stops as a span. The span is pinned, and its length
    /// becomes the uint count the native signature needs. With three stops, the pointer addresses
    /// the first stop and the count is 3u. The color spaces, precision, extend mode and
    /// interpolation mode are passed through by value.
    /// </summary>
    internal void CreateGradientStopCollection(global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP> straightAlphaGradientStops, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE preInterpolationSpace, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE postInterpolationSpace, global::Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION bufferPrecision, global::Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1** gradientStopCollection1)
    {
        // GetPinnableReference yields the first element, or a null reference when Length is 0,
        // which fixed turns into a null pointer. An empty span therefore arrives as null with a
        // count of 0.
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* pstraightAlphaGradientStops = &straightAlphaGradientStops.GetPinnableReference())
        {
            // Span length is never negative, so the uint cast cannot wrap.
            this.CreateGradientStopCollection(pstraightAlphaGradientStops, (uint)straightAlphaGradientStops.Length, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
        }
    }

    /// <summary>
    /// Entry point taking the stops as pointer plus count. The wrapper reads neither the array nor
    /// the count, so matching straightAlphaGradientStopsCount to the buffer is left to the
    /// implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_GRADIENT_STOP* straightAlphaGradientStops, uint straightAlphaGradientStopsCount, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE preInterpolationSpace, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE postInterpolationSpace, global::Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION bufferPrecision, global::Windows.Win32.Graphics.Direct2D.D2D1_EXTEND_MODE extendMode, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_INTERPOLATION_MODE colorInterpolationMode, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection1** gradientStopCollection1)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // All eight arguments are forwarded in native order; keeping that order matters
            // because several neighbouring parameters share the D2D1_COLOR_SPACE type and a swap
            // would still compile.
            var result = managedObject.CreateGradientStopCollection(straightAlphaGradientStops, straightAlphaGradientStopsCount, preInterpolationSpace, postInterpolationSpace, bufferPrecision, extendMode, colorInterpolationMode, gradientStopCollection1);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            // Converting here instead of rethrowing keeps the stdcall contract: the caller always
            // receives an HRESULT, never an unwinding exception.
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// image and brushProperties may be null from the native side, while imageBrushProperties has
    /// no Optional mark. All four pointers reach the implementation unchanged, with no null checks
    /// added.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateImageBrush(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.D2D1_IMAGE_BRUSH_PROPERTIES* imageBrushProperties, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES* brushProperties, global::Windows.Win32.Graphics.Direct2D.ID2D1ImageBrush** imageBrush)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // The implementation writes the created brush into imageBrush; this wrapper does not
            // read that slot afterwards.
            var result = managedObject.CreateImageBrush(image, imageBrushProperties, brushProperties, imageBrush);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Every input here carries the Optional mark, so a native caller may pass null for the bitmap
    /// and for both property blocks. Only the bitmapBrush output slot lacks the mark.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateBitmapBrush(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.D2D1_BITMAP_BRUSH_PROPERTIES1* bitmapBrushProperties, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.D2D1_BRUSH_PROPERTIES* brushProperties, global::Windows.Win32.Graphics.Direct2D.ID2D1BitmapBrush1** bitmapBrush)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // Forwarded as-is, so passing null for the bitmap is handled, or rejected, by the
            // implementation through its HRESULT.
            var result = managedObject.CreateBitmapBrush(bitmap, bitmapBrushProperties, brushProperties, bitmapBrush);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// The HRESULT-returning entry with the fewest parameters: no inputs and one output slot,
    /// following the same unwrap, forward and convert-exception steps.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateCommandList(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList** commandList)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // Any command list the implementation creates is handed back only through commandList.
            var result = managedObject.CreateCommandList(commandList);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Returns BOOL, so there is no channel for an error code. An unwrap failure is raised with
    /// ThrowOnFailure and, like any other exception, ends in FailFast.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.BOOL IsDxgiFormatSupported(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT format)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            // ThrowOnFailure turns a failing hr into an exception so that it reaches the catch
            // below. On success it does nothing, and managedObject is usable.
            hr.ThrowOnFailure();
            // The BOOL comes straight from the implementation; this method adds no caching or
            // translation.
            var result = managedObject.IsDxgiFormatSupported(format);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            // FailFast ends the process at once without running finally blocks, and records the
            // message and exception for diagnostics. Returning some chosen BOOL instead would hide
            // the failure from native code behind a plausible answer.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            // Never reached, because FailFast does not return. A non-void method needs every path
            // to return or throw, and the compiler does not treat the FailFast call as ending the
            // path.
            throw;
        }
    }

    /// <summary>
    /// Same BOOL contract as IsDxgiFormatSupported, asking about a D2D1_BUFFER_PRECISION value
    /// instead of a DXGI format.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.BOOL IsBufferPrecisionSupported(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_BUFFER_PRECISION bufferPrecision)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            // A failed unwrap becomes an exception here and ends the process in the catch below,
            // because BOOL cannot carry an HRESULT.
            hr.ThrowOnFailure();
            var result = managedObject.IsBufferPrecisionSupported(bufferPrecision);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            // Present only to satisfy the compiler's return-path rule; FailFast has already
            // terminated the process.
            throw;
        }
    }

    /// <summary>
    /// Gives managed callers an out rectangle. Its address is pinned, and the pointer overload
    /// writes the local bounds into it.
    /// </summary>
    internal void GetImageLocalBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, out global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F localBounds)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* plocalBounds = &localBounds)
        {
            this.GetImageLocalBounds(image, plocalBounds);
        }
    }

    /// <summary>
    /// Entry point for the bounds of image in its local space. The implementation fills the
    /// rectangle through localBounds, and the HRESULT says whether it did.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetImageLocalBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* localBounds)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // image and localBounds are passed as received; neither is checked for null here.
            var result = managedObject.GetImageLocalBounds(image, localBounds);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// World-space counterpart of GetImageLocalBounds. The out rectangle is pinned so the pointer
    /// overload can write through its address.
    /// </summary>
    internal void GetImageWorldBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, out global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F worldBounds)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pworldBounds = &worldBounds)
        {
            this.GetImageWorldBounds(image, pworldBounds);
        }
    }

    /// <summary>
    /// Entry point for the world-space bounds of image. It differs from the local-bounds entry only
    /// in which implementation method it forwards to.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetImageWorldBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* worldBounds)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            var result = managedObject.GetImageWorldBounds(image, worldBounds);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Pins two arguments: the out bounds and the in glyph run. The fixed blocks are nested so both
    /// addresses stay fixed for the whole call, and the nesting order has no effect on the result.
    /// baselineOrigin and measuringMode are small values passed by value and need no pinning.
    /// </summary>
    internal void GetGlyphRunWorldBounds(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, out global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F bounds)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pbounds = &bounds)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
            {
                this.GetGlyphRunWorldBounds(baselineOrigin, pglyphRun, measuringMode, pbounds);
            }
        }
    }

    /// <summary>
    /// Entry point for the world bounds of a glyph run drawn at baselineOrigin. The point arrives
    /// by value and the run by pointer, and the result is written through bounds.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetGlyphRunWorldBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // The glyph run is passed by pointer, so the implementation reads the caller's
            // structure directly rather than a copy made here.
            var result = managedObject.GetGlyphRunWorldBounds(baselineOrigin, glyphRun, measuringMode, bounds);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// A void entry point: the device is reported through the device output slot. Any failure,
    /// including a failed unwrap, ends the process via FailFast because void gives no way to report
    /// it.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetDevice(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Device** device)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // No result is captured, since the only output is what the implementation writes
            // through device.
            managedObject.GetDevice(device);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// image carries the Optional mark, so null reaches the implementation unchanged; this wrapper
    /// adds no handling of its own.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void SetTarget(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // Exceptions thrown while setting the target are not reported back to native code;
            // they lead to FailFast in the catch below.
            managedObject.SetTarget(image);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Reads the current target back through the image output slot. Like the other void entries, it
    /// terminates the process on any failure.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetTarget(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Image** image)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.GetTarget(image);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Pins the read-only structure passed by in, so its address can be handed to the pointer
    /// overload without copying it.
    /// </summary>
    internal void SetRenderingControls(in global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS renderingControls)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* prenderingControls = &renderingControls)
        {
            this.SetRenderingControls(prenderingControls);
        }
    }

    /// <summary>
    /// Entry point that forwards the pointer to the rendering-controls structure; the structure is
    /// not read or copied here.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void SetRenderingControls(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* renderingControls)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // Whatever the implementation does with the structure, a thrown exception ends in
            // FailFast because this method returns void.
            managedObject.SetRenderingControls(renderingControls);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Counterpart of SetRenderingControls. The out structure is pinned so the pointer overload can
    /// write the current controls into it.
    /// </summary>
    internal void GetRenderingControls(out global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS renderingControls)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* prenderingControls = &renderingControls)
        {
            this.GetRenderingControls(prenderingControls);
        }
    }

    /// <summary>
    /// The implementation fills renderingControls through the pointer. If it throws, the process
    /// ends before the native caller can read a partly written structure.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetRenderingControls(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_RENDERING_CONTROLS* renderingControls)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.GetRenderingControls(renderingControls);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Sets the primitive blend mode, passed by value. The void return means errors travel nowhere
    /// but FailFast.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void SetPrimitiveBlend(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_PRIMITIVE_BLEND primitiveBlend)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetPrimitiveBlend(primitiveBlend);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Returns the enum by value, so, as with the BOOL results, errors cannot travel back and lead
    /// to FailFast instead.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Graphics.Direct2D.D2D1_PRIMITIVE_BLEND GetPrimitiveBlend(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // The enum value is returned exactly as the implementation produced it, with no range
            // check.
            var result = managedObject.GetPrimitiveBlend();
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Forwards the unit mode by value; same void contract as the other setters.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void SetUnitMode(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_UNIT_MODE unitMode)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.SetUnitMode(unitMode);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Unit-mode getter returning an enum directly; a failure on any path terminates the process
    /// instead of yielding a value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static global::Windows.Win32.Graphics.Direct2D.D2D1_UNIT_MODE GetUnitMode(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // Captured in result rather than returned inline, so the return sits inside the try
            // and any exception from the call still reaches the catch.
            var result = managedObject.GetUnitMode();
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Drawing calls return nothing, so an exception thrown by the implementation mid-draw
    /// terminates the process rather than reaching the native caller. glyphRunDescription may be
    /// null, and glyphRun and foregroundBrush are forwarded as pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawGlyphRun(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.DrawGlyphRun(baselineOrigin, glyphRun, glyphRunDescription, foregroundBrush, measuringMode);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// targetOffset and imageRectangle carry the Optional mark and stay pointers, which lets the
    /// implementation tell a missing value (null) from a zero point or an empty rectangle.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawImage(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Image* image, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* imageRectangle, global::Windows.Win32.Graphics.Direct2D.D2D1_INTERPOLATION_MODE interpolationMode, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COMPOSITE_MODE compositeMode)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // The interpolation and composite modes are plain enum values forwarded without
            // validation.
            managedObject.DrawImage(image, targetOffset, imageRectangle, interpolationMode, compositeMode);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Draws a GDI metafile at an optional offset; a null targetOffset is passed through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawGdiMetafile(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile* gdiMetafile, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* targetOffset)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            managedObject.DrawGdiMetafile(gdiMetafile, targetOffset);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Three of its pointer parameters carry the Optional mark: the destination, the source
    /// rectangle and the perspective matrix. opacity is a plain float forwarded without any range
    /// check, so a value such as 1.5 reaches the implementation as 1.5.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void DrawBitmap(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Bitmap* bitmap, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* destinationRectangle, float opacity, global::Windows.Win32.Graphics.Direct2D.D2D1_INTERPOLATION_MODE interpolationMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* sourceRectangle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_4X4_F* perspectiveTransform)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // All six arguments keep their native order; the two rectangle pointers share a type,
            // so swapping destination and source would still compile.
            managedObject.DrawBitmap(bitmap, destinationRectangle, opacity, interpolationMode, sourceRectangle, perspectiveTransform);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Pins the layer parameters passed by in. layer is already a raw pointer and goes through as
    /// it is.
    /// </summary>
    internal void PushLayer(in global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1 layerParameters, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1* playerParameters = &layerParameters)
        {
            this.PushLayer(playerParameters, layer);
        }
    }

    /// <summary>
    /// layer carries the Optional mark, so native callers may push a layer without supplying a
    /// layer object; null is forwarded as received.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void PushLayer(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_LAYER_PARAMETERS1* layerParameters, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1Layer* layer)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            hr.ThrowOnFailure();
            // A failure while pushing ends the process, so native code never continues drawing
            // after a push that failed here.
            managedObject.PushLayer(layerParameters, layer);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// input is a uint index choosing which input of the effect the rectangle applies to. It is
    /// forwarded unchanged along with the pinned rectangle.
    /// </summary>
    internal void InvalidateEffectInputRectangle(global::Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, uint input, in global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F inputRectangle)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pinputRectangle = &inputRectangle)
        {
            this.InvalidateEffectInputRectangle(effect, input, pinputRectangle);
        }
    }

    /// <summary>
    /// Entry point marking a rectangle of one effect input as invalid. It returns HRESULT, so
    /// failures are reported to the caller instead of ending the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT InvalidateEffectInputRectangle(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, uint input, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* inputRectangle)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // effect, input and inputRectangle are forwarded without checks; whether input is
            // within range for the effect is decided by the implementation.
            var result = managedObject.InvalidateEffectInputRectangle(effect, input, inputRectangle);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }

    /// <summary>
    /// Pins the out uint so the pointer overload can write the number of invalid rectangles into
    /// it.
    /// </summary>
    internal void GetEffectInvalidRectangleCount(global::Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, out uint rectangleCount)
    {
        fixed (uint* prectangleCount = &rectangleCount)
        {
            this.GetEffectInvalidRectangleCount(effect, prectangleCount);
        }
    }

    /// <summary>
    /// Entry point that reports the invalid-rectangle count of an effect through rectangleCount,
    /// with the usual HRESULT error path.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT GetEffectInvalidRectangleCount(global::Windows.Win32.Graphics.Direct2D.ID2D1DeviceContext5* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Effect* effect, uint* rectangleCount)
    {
        try
        {
            Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext5, ID2D1DeviceContext5.Interface>(pThis, out ID2D1DeviceContext5.Interface managedObject);
            if (hr.Failed)
            {
                return hr;
            }
            // The count is written by the implementation through the pointer; this wrapper neither
            // reads nor adjusts it.
            var result = managedObject.GetEffectInvalidRectangleCount(effect, rectangleCount);
            return result;
        }
        catch (global::System.Exception __exception__)
        {
            // As in every HRESULT entry, a thrown exception is reported as its HResult.
            return (Windows.Win32.Foundation.HRESULT)__exception__.HResult;
        }
    }
}
