/*
 * Lets code holding an ID2D1Factory1 interface pass structs by reference, spans and strings where
 * the underlying COM methods want raw pointers. Each extension method pins its managed arguments
 * with fixed and passes the pointers, plus a uint element count for each span, to the interface's
 * pointer-taking method of the same name. It returns that method's HRESULT unchanged, or nothing
 * for void calls. The methods share no state and need no call order. Arguments that are already
 * native pointers, such as output slots, source objects and the effect factory, go through as
 * given, so the caller still owns whatever they point to.
 */
namespace Windows.Win32;

    /// <summary>
    /// Static, so its methods bind as extensions on ID2D1Factory1.Interface. C# prefers an
    /// applicable instance method, so a call lands here only when the caller passes a struct, span
    /// or string where the instance method expects a pointer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1Factory1_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.GetDesktopDpi(float*, float*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe void GetDesktopDpi(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, out float dpiX, out float dpiY)
        {
            // Both out floats are pinned so the native call can write the DPI values directly into
            // the caller's variables. C# counts taking their addresses as assigning them, so the
            // method compiles without setting them itself.
            fixed (float* pdpiY = &dpiY)
            fixed (float* pdpiX = &dpiX)
            {
                // This call returns no HRESULT, so there is nothing to pass back. The pins are
                // released when the block ends, after the callee has finished writing.
                @this.GetDesktopDpi(pdpiX, pdpiY);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateRectangleGeometry(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateRectangleGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rectangle, Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry** rectangleGeometry)
        {
            // fixed turns the read-only in reference into a pinned pointer. The pointer stays
            // valid only inside this block, which covers the native call.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* prectangle = &rectangle)
            {
                // The output slot is forwarded untouched, and the HRESULT comes back exactly as
                // the callee produced it; this wrapper does no check of its own, so the caller
                // must test it before using the geometry.
                return @this.CreateRectangleGeometry(prectangle, rectangleGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateRoundedRectangleGeometry(Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT*, Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateRoundedRectangleGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT roundedRectangle, Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry** roundedRectangleGeometry)
        {
            // Same pin-and-forward pattern as the rectangle overload; only the input struct and
            // the type of the output slot differ.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* proundedRectangle = &roundedRectangle)
            {
                return @this.CreateRoundedRectangleGeometry(proundedRectangle, roundedRectangleGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateEllipseGeometry(Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE*, Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateEllipseGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE ellipse, Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry** ellipseGeometry)
        {
            // The ellipse struct is pinned for the duration of the call only. The callee therefore
            // has to read it before returning, and this wrapper keeps no reference to it
            // afterwards.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* pellipse = &ellipse)
            {
                return @this.CreateEllipseGeometry(pellipse, ellipseGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateTransformedGeometry(Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateTransformedGeometry(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, Windows.Win32.Graphics.Direct2D.ID2D1Geometry* sourceGeometry, in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform, Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry** transformedGeometry)
        {
            // Only the matrix needs pinning. sourceGeometry is already an unmanaged pointer and
            // passes through as is, so the caller must keep that geometry alive across the call.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* ptransform = &transform)
            {
                return @this.CreateTransformedGeometry(sourceGeometry, ptransform, transformedGeometry);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateStrokeStyle(Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES*, float*, uint, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateStrokeStyle(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES strokeStyleProperties, global::System.ReadOnlySpan<float> dashes, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle** strokeStyle)
        {
            // For an empty dashes span, GetPinnableReference returns a null reference, so _dashes
            // is null and the count passed below is 0. For a span of 4 floats, the callee gets a
            // pointer to the first float and the count 4.
            fixed (float* _dashes = &dashes.GetPinnableReference())
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES* pstrokeStyleProperties = &strokeStyleProperties)
            {
                // Span lengths are non-negative ints, so the uint cast never changes the value.
                // The pointer and count come from the same span, so the callee sees exactly the
                // caller's dash entries and no more.
                return @this.CreateStrokeStyle(pstrokeStyleProperties, _dashes, (uint)dashes.Length, strokeStyle);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateWicBitmapRenderTarget(Windows.Win32.Graphics.Imaging.IWICBitmap*, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateWicBitmapRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, Windows.Win32.Graphics.Imaging.IWICBitmap* target, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            // The WIC bitmap pointer is forwarded as given. Only the properties struct is managed
            // data, so it is the only argument pinned.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                return @this.CreateWicBitmapRenderTarget(target, prenderTargetProperties, renderTarget);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateHwndRenderTarget(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateHwndRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, in Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES hwndRenderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget** hwndRenderTarget)
        {
            // Two in structs are pinned in nested fixed statements. The order of pinning makes no
            // difference: both pointers stay valid until the shared block ends, and the call below
            // passes them in the interface's parameter order, render-target properties first.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES* phwndRenderTargetProperties = &hwndRenderTargetProperties)
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                // Argument order here matters more than the order of the fixed lines above;
                // swapping the two property pointers would still compile only if the struct types
                // matched, which they do not.
                return @this.CreateHwndRenderTarget(prenderTargetProperties, phwndRenderTargetProperties, hwndRenderTarget);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateDxgiSurfaceRenderTarget(Windows.Win32.Graphics.Dxgi.IDXGISurface*, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateDxgiSurfaceRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, Windows.Win32.Graphics.Dxgi.IDXGISurface* dxgiSurface, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget)
        {
            // Mirrors the WIC overload: the DXGI surface pointer is forwarded unchanged and only
            // the properties struct is pinned.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                return @this.CreateDxgiSurfaceRenderTarget(dxgiSurface, prenderTargetProperties, renderTarget);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateDCRenderTarget(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES*, Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateDCRenderTarget(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget** dcRenderTarget)
        {
            // The smallest of the render-target wrappers: one pinned struct, one output slot, and
            // the HRESULT returned as is.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                return @this.CreateDCRenderTarget(prenderTargetProperties, dcRenderTarget);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.CreateStrokeStyle(Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES1*, float*, uint, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT CreateStrokeStyle(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES1 strokeStyleProperties, global::System.ReadOnlySpan<float> dashes, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1** strokeStyle)
        {
            // Differs from the earlier CreateStrokeStyle only in the properties struct type and
            // the output interface type, and that is how C# chooses between the two overloads. The
            // empty-span rule for dashes applies here in the same way.
            fixed (float* _dashes = &dashes.GetPinnableReference())
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES1* pstrokeStyleProperties = &strokeStyleProperties)
            {
                // As in the other overload, the uint count is the span length, so a dashes span of
                // 2 sends the count 2.
                return @this.CreateStrokeStyle(pstrokeStyleProperties, _dashes, (uint)dashes.Length, strokeStyle);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.RegisterEffectFromStream(global::System.Guid*, Windows.Win32.System.Com.IStream*, Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_BINDING*, uint, delegate* unmanaged[Stdcall]{Windows.Win32.Foundation.HRESULT}{Windows.Win32.Foundation.HRESULT})"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT RegisterEffectFromStream(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in global::System.Guid classId, Windows.Win32.System.Com.IStream* propertyXml, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_BINDING> bindings, delegate* unmanaged[Stdcall]<Windows.Win32.System.Com.IUnknown**, Windows.Win32.Foundation.HRESULT> effectFactory)
        {
            // The bindings span and classId are pinned together. An empty bindings span gives a
            // null pointer with the count 0.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_BINDING* _bindings = &bindings.GetPinnableReference())
            fixed (global::System.Guid* pclassId = &classId)
            {
                // The propertyXml stream and the effectFactory function pointer pass through
                // untouched. The bindings count is the span length, so 3 bindings send 3u
                // alongside the pointer to the first one.
                return @this.RegisterEffectFromStream(pclassId, propertyXml, _bindings, (uint)bindings.Length, effectFactory);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.RegisterEffectFromString(global::System.Guid*, Windows.Win32.Foundation.PCWSTR, Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_BINDING*, uint, delegate* unmanaged[Stdcall]{Windows.Win32.Foundation.HRESULT}{Windows.Win32.Foundation.HRESULT})"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT RegisterEffectFromString(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in global::System.Guid classId, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string propertyXml, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_BINDING> bindings, delegate* unmanaged[Stdcall]<Windows.Win32.System.Com.IUnknown**, Windows.Win32.Foundation.HRESULT> effectFactory)
        {
            // Pinning a string yields a pointer to its first char, and .NET strings keep a null
            // char after the last one, so the text arrives null-terminated. Pinning a null string
            // gives a null pointer.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_BINDING* _bindings = &bindings.GetPinnableReference())
            fixed (char* ppropertyXml = propertyXml)
            fixed (global::System.Guid* pclassId = &classId)
            {
                // The string, the bindings and the GUID stay pinned only until this block ends.
                // None of these pointers may be relied on after the call returns.
                return @this.RegisterEffectFromString(pclassId, ppropertyXml, _bindings, (uint)bindings.Length, effectFactory);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.UnregisterEffect(global::System.Guid*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT UnregisterEffect(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in global::System.Guid classId)
        {
            // The GUID is pinned so the callee can read it by pointer. The in parameter keeps the
            // caller's value read-only on the managed side.
            fixed (global::System.Guid* pclassId = &classId)
            {
                // The HRESULT passes straight back; whether the effect was registered is reported
                // only through it.
                return @this.UnregisterEffect(pclassId);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.GetRegisteredEffects(global::System.Guid*, uint, uint*, uint*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT GetRegisteredEffects(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, global::System.Span<global::System.Guid> effects, uint* effectsReturned, uint* effectsRegistered)
        {
            // The span is writable, and its length is sent as the buffer capacity. An empty span
            // sends a null pointer with 0. Both uint* count pointers are forwarded as given, so
            // whether they are null is up to the caller.
            fixed (global::System.Guid* _effects = &effects.GetPinnableReference())
            {
                // The capacity cast is lossless for the same reason as the other span counts. The
                // callee may write up to that many GUIDs into the caller's span.
                return @this.GetRegisteredEffects(_effects, (uint)effects.Length, effectsReturned, effectsRegistered);
            }
        }

        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1Factory1.GetEffectProperties(global::System.Guid*, Windows.Win32.Graphics.Direct2D.ID2D1Properties**)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT GetEffectProperties(this Windows.Win32.Graphics.Direct2D.ID2D1Factory1.Interface @this, in global::System.Guid effectId, Windows.Win32.Graphics.Direct2D.ID2D1Properties** properties)
        {
            // Only effectId needs pinning. The properties output slot is already a native pointer
            // owned by the caller.
            fixed (global::System.Guid* peffectId = &effectId)
            {
                // The HRESULT is returned unchanged; on failure, this wrapper makes no promise
                // about what the output slot contains.
                return @this.GetEffectProperties(peffectId, properties);
            }
        }
}
