/*
 * Exposes the Direct2D SVG point-collection COM interface to managed code in both directions: the
 * struct mirrors a native object whose first field points to a function table, and its static
 * entry points let native callers reach a managed implementation. Each static entry point unwraps
 * the managed object behind the native pointer and forwards the call to the matching Interface
 * member. Methods that return HRESULT turn failures and exceptions into error codes. Methods
 * returning void or uint have no error channel, so any failure ends the process. The Vtbl struct
 * fixes the slot order those native callers index into.
 */
using global::System;
using global::Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.Guid("9DBE4C0D-3572-4DD9-9825-5530813BB712")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1SvgPointCollection
    : IVTable<ID2D1SvgPointCollection, ID2D1SvgPointCollection.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Must stay the struct's first field so that a pointer to this struct has the same layout as a
    /// native COM object pointer, whose first word addresses the function table.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Lets callers pass the IID by readonly reference and receive the interface pointer as an out
    /// value; both are pinned so their addresses can go to the pointer-based overload.
    /// </summary>
    internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObject_ = &ppvObject)
        fixed (global::System.Guid* riid_ = &riid)
        {
            return QueryInterface(riid_, ppvObject_);
        }
    }

    /// <summary>
    /// Native callers reach this through the GetFactory slot, using stdcall and the raw object
    /// pointer as pThis.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetFactory(ID2D1SvgPointCollection* pThis, ID2D1Factory** factory)
    {
        try
        {
            // GetFactory returns nothing, so a failed unwrap can only be reported by throwing,
            // which the catch below turns into process termination.
            ComHelpers.UnwrapCCW<ID2D1SvgPointCollection, Interface>(pThis, out var ____this___native).ThrowOnFailure();
            ____this___native.GetFactory(factory);
        }
        catch (Exception ____exception)
        {
            // A void method cannot carry an error code back to native code, so an exception here
            // ends the process instead of crossing the native boundary.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ____exception);
            // FailFast does not return, so this rethrow is never reached; it only gives the catch
            // block a valid exit.
            throw;
        }
    }

    /// <summary>
    /// Same unwrap-and-forward pattern as GetFactory, for the owning SVG element.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetElement(ID2D1SvgPointCollection* pThis, ID2D1SvgElement** element)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1SvgPointCollection, Interface>(pThis, out var ____this___native).ThrowOnFailure();
            ____this___native.GetElement(element);
        }
        catch (Exception ____exception)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ____exception);
            throw;
        }
    }

    /// <summary>
    /// HRESULT-returning entry points follow one shape: unwrap, return the unwrap failure
    /// unchanged, otherwise return whatever the managed implementation returns.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT Clone(ID2D1SvgPointCollection* pThis, ID2D1SvgAttribute** attribute)
    {
        try
        {
            HRESULT ____hresult;
            Interface ____this___native;

            ____hresult = ComHelpers.UnwrapCCW<ID2D1SvgPointCollection, Interface>(pThis, out ____this___native);

            // Stops before touching the managed object when the native pointer could not be
            // resolved, so the caller gets the unwrap error rather than a null dereference.
            if (____hresult.Failed)
            {
                return ____hresult;
            }

            return ____this___native.Clone(attribute);
        }
        catch (Exception ____exception)
        {
            // Exceptions must not cross into native code; the exception's HResult becomes the
            // returned code, so a COMException carrying an error code reports that same code.
            return (HRESULT)____exception.HResult;
        }
    }

    /// <summary>
    /// The count is passed through unchanged; no range check against the current number of points
    /// happens here.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT RemovePointsAtEnd(ID2D1SvgPointCollection* pThis, uint pointsCount)
    {
        try
        {
            HRESULT ____hresult;
            Interface ____this___native;

            ____hresult = ComHelpers.UnwrapCCW<ID2D1SvgPointCollection, Interface>(pThis, out ____this___native);

            if (____hresult.Failed)
            {
                return ____hresult;
            }

            return ____this___native.RemovePointsAtEnd(pointsCount);
        }
        catch (Exception ____exception)
        {
            return (HRESULT)____exception.HResult;
        }
    }

    /// <summary>
    /// Pins the span and passes its length as pointsCount, so the count always matches the buffer;
    /// an empty span pins as a null pointer with a count of 0.
    /// </summary>
    internal void UpdatePoints(scoped global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F> points, uint startIndex)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points_ = &points.GetPinnableReference())
        {
            UpdatePoints(points_, (uint)points.Length, startIndex);
        }
    }

    /// <summary>
    /// Native entry point for UpdatePoints; points, pointsCount and startIndex reach the managed
    /// implementation exactly as the native caller supplied them.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT UpdatePoints(ID2D1SvgPointCollection* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points, uint pointsCount, uint startIndex)
    {
        try
        {
            HRESULT ____hresult;
            Interface ____this___native;

            ____hresult = ComHelpers.UnwrapCCW<ID2D1SvgPointCollection, Interface>(pThis, out ____this___native);

            if (____hresult.Failed)
            {
                return ____hresult;
            }

            return ____this___native.UpdatePoints(points, pointsCount, startIndex);
        }
        catch (Exception ____exception)
        {
            return (HRESULT)____exception.HResult;
        }
    }

    /// <summary>
    /// The span is the destination buffer, and its length sets how many points are asked for
    /// starting at startIndex; for example, a span of 4 with startIndex 2 asks for entries 2
    /// through 5.
    /// </summary>
    internal void GetPoints(scoped global::System.Span<global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F> points, uint startIndex)
    {
        fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points_ = &points.GetPinnableReference())
        {
            GetPoints(points_, (uint)points.Length, startIndex);
        }
    }

    /// <summary>
    /// Native entry point for GetPoints; the caller's buffer pointer is handed straight to the
    /// managed implementation, which fills it.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetPoints(ID2D1SvgPointCollection* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points, uint pointsCount, uint startIndex)
    {
        try
        {
            HRESULT ____hresult;
            Interface ____this___native;

            ____hresult = ComHelpers.UnwrapCCW<ID2D1SvgPointCollection, Interface>(pThis, out ____this___native);

            if (____hresult.Failed)
            {
                return ____hresult;
            }

            return ____this___native.GetPoints(points, pointsCount, startIndex);
        }
        catch (Exception ____exception)
        {
            return (HRESULT)____exception.HResult;
        }
    }

    /// <summary>
    /// Returns a bare uint, so as with GetFactory there is no way to report failure except
    /// terminating the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetPointsCount(ID2D1SvgPointCollection* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1SvgPointCollection, Interface>(pThis, out var ____this___native).ThrowOnFailure();
            return ____this___native.GetPointsCount();
        }
        catch (Exception ____exception)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ____exception);
            throw;
        }
    }

    /// <summary>
    /// Holds the same IID as the Guid attributes; the values must stay identical or interface
    /// lookups would not match this type.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = global::System.Guid.Parse("9DBE4C0D-3572-4DD9-9825-5530813BB712");

    /// <summary>
    /// IUnknown-based declaration of the interface. With PreserveSig on every member, HRESULT
    /// values come back as return values instead of being converted to exceptions.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("9DBE4C0D-3572-4DD9-9825-5530813BB712")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    internal interface Interface
        : ID2D1Resource.Interface,
          ID2D1SvgAttribute.Interface
    {
        /// <summary>
        /// Declared with new to hide the same-signature member inherited from the resource
        /// interface, so this interface lists it in its own slot order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        new void GetFactory(
            ID2D1Factory** factory);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetElement(
            ID2D1SvgElement** element);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT Clone(
            ID2D1SvgAttribute** attribute);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT RemovePointsAtEnd(
            uint pointsCount);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT UpdatePoints(
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points,
            uint pointsCount,
            uint startIndex);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT GetPoints(
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* points,
            uint pointsCount,
            uint startIndex);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetPointsCount();
    }

    /// <summary>
    /// Function table in native slot order: the three IUnknown methods, GetFactory, GetElement and
    /// Clone, then the four point methods. Native callers find entries by position, so reordering
    /// or inserting fields would send calls to the wrong function.
    /// </summary>
    internal struct Vtbl
    {
#pragma warning disable CS0169

        /// <summary>
        /// The numeric suffixes record each field's slot position, starting at 1 for
        /// QueryInterface.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, uint> Release_3;
        /// <summary>
        /// Returns void natively, matching the entry point that must fail fast instead of returning
        /// an error.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, ID2D1Factory**, void> GetFactory_4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, ID2D1SvgElement**, void> GetElement_5;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, ID2D1SvgAttribute**, HRESULT> Clone_6;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, uint, HRESULT> RemovePointsAtEnd_7;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, uint, uint, HRESULT> UpdatePoints_8;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, uint, uint, HRESULT> GetPoints_9;
        /// <summary>
        /// Returns the count directly with no HRESULT, which is why its entry point cannot report
        /// failure.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgPointCollection*, uint> GetPointsCount_10;

#pragma warning restore CS0169
    }
}
