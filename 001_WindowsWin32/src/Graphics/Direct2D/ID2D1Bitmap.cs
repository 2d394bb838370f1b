using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

#pragma warning disable CS0169, CS0649, CS1591, IDE1006

namespace Windows.Win32.Graphics.Direct2D
{
    /// <summary>
    /// <para>Represents a bitmap resource.</para>
    /// </summary>
    [Guid("A2296057-EA42-4099-983B-539FB6505426")]
    [SupportedOSPlatform("windows6.1")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal partial struct ID2D1Bitmap : IVTable<ID2D1Bitmap, ID2D1Bitmap.VTable>, IVTable, IComIID
    {
        private unsafe void** lpVtbl;

        internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed (void** ppvObjectLocal = &ppvObject)
            {
                fixed (Guid* riidLocal = &riid)
                {
                    return QueryInterface(riidLocal, ppvObjectLocal);
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe void GetFactory(ID2D1Bitmap* pThis, ID2D1Factory** factory)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                hr.ThrowOnFailure();
                instance.GetFactory(factory);
            }
            catch (Exception ex)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize(ID2D1Bitmap* pThis)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                hr.ThrowOnFailure();
                return instance.GetSize();
            }
            catch (Exception ex)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize(ID2D1Bitmap* pThis)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                hr.ThrowOnFailure();
                return instance.GetPixelSize();
            }
            catch (Exception ex)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat(ID2D1Bitmap* pThis)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                hr.ThrowOnFailure();
                return instance.GetPixelFormat();
            }
            catch (Exception ex)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// <para>Retrieves the horizontal and vertical DPI of the bitmap.</para>
        /// </summary>
        internal unsafe void GetDpi(out float dpiX, out float dpiY)
        {
            fixed (float* dpiYLocal = &dpiY)
            {
                fixed (float* dpiXLocal = &dpiX)
                {
                    this.GetDpi(dpiXLocal, dpiYLocal);
                }
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe void GetDpi(ID2D1Bitmap* pThis, float* dpiX, float* dpiY)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                hr.ThrowOnFailure();
                instance.GetDpi(dpiX, dpiY);
            }
            catch (Exception ex)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe Windows.Win32.Foundation.HRESULT CopyFromBitmap(ID2D1Bitmap* pThis, [Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U* destPoint, ID2D1Bitmap* bitmap, [Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* srcRect)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                if (hr.Failed)
                {
                    return hr;
                }
                return instance.CopyFromBitmap(destPoint, bitmap, srcRect);
            }
            catch (Exception ex)
            {
                return (Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe Windows.Win32.Foundation.HRESULT CopyFromRenderTarget(ID2D1Bitmap* pThis, [Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U* destPoint, ID2D1RenderTarget* renderTarget, [Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* srcRect)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                if (hr.Failed)
                {
                    return hr;
                }
                return instance.CopyFromRenderTarget(destPoint, renderTarget, srcRect);
            }
            catch (Exception ex)
            {
                return (Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe Windows.Win32.Foundation.HRESULT CopyFromMemory(ID2D1Bitmap* pThis, [Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* dstRect, void* srcData, uint pitch)
        {
            try
            {
                Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Bitmap, ID2D1Bitmap.Interface>(pThis, out ID2D1Bitmap.Interface instance);
                if (hr.Failed)
                {
                    return hr;
                }
                return instance.CopyFromMemory(dstRect, srcData, pitch);
            }
            catch (Exception ex)
            {
                return (Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        internal static readonly Guid IID_Guid = new Guid(0xA2296057, 0xEA42, 0x4099, 0x98, 0x3B, 0x53, 0x9F, 0xB6, 0x50, 0x54, 0x26);

        /// <summary>
        /// <para>Represents a bitmap resource.</para>
        /// </summary>
        [ComImport]
        [Guid("A2296057-EA42-4099-983B-539FB6505426")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.1")]
        internal interface Interface : ID2D1Resource.Interface, ID2D1Image.Interface
        {
            /// <summary>
            /// <para>Retrieves the factory associated with this resource's creator.</para>
            /// </summary>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-getfactory">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetFactory(ID2D1Factory** factory);
            /// <summary>
            /// <para>Returns the size of the bitmap in device-independent pixels (DIPs).</para>
            /// </summary>
            /// <returns>
            /// <para>Type: <b><a href="https://learn.microsoft.com/windows/win32/api/d2d1/ns-d2d1-d2d_size_f">D2D1_SIZE_F</a></b>
            /// The size, in device-independent pixels, of the bitmap.</para>
            /// </returns>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-getsize">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize();
            /// <summary>
            /// <para>Returns the size of the bitmap in pixels.</para>
            /// </summary>
            /// <returns>
            /// <para>Type: <b><a href="https://learn.microsoft.com/windows/win32/api/d2d1/ns-d2d1-d2d_size_u">D2D1_SIZE_U</a></b>
            /// The size of the bitmap, in pixels.</para>
            /// </returns>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-getpixelsize">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U GetPixelSize();
            /// <summary>
            /// <para>Returns the pixel format of the bitmap.</para>
            /// </summary>
            /// <returns>
            /// <para>Type: <b><a href="https://learn.microsoft.com/windows/win32/api/dcommon/ns-dcommon-d2d1_pixel_format">D2D1_PIXEL_FORMAT</a></b>
            /// The pixel format and alpha mode of the bitmap.</para>
            /// </returns>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-getpixelformat">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT GetPixelFormat();
            /// <summary>
            /// <para>Retrieves the horizontal and vertical DPI of the bitmap.</para>
            /// </summary>
            /// <param name="dpiX">
            /// <para>Type: <b>FLOAT*</b>
            /// When this method returns, contains the horizontal DPI of the bitmap.</para>
            /// </param>
            /// <param name="dpiY">
            /// <para>Type: <b>FLOAT*</b>
            /// When this method returns, contains the vertical DPI of the bitmap.</para>
            /// </param>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-getdpi">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetDpi(float* dpiX, float* dpiY);
            /// <summary>
            /// <para>Copies the specified region of the specified bitmap into this bitmap.</para>
            /// </summary>
            /// <param name="destPoint">
            /// <para>Type: <b>const <a href="https://learn.microsoft.com/windows/win32/api/d2d1/ns-d2d1-d2d_point_2u">D2D1_POINT_2U</a>*</b>
            /// The upper-left corner of the rectangle to be copied.</para>
            /// </param>
            /// <param name="bitmap">
            /// <para>Type: <b>ID2D1Bitmap*</b>
            /// The source bitmap.</para>
            /// </param>
            /// <param name="srcRect">
            /// <para>Type: <b>const <a href="https://learn.microsoft.com/windows/win32/api/d2d1/ns-d2d1-d2d_rect_u">D2D1_RECT_U</a>*</b>
            /// The region of the source bitmap to be copied to the destination bitmap. If <b>NULL</b>, the entire source bitmap is used.</para>
            /// </param>
            /// <returns>
            /// <para>Type: <b>HRESULT</b></para>
            /// </returns>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-copyfrombitmap">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CopyFromBitmap([Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U* destPoint, ID2D1Bitmap* bitmap, [Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* srcRect);
            /// <summary>
            /// <para>Copies the specified region from the render target into this bitmap.</para>
            /// </summary>
            /// <param name="destPoint">
            /// <para>Type: <b>const <a href="https://learn.microsoft.com/windows/win32/api/d2d1/ns-d2d1-d2d_point_2u">D2D1_POINT_2U</a>*</b>
            /// The upper left corner of the destination rectangle.</para>
            /// </param>
            /// <param name="renderTarget">
            /// <para>Type: <b>ID2D1RenderTarget*</b>
            /// The source <b>ID2D1RenderTarget</b>.</para>
            /// </param>
            /// <param name="srcRect">
            /// <para>Type: <b>const <a href="https://learn.microsoft.com/windows/win32/api/d2d1/ns-d2d1-d2d_rect_u">D2D1_RECT_U</a>*</b>
            /// The region of the render target that should be copied. If NULL, the entire render target is copied.</para>
            /// </param>
            /// <returns>
            /// <para>Type: <b>HRESULT</b></para>
            /// </returns>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-copyfromrendertarget">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CopyFromRenderTarget([Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U* destPoint, ID2D1RenderTarget* renderTarget, [Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* srcRect);
            /// <summary>
            /// <para>Copies the specified region from the memory into this bitmap.</para>
            /// </summary>
            /// <param name="dstRect">
            /// <para>Type: <b>const <a href="https://learn.microsoft.com/windows/win32/api/d2d1/ns-d2d1-d2d_rect_u">D2D1_RECT_U</a>*</b>
            /// The destination region. If NULL, the entire destination bitmap is overwritten.</para>
            /// </param>
            /// <param name="srcData">
            /// <para>Type: <b>const void*</b>
            /// The source memory buffer.</para>
            /// </param>
            /// <param name="pitch">
            /// <para>Type: <b>UINT32</b>
            /// The image stride (pitch) of the source memory buffer. This is the byte offset from the beginning of one row of image data in the source bitmap to the beginning of another.</para>
            /// </param>
            /// <returns>
            /// <para>Type: <b>HRESULT</b></para>
            /// </returns>
            /// <seealso href="https://learn.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1bitmap-copyfrommemory">Learn more about this API from learn.microsoft.com</seealso>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe Windows.Win32.Foundation.HRESULT CopyFromMemory([Optional] Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U* dstRect, void* srcData, uint pitch);
        }

        internal struct VTable
        {
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterfacePointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, uint> AddRefPointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, uint> ReleasePointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, ID2D1Factory**, void> GetFactoryPointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F> GetSizePointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U> GetPixelSizePointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT> GetPixelFormatPointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, float*, float*, void> GetDpiPointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U*, ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U*, Windows.Win32.Foundation.HRESULT> CopyFromBitmapPointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2U*, ID2D1RenderTarget*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U*, Windows.Win32.Foundation.HRESULT> CopyFromRenderTargetPointer;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1Bitmap*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_U*, void*, uint, Windows.Win32.Foundation.HRESULT> CopyFromMemoryPointer;
        }
    }
}
