/*
 * Lets managed code call Direct2D's geometry sink through its native function table, and lets
 * native code call a sink written in .NET. The struct holds only the table pointer, so a pointer
 * to the struct is the native interface pointer. Vtbl gives the slot order that native callers
 * index, and Interface gives the managed shape of the same methods. The span and `in` overloads
 * pin the caller's data and forward a pointer, plus a count where there is one, to the
 * pointer-taking overloads. The static UnmanagedCallersOnly methods run the other way: they
 * recover the managed object behind pThis and forward to it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32.Graphics.Direct2D;

[SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[global::System.Runtime.InteropServices.Guid("2CD9069F-12E2-11DC-9FED-001143A055F9")]
internal unsafe partial struct ID2D1GeometrySink :
    IVTable<ID2D1GeometrySink, ID2D1GeometrySink.Vtbl>,
    IVTable,
    IComIID
{
    /// <summary>
    /// This is the only field, and it points at the function table. Because the struct holds
    /// nothing else, an ID2D1GeometrySink* has the same address native code treats as the interface
    /// pointer. Adding a field before this one would shift that address and break every call.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Pins the IID and the output slot so their addresses stay fixed for the call, then forwards
    /// to the pointer-taking overload. The HRESULT comes back unchanged, and ppvObject holds
    /// whatever the callee wrote.
    /// </summary>
    internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** __ppvObject_native = &ppvObject)
        fixed (global::System.Guid* riid_native = &riid)
        {
            HRESULT __retVal = QueryInterface(riid_native, __ppvObject_native);
            return __retVal;
        }
    }

    /// <summary>
    /// Interface identifier kept in a static field, so it is built once from its numeric parts when
    /// the type initializes.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid((uint)752420511, (ushort)4834, (ushort)4572, (byte)159, (byte)237, (byte)0, (byte)17, (byte)67, (byte)160, (byte)85, (byte)249);

    /// <summary>
    /// Managed shape for objects that implement the sink in .NET. It repeats the inherited
    /// simplified-sink members, SetFillMode through Close, ahead of the five additions. PreserveSig
    /// keeps each signature as written, so Close hands back its HRESULT instead of having a failure
    /// turned into an exception.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("2CD9069F-12E2-11DC-9FED-001143A055F9")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink.Interface
    {
        [global::System.Runtime.InteropServices.PreserveSig]
        void SetFillMode(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FILL_MODE fillMode);

        [global::System.Runtime.InteropServices.PreserveSig]
        void SetSegmentFlags(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PATH_SEGMENT vertexFlags);

        [global::System.Runtime.InteropServices.PreserveSig]
        void BeginFigure(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F startPoint, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FIGURE_BEGIN figureBegin);

        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe void AddLines(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points, uint pointsCount);

        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe void AddBeziers(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* beziers, uint beziersCount);

        [global::System.Runtime.InteropServices.PreserveSig]
        void EndFigure(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FIGURE_END figureEnd);

        [global::System.Runtime.InteropServices.PreserveSig]
        HRESULT Close();

        /// <summary>
        /// AddLine through AddArc are the members this interface adds. They are declared after
        /// Close, so they occupy the slots after the inherited ones.
        /// </summary>
        [global::System.Runtime.InteropServices.PreserveSig]
        void AddLine(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point);

        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe void AddBezier(global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* bezier);

        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe void AddQuadraticBezier(global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* bezier);

        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe void AddQuadraticBeziers(global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* beziers, uint beziersCount);

        [global::System.Runtime.InteropServices.PreserveSig]
        unsafe void AddArc(global::Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT* arc);
    }

    /// <summary>
    /// Function slots in native order, where each name's suffix is its 1-based position. Slots 1–3
    /// are the IUnknown methods, 4–10 the inherited sink methods and 11–15 this interface's
    /// additions. Every entry takes the interface pointer first and uses stdcall. Reordering or
    /// removing a field would send native calls to the wrong function.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, uint> Release_3;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FILL_MODE, void> SetFillMode_4;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PATH_SEGMENT, void> SetSegmentFlags_5;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FIGURE_BEGIN, void> BeginFigure_6;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, uint, void> AddLines_7;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT*, uint, void> AddBeziers_8;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FIGURE_END, void> EndFigure_9;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Foundation.HRESULT> Close_10;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, void> AddLine_11;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT*, void> AddBezier_12;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT*, void> AddQuadraticBezier_13;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT*, uint, void> AddQuadraticBeziers_14;

        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT*, void> AddArc_15;
    }

    /// <summary>
    /// Entry point that native code calls when the sink is a managed object. UnwrapCCW finds the
    /// Interface implementation behind pThis. A failed HRESULT from that lookup is thrown, so it
    /// reaches the same catch as an exception raised by the implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void SetFillMode(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FILL_MODE fillMode)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.SetFillMode(fillMode);
        }
        catch (global::System.Exception __exception)
        {
            // A void method has no way to report an error to its native caller. Any exception,
            // including a failed unwrap, therefore ends the process here rather than unwinding
            // through native frames.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Same unwrap-and-forward path as SetFillMode. vertexFlags reaches the managed implementation
    /// unchanged.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void SetSegmentFlags(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PATH_SEGMENT vertexFlags)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.SetSegmentFlags(vertexFlags);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Forwards the start point and figureBegin by value. The same exception rule applies: any
    /// failure ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void BeginFigure(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F startPoint, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FIGURE_BEGIN figureBegin)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.BeginFigure(startPoint, figureBegin);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the span and passes the address of its first element together with its length. For
    /// example, a span of three points gives pointsCount 3. An empty span pins to a null pointer
    /// with a count of 0. The pointer is valid only inside the fixed block, so the callee must not
    /// keep it.
    /// </summary>
    internal unsafe void AddLines(global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F> points)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* _points = points)
        {
            this.AddLines(_points, (uint)points.Length);
        }
    }

    /// <summary>
    /// Native callers supply the points pointer and pointsCount. Both are forwarded without any
    /// check here, so the two must agree before this method is called.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void AddLines(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points, uint pointsCount)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.AddLines(points, pointsCount);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the Bézier segments and forwards their address with the span length as beziersCount. An
    /// empty span sends a null pointer with a count of 0.
    /// </summary>
    internal unsafe void AddBeziers(global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT> beziers)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* _beziers = beziers)
        {
            this.AddBeziers(_beziers, (uint)beziers.Length);
        }
    }

    /// <summary>
    /// Forwards the segment pointer and count exactly as received. An exception from the
    /// implementation ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void AddBeziers(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* beziers, uint beziersCount)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.AddBeziers(beziers, beziersCount);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Unwraps pThis and forwards figureEnd. Like the other void entry points, it ends the process
    /// on any exception.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void EndFigure(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_FIGURE_END figureEnd)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.EndFigure(figureEnd);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Unlike the void entry points, Close can report failure. A failed unwrap returns its HRESULT
    /// at once, and an exception from the implementation is returned as its HResult, so nothing in
    /// this method ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT Close(ID2D1GeometrySink* pThis)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            if (__objectResult.Failed)
            {
                return __objectResult;
            }

            return ____this.Close();
        }
        catch (global::System.Exception __exception)
        {
            // The exception's own HResult becomes the return value, so an exception that carries a
            // specific failure code reaches native code with that same code.
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Single-point form of AddLines. The point arrives by value, so there is nothing to pin, and
    /// the call is forwarded after the usual unwrap.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void AddLine(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.AddLine(point);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the read-only reference so its address cannot move, then passes that address to the
    /// pointer overload. The pointer is valid only while the fixed block runs.
    /// </summary>
    internal unsafe void AddBezier(
        in global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT bezier)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* _bezier = &bezier)
        {
            this.AddBezier(_bezier);
        }
    }

    /// <summary>
    /// Forwards the bezier pointer as received. Any exception from the unwrap or the implementation
    /// ends the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void AddBezier(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D1_BEZIER_SEGMENT* bezier)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.AddBezier(bezier);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the read-only quadratic segment and hands its address to the pointer overload for the
    /// duration of the call.
    /// </summary>
    internal unsafe void AddQuadraticBezier(
        in global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT bezier)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* _bezier = &bezier)
        {
            this.AddQuadraticBezier(_bezier);
        }
    }

    /// <summary>
    /// Same unwrap-and-forward path as AddBezier, but for a quadratic segment.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void AddQuadraticBezier(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* bezier)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.AddQuadraticBezier(bezier);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the span and passes its address with the span length as beziersCount. For example, two
    /// segments give a count of 2, and an empty span gives a null pointer with a count of 0.
    /// </summary>
    internal unsafe void AddQuadraticBeziers(global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT> beziers)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* _beziers = beziers)
        {
            this.AddQuadraticBeziers(_beziers, (uint)beziers.Length);
        }
    }

    /// <summary>
    /// Forwards the pointer and count untouched to the managed implementation. Any exception ends
    /// the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void AddQuadraticBeziers(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_QUADRATIC_BEZIER_SEGMENT* beziers, uint beziersCount)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.AddQuadraticBeziers(beziers, beziersCount);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the arc segment reference and passes its address to the pointer overload. The address
    /// is valid only inside the fixed block.
    /// </summary>
    internal unsafe void AddArc(
        in global::Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT arc)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT* _arc = &arc)
        {
            this.AddArc(_arc);
        }
    }

    /// <summary>
    /// Last of the added entry points. It unwraps pThis, forwards the arc pointer and ends the
    /// process on any exception.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void AddArc(ID2D1GeometrySink* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_ARC_SEGMENT* arc)
    {
        try
        {
            HRESULT __objectResult = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink.Interface>(pThis, out ID2D1GeometrySink.Interface ____this);
            __objectResult.ThrowOnFailure(0);

            ____this.AddArc(arc);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
}
