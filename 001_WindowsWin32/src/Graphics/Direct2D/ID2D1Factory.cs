/*
 * Declares the native shape of the Direct2D factory COM interface in three matching forms. The
 * struct holds the vtable pointer, so a pointer to it can be used as a native interface pointer.
 * Vtbl lists one unmanaged stdcall function pointer per method, in native slot order. Interface is
 * the managed contract that the UnmanagedCallersOnly entry points in ID2D1Factory.Manual.cs
 * dispatch to. Interface follows the Vtbl order after the three IUnknown slots, so adding,
 * removing or reordering a method means changing both.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Imaging;

namespace Windows.Win32.Graphics.Direct2D
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.Runtime.InteropServices.GuidAttribute("06152247-6F50-465A-9245-118BFD3B6007")]
    internal partial struct ID2D1Factory : IVTable<ID2D1Factory, ID2D1Factory.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// Points at the table of function pointers. As the first field it sits at offset 0, which
        /// is where native callers read a COM object's vtable.
        /// </summary>
        private unsafe void** lpVtbl;

        /// <summary>
        /// Managed contract for objects exposed to native code. InterfaceIsIUnknown means the first
        /// three vtable slots belong to IUnknown and are not declared here.
        /// </summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.GuidAttribute("06152247-6F50-465A-9245-118BFD3B6007")]
        [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal interface Interface
        {
            /// <summary>
            /// PreserveSig keeps HRESULTs as return values, so failures come back as codes instead
            /// of being turned into exceptions.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT ReloadSystemMetrics();

            /// <summary>
            /// There is no result code, so the only output is what gets written through the two
            /// pointers.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetDesktopDpi(float* dpiX, float* dpiY);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateRectangleGeometry(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* rectangle, Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry** rectangleGeometry);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateRoundedRectangleGeometry(Windows.Win32.Graphics.Direct2D.D2D1_ROUNDED_RECT* roundedRectangle, Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry** roundedRectangleGeometry);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateEllipseGeometry(Windows.Win32.Graphics.Direct2D.D2D1_ELLIPSE* ellipse, Windows.Win32.Graphics.Direct2D.ID2D1EllipseGeometry** ellipseGeometry);

            /// <summary>
            /// geometriesCount gives the number of entries in the geometries array.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateGeometryGroup(Windows.Win32.Graphics.Direct2D.Common.D2D1_FILL_MODE fillMode, Windows.Win32.Graphics.Direct2D.ID2D1Geometry** geometries, uint geometriesCount, Windows.Win32.Graphics.Direct2D.ID2D1GeometryGroup** geometryGroup);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateTransformedGeometry(Windows.Win32.Graphics.Direct2D.ID2D1Geometry* sourceGeometry, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform, Windows.Win32.Graphics.Direct2D.ID2D1TransformedGeometry** transformedGeometry);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreatePathGeometry(Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry** pathGeometry);

            /// <summary>
            /// dashes is optional. A null pointer goes with a dashesCount of 0.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateStrokeStyle(Windows.Win32.Graphics.Direct2D.D2D1_STROKE_STYLE_PROPERTIES* strokeStyleProperties, [Optional] float* dashes, uint dashesCount, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle** strokeStyle);

            /// <summary>
            /// Either input may be null, as the Optional attributes allow.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateDrawingStateBlock([Optional] Windows.Win32.Graphics.Direct2D.D2D1_DRAWING_STATE_DESCRIPTION* drawingStateDescription, [Optional] Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams* textRenderingParams, Windows.Win32.Graphics.Direct2D.ID2D1DrawingStateBlock** drawingStateBlock);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateWicBitmapRenderTarget(Windows.Win32.Graphics.Imaging.IWICBitmap* target, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateHwndRenderTarget(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, Windows.Win32.Graphics.Direct2D.D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1HwndRenderTarget** hwndRenderTarget);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateDxgiSurfaceRenderTarget(Windows.Win32.Graphics.Dxgi.IDXGISurface* dxgiSurface, Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1RenderTarget** renderTarget);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CreateDCRenderTarget(Windows.Win32.Graphics.Direct2D.D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, Windows.Win32.Graphics.Direct2D.ID2D1DCRenderTarget** dcRenderTarget);
        }

        /// <summary>
        /// Function pointers laid out in native slot order. A field in the wrong position would
        /// call the wrong native method with mismatched arguments.
        /// </summary>
        internal struct Vtbl
        {
            /// <summary>
            /// The first three slots are IUnknown's QueryInterface, AddRef and Release, which begin
            /// every COM vtable.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterfaceSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, uint> AddRefSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, uint> ReleaseSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, Windows.Win32.Foundation.HRESULT> ReloadSystemMetricsSlot;
            /// <summary>
            /// The void return here matches Interface.GetDesktopDpi and its void entry point.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, float*, float*, void> GetDesktopDpiSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, ID2D1RectangleGeometry**, Windows.Win32.Foundation.HRESULT> CreateRectangleGeometrySlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, D2D1_ROUNDED_RECT*, ID2D1RoundedRectangleGeometry**, Windows.Win32.Foundation.HRESULT> CreateRoundedRectangleGeometrySlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, D2D1_ELLIPSE*, ID2D1EllipseGeometry**, Windows.Win32.Foundation.HRESULT> CreateEllipseGeometrySlot;
            /// <summary>
            /// The fill mode is passed by value. The geometry array and its count follow as
            /// separate arguments.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, Windows.Win32.Graphics.Direct2D.Common.D2D1_FILL_MODE, ID2D1Geometry**, uint, ID2D1GeometryGroup**, Windows.Win32.Foundation.HRESULT> CreateGeometryGroupSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, ID2D1Geometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, ID2D1TransformedGeometry**, Windows.Win32.Foundation.HRESULT> CreateTransformedGeometrySlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, ID2D1PathGeometry**, Windows.Win32.Foundation.HRESULT> CreatePathGeometrySlot;
            /// <summary>
            /// The dash pointer and its uint count sit side by side, matching the span-based helper
            /// that fills both from one span.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, D2D1_STROKE_STYLE_PROPERTIES*, float*, uint, ID2D1StrokeStyle**, Windows.Win32.Foundation.HRESULT> CreateStrokeStyleSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, D2D1_DRAWING_STATE_DESCRIPTION*, Windows.Win32.Graphics.DirectWrite.IDWriteRenderingParams*, ID2D1DrawingStateBlock**, Windows.Win32.Foundation.HRESULT> CreateDrawingStateBlockSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, Windows.Win32.Graphics.Imaging.IWICBitmap*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1RenderTarget**, Windows.Win32.Foundation.HRESULT> CreateWicBitmapRenderTargetSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, D2D1_RENDER_TARGET_PROPERTIES*, D2D1_HWND_RENDER_TARGET_PROPERTIES*, ID2D1HwndRenderTarget**, Windows.Win32.Foundation.HRESULT> CreateHwndRenderTargetSlot;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, Windows.Win32.Graphics.Dxgi.IDXGISurface*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1RenderTarget**, Windows.Win32.Foundation.HRESULT> CreateDxgiSurfaceRenderTargetSlot;
            /// <summary>
            /// This is the last factory slot. Any method added to the interface would have to be
            /// appended after it, in both Vtbl and Interface.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Factory*, D2D1_RENDER_TARGET_PROPERTIES*, ID2D1DCRenderTarget**, Windows.Win32.Foundation.HRESULT> CreateDCRenderTargetSlot;
        }
    }
}
