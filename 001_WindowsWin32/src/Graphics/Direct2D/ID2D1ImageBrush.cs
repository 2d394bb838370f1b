using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32.Graphics.Direct2D
{
    /// <summary>Represents a brush that paints an area with an image.</summary>
    /// <remarks>
    /// <para>The <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nf-d2d1-id2d1devicecontext-setimage">SetImage</a> method shows how to create and set a bitmap as the source image for an image brush.</para>
    /// <para>An image brush can be any type that inherits from <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1image">ID2D1Image</a>. This includes bitmaps, effect output, or command lists.</para>
    /// <para>To clear its source image, call <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nf-d2d1-id2d1imagebrush-setimage">SetImage</a>. Calling <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nf-d2d1-id2d1imagebrush-getimage">GetImage</a> if an image has not been set, or after it was cleared using <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nf-d2d1-id2d1imagebrush-setimage">SetImage</a>, returns <b>nullptr</b> in <i>image</i>.</para>
    /// <para>This interface is equivalent to the Microsoft Direct2D <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1imagebrush">ID2D1ImageBrush</a> interface.</para>
    /// </remarks>
    [Guid("FE9E984D-3F95-407C-B5DB-CB94D4E8F87C")]
    [SupportedOSPlatform("windows8.0")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1ImageBrush : IVTable<ID2D1ImageBrush, ID2D1ImageBrush.VirtualTable>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed (Guid* riidLocal = &riid)
            fixed (void** ppvObjectLocal = &ppvObject)
            {
                return QueryInterface(riidLocal, ppvObjectLocal);
            }
        }

        /// <summary>Retrieves the Direct2D factory to which the resource belongs.</summary>
        /// <param name="factory">A reference to the Direct2D factory that is attached to this resource.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void GetFactory(ID2D1ImageBrush* pThis, ID2D1Factory** factory)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.GetFactory(factory);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Sets the degree of opacity of this brush.</summary>
        /// <param name="opacity">The opacity value of the brush. This value remains constant for the brush's entire area.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void SetOpacity(ID2D1ImageBrush* pThis, float opacity)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.SetOpacity(opacity);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Sets the transformation applied to the image.</summary>
        internal unsafe void SetTransform(in D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
            {
                SetTransform(transformLocal);
            }
        }

        /// <summary>Sets the transformation applied to the image.</summary>
        /// <param name="transform">The transformation applied to the brush. The transform is a row-vector matrix that transforms the gradient space positions into the corresponding location in the brush's target. The origin of the gradient is mapped to the brush position.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void SetTransform(ID2D1ImageBrush* pThis, D2D_MATRIX_3X2_F* transform)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.SetTransform(transform);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Retrieves the degree of opacity of this brush.</summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe float GetOpacity(ID2D1ImageBrush* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                return iface.GetOpacity();
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Retrieves the transformation applied to the image.</summary>
        internal unsafe void GetTransform(out D2D_MATRIX_3X2_F transform)
        {
            fixed (D2D_MATRIX_3X2_F* transformLocal = &transform)
            {
                GetTransform(transformLocal);
            }
        }

        /// <summary>Retrieves the transformation applied to the image.</summary>
        /// <param name="transform">When this method returns, contains the transformation applied to the brush.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void GetTransform(ID2D1ImageBrush* pThis, D2D_MATRIX_3X2_F* transform)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.GetTransform(transform);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Sets the image used by this brush.</summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void SetImage(ID2D1ImageBrush* pThis, [Optional] ID2D1Image* image)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.SetImage(image);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Specifies how the brush extends along the x-axis when the contents of the image do not fill the output area.</summary>
        /// <param name="extendModeX">One of the enumeration values that indicates how the image is tiled in the X direction.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void SetExtendModeX(ID2D1ImageBrush* pThis, D2D1_EXTEND_MODE extendModeX)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.SetExtendModeX(extendModeX);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Specifies how the brush extends along the y-axis when the contents of the image do not fill the output area.</summary>
        /// <param name="extendModeY">One of the enumeration values that indicates how the image is tiled in the Y direction.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void SetExtendModeY(ID2D1ImageBrush* pThis, D2D1_EXTEND_MODE extendModeY)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.SetExtendModeY(extendModeY);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Specifies how the brush interpolates the contents of the bitmap when the bitmap undergoes scaling or an affine transform.</summary>
        /// <param name="interpolationMode">One of the <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/ne-d2d1-d2d1_interpolation_mode">D2D1_INTERPOLATION_MODE</a> enumeration values.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void SetInterpolationMode(ID2D1ImageBrush* pThis, D2D1_INTERPOLATION_MODE interpolationMode)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.SetInterpolationMode(interpolationMode);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Sets which portion of the image is painted with the brush.</summary>
        internal unsafe void SetSourceRectangle(in D2D_RECT_F sourceRectangle)
        {
            fixed (D2D_RECT_F* sourceRectangleLocal = &sourceRectangle)
            {
                SetSourceRectangle(sourceRectangleLocal);
            }
        }

        /// <summary>Sets which portion of the image is painted with the brush.</summary>
        /// <param name="sourceRectangle">The rectangle that, if non-NULL, defines the portion of the brush content to use as the brush contents.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void SetSourceRectangle(ID2D1ImageBrush* pThis, D2D_RECT_F* sourceRectangle)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.SetSourceRectangle(sourceRectangle);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Retrieves the image used for this brush. This, may be an <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1bitmap">ID2D1Bitmap</a>, <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1effect">ID2D1Effect</a>, or <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/nn-d2d1-id2d1commandlist">ID2D1CommandList</a> object.</summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void GetImage(ID2D1ImageBrush* pThis, ID2D1Image** image)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.GetImage(image);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Retrieves the extend mode used by the brush along the x-axis.</summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe D2D1_EXTEND_MODE GetExtendModeX(ID2D1ImageBrush* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                return iface.GetExtendModeX();
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Retrieves the extend mode used by the brush along the y-axis.</summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe D2D1_EXTEND_MODE GetExtendModeY(ID2D1ImageBrush* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                return iface.GetExtendModeY();
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Retrieves the interpolation mode used when scaling or transforming the brush.</summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe D2D1_INTERPOLATION_MODE GetInterpolationMode(ID2D1ImageBrush* pThis)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                return iface.GetInterpolationMode();
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        /// <summary>Retrieves the portion of the image that is painted with the brush.</summary>
        internal unsafe void GetSourceRectangle(out D2D_RECT_F sourceRectangle)
        {
            fixed (D2D_RECT_F* sourceRectangleLocal = &sourceRectangle)
            {
                GetSourceRectangle(sourceRectangleLocal);
            }
        }

        /// <summary>Retrieves the portion of the image that is painted with the brush.</summary>
        /// <param name="sourceRectangle">The defined rectangle that contains the bitmap.</param>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe void GetSourceRectangle(ID2D1ImageBrush* pThis, D2D_RECT_F* sourceRectangle)
        {
            try
            {
                HRESULT hr = ComHelpers.UnwrapCCW<ID2D1ImageBrush, Interface>(pThis, out Interface iface);
                hr.ThrowOnFailure();
                iface.GetSourceRectangle(sourceRectangle);
            }
            catch (Exception e)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        internal static readonly Guid IID_Guid = new(0xFE9E984D, 0x3F95, 0x407C, 0xB5, 0xDB, 0xCB, 0x94, 0xD4, 0xE8, 0xF8, 0x7C);

        [ComImport]
        [Guid("FE9E984D-3F95-407C-B5DB-CB94D4E8F87C")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows8.0")]
        internal interface Interface : ID2D1Resource.Interface, ID2D1Brush.Interface
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetFactory(ID2D1Factory** factory);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            void SetOpacity(float opacity);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void SetTransform(D2D_MATRIX_3X2_F* transform);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            float GetOpacity();

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetTransform(D2D_MATRIX_3X2_F* transform);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void SetImage([Optional] ID2D1Image* image);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            void SetExtendModeX(D2D1_EXTEND_MODE extendModeX);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            void SetExtendModeY(D2D1_EXTEND_MODE extendModeY);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            void SetInterpolationMode(D2D1_INTERPOLATION_MODE interpolationMode);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void SetSourceRectangle(D2D_RECT_F* sourceRectangle);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetImage(ID2D1Image** image);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            D2D1_EXTEND_MODE GetExtendModeX();

            [MethodImpl(MethodImplOptions.PreserveSig)]
            D2D1_EXTEND_MODE GetExtendModeY();

            [MethodImpl(MethodImplOptions.PreserveSig)]
            D2D1_INTERPOLATION_MODE GetInterpolationMode();

            [MethodImpl(MethodImplOptions.PreserveSig)]
            unsafe void GetSourceRectangle(D2D_RECT_F* sourceRectangle);
        }

        internal struct VirtualTable
        {
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, Guid*, void**, HRESULT> QueryInterfaceSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, uint> AddRefSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, uint> ReleaseSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, ID2D1Factory**, void> GetFactorySlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, float, void> SetOpacitySlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_MATRIX_3X2_F*, void> SetTransformSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, float> GetOpacitySlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_MATRIX_3X2_F*, void> GetTransformSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, ID2D1Image*, void> SetImageSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D1_EXTEND_MODE, void> SetExtendModeXSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D1_EXTEND_MODE, void> SetExtendModeYSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D1_INTERPOLATION_MODE, void> SetInterpolationModeSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_RECT_F*, void> SetSourceRectangleSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, ID2D1Image**, void> GetImageSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D1_EXTEND_MODE> GetExtendModeXSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D1_EXTEND_MODE> GetExtendModeYSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D1_INTERPOLATION_MODE> GetInterpolationModeSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1ImageBrush*, D2D_RECT_F*, void> GetSourceRectangleSlot;
        }
    }
}
