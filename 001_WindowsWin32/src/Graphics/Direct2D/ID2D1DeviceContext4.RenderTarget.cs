/*
 * Connects Direct2D device-context calls between managed code and native COM. Instance methods
 * that take `in` or `out` structs, spans or strings pin the argument with `fixed` and pass its
 * address to the pointer-taking overload of the same name. The static methods marked
 * UnmanagedCallersOnly are native entry points. Each one uses ComHelpers.UnwrapCCW to find the
 * managed Interface object behind pThis and then forwards its arguments unchanged to the matching
 * Interface method. Entry points that return HRESULT report failures as codes. Every other entry
 * point ends the process with Environment.FailFast if anything throws, because its signature has
 * no way to carry an error.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.Graphics.DirectWrite;

namespace Windows.Win32.Graphics.Direct2D
{
    internal unsafe partial struct ID2D1DeviceContext4 : IVTable<ID2D1DeviceContext4, ID2D1DeviceContext4.VirtualTable>, IVTable, IComIID
    {
        /// <summary>
        /// Takes the glyph run by readonly reference, so callers need not build a pointer
        /// themselves. `fixed` pins that storage, which keeps the address passed on valid until the
        /// inner call returns.
        /// </summary>
        internal void DrawGlyphRun(D2D_POINT_2F baselineOrigin, in global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN glyphRun, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
        {
            fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* pglyphRun = &glyphRun)
            {
                // This resolves to the pointer overload rather than back to this method, because
                // pglyphRun has pointer type.
                DrawGlyphRun(baselineOrigin, pglyphRun, foregroundBrush, measuringMode);
            }
        }

        /// <summary>
        /// Native code reaches this method only through a function pointer, using the stdcall
        /// convention, and C# cannot call it directly. pThis is the interface pointer the native
        /// caller used, and the managed object is recovered from it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void DrawGlyphRun(ID2D1DeviceContext4* pThis, D2D_POINT_2F baselineOrigin, global::Windows.Win32.Graphics.DirectWrite.DWRITE_GLYPH_RUN* glyphRun, ID2D1Brush* foregroundBrush, global::Windows.Win32.Graphics.DirectWrite.DWRITE_MEASURING_MODE measuringMode)
        {
            // The whole body is inside try because a managed exception must not unwind into the
            // native caller's frames.
            try
            {
                // UnwrapCCW returns an HRESULT along with the managed object, and the object is
                // used only after the next line checks that code.
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                // ThrowOnFailure turns a failed lookup into an exception that lands in the catch
                // below. This method returns void, so it has no other way to signal the failure to
                // native code.
                hr.ThrowOnFailure();
                // glyphRun is the raw pointer received from native code, forwarded with no copy
                // and no null check.
                pComObject.DrawGlyphRun(baselineOrigin, glyphRun, foregroundBrush, measuringMode);
            }
            catch (Exception ex)
            {
                // FailFast ends the process at once and records the message and exception. The
                // alternative would be returning to native code with the call only partly done.
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                // This line is never reached, since FailFast does not return. It lets a
                // value-returning entry point such as GetAntialiasMode end its catch block without
                // a return statement.
                throw;
            }
        }

        /// <summary>
        /// The matrix is pinned for the pointer overload, so the struct's address stays valid while
        /// the call runs.
        /// </summary>
        internal void SetTransform(in D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* ptransform = &transform)
            {
                SetTransform(ptransform);
            }
        }

        /// <summary>
        /// Follows the same unwrap-then-forward pattern as DrawGlyphRun. The matrix pointer belongs
        /// to the native caller and is handed on as is.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void SetTransform(ID2D1DeviceContext4* pThis, D2D_MATRIX_3X2_F* transform)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.SetTransform(transform);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Under C# rules `&amp;transform` does not require transform to be assigned first, and
        /// afterwards transform counts as assigned. That lets the pointer overload fill the matrix
        /// as the method's only write.
        /// </summary>
        internal void GetTransform(out D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* ptransform = &transform)
            {
                GetTransform(ptransform);
            }
        }

        /// <summary>
        /// The implementation writes the current matrix through transform. This entry point does no
        /// null check on that pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void GetTransform(ID2D1DeviceContext4* pThis, D2D_MATRIX_3X2_F* transform)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.GetTransform(transform);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// The enum arrives by value, so nothing needs pinning and the value goes straight to the
        /// implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void SetAntialiasMode(ID2D1DeviceContext4* pThis, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.SetAntialiasMode(antialiasMode);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Passes back the implementation's value directly. If anything throws, the process ends,
        /// so native code never receives a made-up mode.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static D2D1_ANTIALIAS_MODE GetAntialiasMode(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                return pComObject.GetAntialiasMode();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Same pattern as SetAntialiasMode, applied to the separate text antialias setting.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void SetTextAntialiasMode(ID2D1DeviceContext4* pThis, D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.SetTextAntialiasMode(textAntialiasMode);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the implementation's text antialias mode unchanged. Like the other getters
        /// without an HRESULT, any exception ends the process.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static D2D1_TEXT_ANTIALIAS_MODE GetTextAntialiasMode(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                return pComObject.GetTextAntialiasMode();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// textRenderingParams is optional, so a null pointer from native code reaches the
        /// implementation unchanged, for it to interpret.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void SetTextRenderingParams(ID2D1DeviceContext4* pThis, [Optional] global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.SetTextRenderingParams(textRenderingParams);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Receives the address of an interface pointer. The implementation stores its result
        /// through it, and this wrapper neither reads nor writes that slot.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void GetTextRenderingParams(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams** textRenderingParams)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.GetTextRenderingParams(textRenderingParams);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Both 64-bit tags are passed by value, with no checks or transformation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void SetTags(ID2D1DeviceContext4* pThis, ulong tag1, ulong tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.SetTags(tag1, tag2);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Either tag pointer may be null. Both are forwarded exactly as received, so the
        /// implementation must handle the null cases.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void GetTags(ID2D1DeviceContext4* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.GetTags(tag1, tag2);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Only layerParameters is pinned here, because layer is already a pointer and passes
        /// straight through.
        /// </summary>
        internal void PushLayer(in D2D1_LAYER_PARAMETERS layerParameters, ID2D1Layer* layer)
        {
            fixed (D2D1_LAYER_PARAMETERS* playerParameters = &layerParameters)
            {
                PushLayer(playerParameters, layer);
            }
        }

        /// <summary>
        /// layer is optional, so native callers may send null. layerParameters arrives as a pointer
        /// into the caller's memory.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void PushLayer(ID2D1DeviceContext4* pThis, D2D1_LAYER_PARAMETERS* layerParameters, [Optional] ID2D1Layer* layer)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.PushLayer(layerParameters, layer);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Takes nothing beyond pThis. Matching each PopLayer with an earlier PushLayer is left to
        /// the implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void PopLayer(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.PopLayer();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Unlike the void entry points, this one can report errors, so failures go back as HRESULT
        /// values and the process keeps running.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static Windows.Win32.Foundation.HRESULT Flush(ID2D1DeviceContext4* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                // A failed unwrap is returned as is instead of thrown, and the implementation is
                // not called.
                if (hr.Failed) return hr;
                return pComObject.Flush(tag1, tag2);
            }
            catch (Exception ex)
            {
                // Any exception becomes the native result through its HResult value, so nothing
                // unwinds past this frame.
                return (HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// drawingStateBlock is forwarded as given. The implementation decides what state to copy
        /// into it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void SaveDrawingState(ID2D1DeviceContext4* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.SaveDrawingState(drawingStateBlock);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// This is the reverse of SaveDrawingState, with the same forwarding pattern. The block
        /// pointer comes straight from native code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void RestoreDrawingState(ID2D1DeviceContext4* pThis, ID2D1DrawingStateBlock* drawingStateBlock)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.RestoreDrawingState(drawingStateBlock);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// The clip rectangle is pinned for the pointer overload, and antialiasMode is passed by
        /// value.
        /// </summary>
        internal void PushAxisAlignedClip(in D2D_RECT_F clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            fixed (D2D_RECT_F* pclipRect = &clipRect)
            {
                PushAxisAlignedClip(pclipRect, antialiasMode);
            }
        }

        /// <summary>
        /// clipRect points into the caller's memory and is forwarded without copying.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void PushAxisAlignedClip(ID2D1DeviceContext4* pThis, D2D_RECT_F* clipRect, D2D1_ANTIALIAS_MODE antialiasMode)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.PushAxisAlignedClip(clipRect, antialiasMode);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Takes nothing beyond pThis. Matching each call with an earlier PushAxisAlignedClip is
        /// left to the implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void PopAxisAlignedClip(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.PopAxisAlignedClip();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// clearColor is optional, so a null pointer reaches the implementation unchanged, for it
        /// to interpret.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void Clear(ID2D1DeviceContext4* pThis, [Optional] D2D1_COLOR_F* clearColor)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.Clear(clearColor);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Takes nothing beyond pThis. Like every void entry point here, it ends the process rather
        /// than leaking an exception.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void BeginDraw(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.BeginDraw();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Reports errors like Flush, with the same two optional tag pointers. Unwrap failures and
        /// exceptions both come back as HRESULTs.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static Windows.Win32.Foundation.HRESULT EndDraw(ID2D1DeviceContext4* pThis, [Optional] ulong* tag1, [Optional] ulong* tag2)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                if (hr.Failed) return hr;
                return pComObject.EndDraw(tag1, tag2);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Returns the pixel format struct by value, straight from the implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                return pComObject.GetPixelFormat();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Both DPI values arrive as plain floats and are forwarded without range checks.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void SetDpi(ID2D1DeviceContext4* pThis, float dpiX, float dpiY)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.SetDpi(dpiX, dpiY);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Both out floats are pinned by stacked fixed statements. After `&amp;`, each one counts
        /// as assigned, so only the callee writes their values.
        /// </summary>
        internal void GetDpi(out float dpiX, out float dpiY)
        {
            fixed (float* pdpiY = &dpiY)
            fixed (float* pdpiX = &dpiX)
            {
                GetDpi(pdpiX, pdpiY);
            }
        }

        /// <summary>
        /// The implementation writes both DPI values through these pointers, and neither pointer is
        /// checked for null here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static void GetDpi(ID2D1DeviceContext4* pThis, float* dpiX, float* dpiY)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                pComObject.GetDpi(dpiX, dpiY);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the size struct by value, with any exception ending the process.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                return pComObject.GetSize();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Like GetSize, but returns the unsigned pixel dimensions struct.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                return pComObject.GetPixelSize();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// The uint result goes back to native code unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static uint GetMaximumBitmapSize(ID2D1DeviceContext4* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                return pComObject.GetMaximumBitmapSize();
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// The BOOL result is produced while the properties struct is still pinned, so the callee
        /// reads a stable address.
        /// </summary>
        internal Windows.Win32.Foundation.BOOL IsSupported(in D2D1_RENDER_TARGET_PROPERTIES renderTargetProperties)
        {
            fixed (D2D1_RENDER_TARGET_PROPERTIES* prenderTargetProperties = &renderTargetProperties)
            {
                return IsSupported(prenderTargetProperties);
            }
        }

        /// <summary>
        /// Answers through BOOL rather than HRESULT, so a failed unwrap ends the process instead of
        /// being reported.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static Windows.Win32.Foundation.BOOL IsSupported(ID2D1DeviceContext4* pThis, D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                hr.ThrowOnFailure();
                return pComObject.IsSupported(renderTargetProperties);
            }
            catch (Exception ex)
            {
                Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// sourceData and bitmap are already pointers and pass straight through. Only
        /// bitmapProperties needs pinning.
        /// </summary>
        internal void CreateBitmap(global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, void* sourceData, uint pitch, in D2D1_BITMAP_PROPERTIES1 bitmapProperties, ID2D1Bitmap1** bitmap)
        {
            fixed (D2D1_BITMAP_PROPERTIES1* pbitmapProperties = &bitmapProperties)
            {
                CreateBitmap(size, sourceData, pitch, pbitmapProperties, bitmap);
            }
        }

        /// <summary>
        /// sourceData is optional and may be null. pitch and size are forwarded without being
        /// checked against each other.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static Windows.Win32.Foundation.HRESULT CreateBitmap(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U size, [Optional] void* sourceData, uint pitch, D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                // Failure codes from the unwrap are returned directly, as in the other HRESULT
                // entry points.
                if (hr.Failed) return hr;
                return pComObject.CreateBitmap(size, sourceData, pitch, bitmapProperties, bitmap);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// bitmapProperties is optional here, unlike in CreateBitmap, so a null pointer is
        /// forwarded unchanged. The created bitmap is written through bitmap.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static Windows.Win32.Foundation.HRESULT CreateBitmapFromWicBitmap(ID2D1DeviceContext4* pThis, global::Windows.Win32.Graphics.Imaging.IWICBitmapSource* wicBitmapSource, [Optional] D2D1_BITMAP_PROPERTIES1* bitmapProperties, ID2D1Bitmap1** bitmap)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                if (hr.Failed) return hr;
                return pComObject.CreateBitmapFromWicBitmap(wicBitmapSource, bitmapProperties, bitmap);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Accepts the profile bytes as a span and converts it to the pointer-plus-length pair that
        /// the pointer overload expects.
        /// </summary>
        internal void CreateColorContext(D2D1_COLOR_SPACE space, global::System.ReadOnlySpan<byte> profile, ID2D1ColorContext** colorContext)
        {
            // For an empty span, GetPinnableReference returns a null reference, so pprofile is
            // null, which fits the optional profile parameter.
            fixed (byte* pprofile = &profile.GetPinnableReference())
            {
                // The span length becomes profileSize. An empty span gives a null pointer with
                // size 0, and a 128-byte span gives 128.
                CreateColorContext(space, pprofile, (uint)profile.Length, colorContext);
            }
        }

        /// <summary>
        /// profile and profileSize are forwarded as a pair. Nothing here checks that the size
        /// matches the buffer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static Windows.Win32.Foundation.HRESULT CreateColorContext(ID2D1DeviceContext4* pThis, D2D1_COLOR_SPACE space, [Optional] byte* profile, uint profileSize, ID2D1ColorContext** colorContext)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                if (hr.Failed) return hr;
                return pComObject.CreateColorContext(space, profile, profileSize, colorContext);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Pins the managed string so its characters can be passed as a wide-string pointer.
        /// </summary>
        internal void CreateColorContextFromFilename(string filename, ID2D1ColorContext** colorContext)
        {
            // `fixed` on a string gives a pointer to its first character, or a null pointer when
            // the string is null. .NET strings keep a null character after their contents, so the
            // pointer works as a null-terminated PCWSTR.
            fixed (char* pfilename = filename)
            {
                CreateColorContextFromFilename((global::Windows.Win32.Foundation.PCWSTR)pfilename, colorContext);
            }
        }

        /// <summary>
        /// filename points at memory owned by the native caller or pinned by the helper above, and
        /// is valid only for this call.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]  static Windows.Win32.Foundation.HRESULT CreateColorContextFromFilename(ID2D1DeviceContext4* pThis, global::Windows.Win32.Foundation.PCWSTR filename, ID2D1ColorContext** colorContext)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<ID2D1DeviceContext4, ID2D1DeviceContext4.Interface>(pThis, out var pComObject);
                // A failed unwrap skips the implementation and returns its HRESULT directly.
                if (hr.Failed) return hr;
                return pComObject.CreateColorContextFromFilename(filename, colorContext);
            }
            catch (Exception ex)
            {
                return (HRESULT)ex.HResult;
            }
        }
    }
}
