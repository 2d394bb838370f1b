using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32.Graphics.Direct2D
{
    [Guid("2CD906A3-12E2-11DC-9FED-001143A055F9")]
    [SupportedOSPlatform("windows6.1")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1RoundedRectangleGeometry : IVTable<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;
        internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            fixed (void** ppvObjectLocal = &ppvObject)
            fixed (Guid* riidLocal = &riid)
                return QueryInterface(riidLocal, ppvObjectLocal);
        }

        internal static readonly Guid IID_Guid = new(0x2CD906A3u, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void GetFactory(ID2D1RoundedRectangleGeometry* pThis, ID2D1Factory** factory)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                __hr.ThrowOnFailure();
                __object.GetFactory(factory);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetBounds(ID2D1RoundedRectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, D2D_RECT_F* bounds)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.GetBounds(worldTransform, bounds);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT GetWidenedBounds(ID2D1RoundedRectangleGeometry* pThis, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, D2D_RECT_F* bounds)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.GetWidenedBounds(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, bounds);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT StrokeContainsPoint(ID2D1RoundedRectangleGeometry* pThis, D2D_POINT_2F point, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.StrokeContainsPoint(point, strokeWidth, strokeStyle, worldTransform, flatteningTolerance, contains);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT FillContainsPoint(ID2D1RoundedRectangleGeometry* pThis, D2D_POINT_2F point, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.FillContainsPoint(point, worldTransform, flatteningTolerance, contains);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CompareWithGeometry(ID2D1RoundedRectangleGeometry* pThis, ID2D1Geometry* inputGeometry, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, D2D1_GEOMETRY_RELATION* relation)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.CompareWithGeometry(inputGeometry, inputGeometryTransform, flatteningTolerance, relation);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Simplify(ID2D1RoundedRectangleGeometry* pThis, D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.Simplify(simplificationOption, worldTransform, flatteningTolerance, geometrySink);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Tessellate(ID2D1RoundedRectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1TessellationSink* tessellationSink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.Tessellate(worldTransform, flatteningTolerance, tessellationSink);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT CombineWithGeometry(ID2D1RoundedRectangleGeometry* pThis, ID2D1Geometry* inputGeometry, D2D1_COMBINE_MODE combineMode, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.CombineWithGeometry(inputGeometry, combineMode, inputGeometryTransform, flatteningTolerance, geometrySink);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Outline(ID2D1RoundedRectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.Outline(worldTransform, flatteningTolerance, geometrySink);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT ComputeArea(ID2D1RoundedRectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.ComputeArea(worldTransform, flatteningTolerance, area);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT ComputeLength(ID2D1RoundedRectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.ComputeLength(worldTransform, flatteningTolerance, length);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT ComputePointAtLength(ID2D1RoundedRectangleGeometry* pThis, float length, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [Optional] D2D_POINT_2F* point, [Optional] D2D_POINT_2F* unitTangentVector)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.ComputePointAtLength(length, worldTransform, flatteningTolerance, point, unitTangentVector);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static HRESULT Widen(ID2D1RoundedRectangleGeometry* pThis, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                if (__hr.Failed) return __hr;
                return __object.Widen(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, geometrySink);
            }
            catch (Exception e) { return (HRESULT)e.HResult; }
        }

        /// <inheritdoc cref="ID2D1RoundedRectangleGeometry.Interface.GetRoundedRect" />
        internal void GetRoundedRect(out D2D1_ROUNDED_RECT roundedRect)
        {
            fixed (D2D1_ROUNDED_RECT* roundedRectLocal = &roundedRect)
                this.GetRoundedRect(roundedRectLocal);
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static void GetRoundedRect(ID2D1RoundedRectangleGeometry* pThis, D2D1_ROUNDED_RECT* roundedRect)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RoundedRectangleGeometry, ID2D1RoundedRectangleGeometry.Interface>(pThis, out ID2D1RoundedRectangleGeometry.Interface __object);
                __hr.ThrowOnFailure();
                __object.GetRoundedRect(roundedRect);
            }
            catch (Exception e)
            {
                Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
                throw;
            }
        }

        [ComImport]
        [Guid("2CD906A3-12E2-11DC-9FED-001143A055F9")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.1")]
        internal unsafe interface Interface : ID2D1Resource.Interface, ID2D1Geometry.Interface
        {
            [PreserveSig]
            void GetFactory(ID2D1Factory** factory);

            [PreserveSig]
            HRESULT GetBounds([Optional] D2D_MATRIX_3X2_F* worldTransform, D2D_RECT_F* bounds);

            [PreserveSig]
            HRESULT GetWidenedBounds(float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, D2D_RECT_F* bounds);

            [PreserveSig]
            HRESULT StrokeContainsPoint(D2D_POINT_2F point, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains);

            [PreserveSig]
            HRESULT FillContainsPoint(D2D_POINT_2F point, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains);

            [PreserveSig]
            HRESULT CompareWithGeometry(ID2D1Geometry* inputGeometry, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, D2D1_GEOMETRY_RELATION* relation);

            [PreserveSig]
            HRESULT Simplify(D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            [PreserveSig]
            HRESULT Tessellate([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1TessellationSink* tessellationSink);

            [PreserveSig]
            HRESULT CombineWithGeometry(ID2D1Geometry* inputGeometry, D2D1_COMBINE_MODE combineMode, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            [PreserveSig]
            HRESULT Outline([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            [PreserveSig]
            HRESULT ComputeArea([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area);

            [PreserveSig]
            HRESULT ComputeLength([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length);

            [PreserveSig]
            HRESULT ComputePointAtLength(float length, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [Optional] D2D_POINT_2F* point, [Optional] D2D_POINT_2F* unitTangentVector);

            [PreserveSig]
            HRESULT Widen(float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            [PreserveSig]
            void GetRoundedRect(D2D1_ROUNDED_RECT* roundedRect);
        }

        internal unsafe struct Vtbl
        {
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Guid*, void**, HRESULT> QueryInterfaceSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, uint> AddRefSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, uint> ReleaseSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactorySlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, HRESULT> GetBoundsSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, HRESULT> GetWidenedBoundsSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Foundation.BOOL*, HRESULT> StrokeContainsPointSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Foundation.BOOL*, HRESULT> FillContainsPointSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_RELATION*, HRESULT> CompareWithGeometrySlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_SIMPLIFICATION_OPTION, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> SimplifySlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink*, HRESULT> TessellateSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, Windows.Win32.Graphics.Direct2D.D2D1_COMBINE_MODE, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> CombineWithGeometrySlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> OutlineSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, HRESULT> ComputeAreaSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, HRESULT> ComputeLengthSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, float, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, HRESULT> ComputePointAtLengthSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, float, Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> WidenSlot;
            public delegate* unmanaged[Stdcall]<Windows.Win32.Graphics.Direct2D.ID2D1RoundedRectangleGeometry*, D2D1_ROUNDED_RECT*, void> GetRoundedRectSlot;
        }
    }
}
