using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
namespace Windows.Win32.Graphics.Direct2D;

/// <summary>Represents a retained ink object.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[Guid("B499923B-7029-478F-A8B3-432C7C5F5312")]
internal partial struct ID2D1Ink : IVTable<ID2D1Ink, ID2D1Ink.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    /// <summary>Queries the interface of the simple COM object. This method calls AddRef on the returned interface if it was successful.</summary>
    /// <param name="riid">A reference to the interface identifier (IID) of the interface being queried for.</param>
    /// <param name="ppvObject">When this method returns, contains a pointer to the requested interface.</param>
    /// <returns>If the method succeeds, the return value is <see cref="Windows.Win32.Foundation.HRESULT.S_OK" />. If the method fails, the return is an HRESULT error code.</returns>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (global::System.Guid* riidLocal = &riid)
        {
            return this.QueryInterface(riidLocal, ppvObjectLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void GetFactory(ID2D1Ink* pThis, ID2D1Factory** factory)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            __result.ThrowOnFailure();
            __pThisLocal.GetFactory(factory);
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal unsafe void SetStartPoint(in D2D1_INK_POINT startPoint)
    {
        fixed (D2D1_INK_POINT* startPointLocal = &startPoint)
        {
            this.SetStartPoint(startPointLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe void SetStartPoint(ID2D1Ink* pThis, D2D1_INK_POINT* startPoint)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            __result.ThrowOnFailure();
            __pThisLocal.SetStartPoint(startPoint);
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe D2D1_INK_POINT GetStartPoint(ID2D1Ink* pThis)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            __result.ThrowOnFailure();
            return __pThisLocal.GetStartPoint();
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal unsafe void AddSegments(global::System.ReadOnlySpan<D2D1_INK_BEZIER_SEGMENT> segments)
    {
        fixed (D2D1_INK_BEZIER_SEGMENT* pSegments = &segments.GetPinnableReference())
        {
            this.AddSegments(pSegments, (uint)segments.Length);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT AddSegments(ID2D1Ink* pThis, D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.AddSegments(segments, segmentsCount);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT RemoveSegmentsAtEnd(ID2D1Ink* pThis, uint segmentsCount)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.RemoveSegmentsAtEnd(segmentsCount);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    internal unsafe void SetSegments(uint startSegment, global::System.ReadOnlySpan<D2D1_INK_BEZIER_SEGMENT> segments)
    {
        fixed (D2D1_INK_BEZIER_SEGMENT* pSegments = &segments.GetPinnableReference())
        {
            this.SetSegments(startSegment, pSegments, (uint)segments.Length);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT SetSegments(ID2D1Ink* pThis, uint startSegment, D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.SetSegments(startSegment, segments, segmentsCount);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    internal unsafe void SetSegmentAtEnd(in D2D1_INK_BEZIER_SEGMENT segment)
    {
        fixed (D2D1_INK_BEZIER_SEGMENT* segmentLocal = &segment)
        {
            this.SetSegmentAtEnd(segmentLocal);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT SetSegmentAtEnd(ID2D1Ink* pThis, D2D1_INK_BEZIER_SEGMENT* segment)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.SetSegmentAtEnd(segment);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe uint GetSegmentCount(ID2D1Ink* pThis)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            __result.ThrowOnFailure();
            return __pThisLocal.GetSegmentCount();
        }
        catch (Exception ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    internal unsafe void GetSegments(uint startSegment, global::System.Span<D2D1_INK_BEZIER_SEGMENT> segments)
    {
        fixed (D2D1_INK_BEZIER_SEGMENT* pSegments = &segments.GetPinnableReference())
        {
            this.GetSegments(startSegment, pSegments, (uint)segments.Length);
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetSegments(ID2D1Ink* pThis, uint startSegment, D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.GetSegments(startSegment, segments, segmentsCount);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT StreamAsGeometry(ID2D1Ink* pThis, [Optional] ID2D1InkStyle* inkStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.StreamAsGeometry(inkStyle, worldTransform, flatteningTolerance, geometrySink);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetBounds(ID2D1Ink* pThis, [Optional] ID2D1InkStyle* inkStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Ink, ID2D1Ink.Interface>(pThis, out ID2D1Ink.Interface __pThisLocal);

            if (__result.Failed)
            {
                return __result;
            }

            return __pThisLocal.GetBounds(inkStyle, worldTransform, bounds);
        }
        catch (Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xB499923B, 0x7029, 0x478F, 0xA8, 0xB3, 0x43, 0x2C, 0x7C, 0x5F, 0x53, 0x12);

    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, ID2D1Factory**, void> GetFactory_4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, D2D1_INK_POINT*, void> SetStartPoint_5;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, D2D1_INK_POINT> GetStartPoint_6;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, D2D1_INK_BEZIER_SEGMENT*, uint, global::Windows.Win32.Foundation.HRESULT> AddSegments_7;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, uint, global::Windows.Win32.Foundation.HRESULT> RemoveSegmentsAtEnd_8;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, uint, D2D1_INK_BEZIER_SEGMENT*, uint, global::Windows.Win32.Foundation.HRESULT> SetSegments_9;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, D2D1_INK_BEZIER_SEGMENT*, global::Windows.Win32.Foundation.HRESULT> SetSegmentAtEnd_10;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, uint> GetSegmentCount_11;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, uint, D2D1_INK_BEZIER_SEGMENT*, uint, global::Windows.Win32.Foundation.HRESULT> GetSegments_12;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> StreamAsGeometry_13;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Ink*, ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, global::Windows.Win32.Foundation.HRESULT> GetBounds_14;
    }

    [ComImport, Guid("B499923B-7029-478F-A8B3-432C7C5F5312"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
    {
        [PreserveSig]
        unsafe void GetFactory(ID2D1Factory** factory);

        [PreserveSig]
        unsafe void SetStartPoint(D2D1_INK_POINT* startPoint);

        [PreserveSig]
        D2D1_INK_POINT GetStartPoint();

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT AddSegments(D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount);

        [PreserveSig]
        global::Windows.Win32.Foundation.HRESULT RemoveSegmentsAtEnd(uint segmentsCount);

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT SetSegments(uint startSegment, D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount);

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT SetSegmentAtEnd(D2D1_INK_BEZIER_SEGMENT* segment);

        [PreserveSig]
        uint GetSegmentCount();

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT GetSegments(uint startSegment, D2D1_INK_BEZIER_SEGMENT* segments, uint segmentsCount);

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT StreamAsGeometry([Optional] ID2D1InkStyle* inkStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);

        [PreserveSig]
        unsafe global::Windows.Win32.Foundation.HRESULT GetBounds([Optional] ID2D1InkStyle* inkStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);
    }
}
