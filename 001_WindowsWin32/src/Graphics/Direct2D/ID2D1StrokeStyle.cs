/*
 * Wraps a Direct2D stroke style COM object in both directions. Going out to native code, the
 * struct matches the native object: its only field, lpVtbl, is the object's vtable pointer, and
 * Vtbl gives the slot layout. The QueryInterface and GetDashes helpers pin managed arguments and
 * then call the pointer-based members. Coming in from native code, the nested Interface lets a
 * managed class play the object. The UnmanagedCallersOnly statics are the native entry points:
 * each unwraps the incoming pointer to that Interface and forwards the call. These entry points
 * return plain values, not HRESULTs, so any exception ends the process through FailFast.
 */
#pragma warning disable CS0169

// ReSharper disable InconsistentNaming
// ReSharper disable All

namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.Guid("2CD9069D-12E2-11DC-9FED-001143A055F9")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct ID2D1StrokeStyle : IVTable<ID2D1StrokeStyle, ID2D1StrokeStyle.Vtbl>, IVTable, IComIID
{
    private unsafe void** lpVtbl;

    #region Vtbl
    /// <summary>
    /// Field order must match the native slot order exactly, since calls index into the table by
    /// position. Moving or removing one entry would make every later slot call the wrong function.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// Slots 1 to 3 are the IUnknown methods, which every COM vtable starts with. The numeric
        /// suffix on each field is its slot position.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, uint> Release_3;
        /// <summary>
        /// Returns nothing. The factory pointer comes back through the ID2D1Factory** out
        /// parameter.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, ID2D1Factory**, void> GetFactory_4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, D2D1_CAP_STYLE> GetStartCap_5;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, D2D1_CAP_STYLE> GetEndCap_6;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, D2D1_CAP_STYLE> GetDashCap_7;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, float> GetMiterLimit_8;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, D2D1_LINE_JOIN> GetLineJoin_9;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, float> GetDashOffset_10;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, D2D1_DASH_STYLE> GetDashStyle_11;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, uint> GetDashesCount_12;
        /// <summary>
        /// Takes a caller-owned buffer and its element count. The Span overload below fills both
        /// from a single span.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle*, float*, uint, void> GetDashes_13;
    }
    #endregion

    /// <summary>
    /// Holds the same interface ID as the Guid attribute on the struct. It is built from its
    /// 32-bit, two 16-bit and eight byte parts, so no string is parsed to create it.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x2CD9069D, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

    /// <summary>
    /// Convenience overload for callers that hold a Guid and a void* variable instead of pointers.
    /// It forwards to the pointer-based QueryInterface and returns that HRESULT unchanged.
    /// </summary>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        // The in and out parameters are managed references. Pinning them stops the garbage
        // collector from moving them while raw addresses are handed to native code.
        fixed (void** ppvObject2 = &ppvObject)
        {
            fixed (global::System.Guid* riid2 = &riid)
            {
                return this.QueryInterface(riid2, ppvObject2);
            }
        }
    }

    /// <summary>
    /// Managed-side contract for an object that implements this COM interface. InterfaceIsIUnknown
    /// means the runtime supplies the three IUnknown slots, so the first declared member lands in
    /// slot 4.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("2CD9069D-12E2-11DC-9FED-001143A055F9")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
    {
        /// <summary>
        /// Redeclared here even though ID2D1Resource.Interface already has it, because a ComImport
        /// interface gets vtable slots only from its own members. PreserveSig makes each method's
        /// declared return type be what native callers see, with no HRESULT wrapping.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetFactory(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetStartCap();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetEndCap();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetDashCap();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        float GetMiterLimit();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Graphics.Direct2D.D2D1_LINE_JOIN GetLineJoin();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        float GetDashOffset();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Graphics.Direct2D.D2D1_DASH_STYLE GetDashStyle();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetDashesCount();

        /// <summary>
        /// The native caller passes the buffer and its length. The implementation is expected to
        /// write into that memory directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetDashes(
            float* dashes,
            uint dashesCount);
    };

    /// <summary>
    /// Native entry point for vtable slot 4. UnmanagedCallersOnly makes it callable only through a
    /// function pointer with the stdcall convention, never directly from managed code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetFactory(ID2D1StrokeStyle* @this, ID2D1Factory** factory)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            // Turns the native this pointer back into the managed object that implements
            // Interface. Any failure is reported as an HRESULT instead of being thrown.
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            // Turns a failed unwrap into an exception, which the catch below then handles.
            __result.ThrowOnFailure();
            ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetFactory(factory);
        }
        catch (global::System.Exception __exception)
        {
            // An exception must not escape into native frames, and this method has no HRESULT to
            // carry an error. Ending the process is the only report left.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            // Never reached, because FailFast ends the process.
            throw;
        }
    }

    /// <summary>
    /// Same unwrap-and-forward pattern as GetFactory. The cap style enum value returned by the
    /// managed object goes back to native code as is.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetStartCap(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetStartCap();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetEndCap(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetEndCap();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetDashCap(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetDashCap();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Returns the managed object's miter limit as a raw float, with no range check in this code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetMiterLimit(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetMiterLimit();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_LINE_JOIN GetLineJoin(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetLineJoin();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetDashOffset(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetDashOffset();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_DASH_STYLE GetDashStyle(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetDashStyle();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// The count returned here is what a caller would use to size the buffer it later passes to
    /// GetDashes.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe uint GetDashesCount(ID2D1StrokeStyle* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetDashesCount();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the span and passes its address together with its length as the count. For example, a
    /// span of 4 floats passes the address of element 0 and a count of 4. An empty span pins to a
    /// null pointer with a count of 0.
    /// </summary>
    internal unsafe void GetDashes(
        global::System.Span<float> dashes)
    {
        // GetPinnableReference lets fixed pin the span's memory whether it lives on the stack, in
        // an array or in native memory.
        fixed (float* dashes2 = &dashes.GetPinnableReference())
        {
            this.GetDashes(dashes2, (uint)dashes.Length);
        }
    }

    /// <summary>
    /// Native entry point for slot 13. It hands the caller's buffer pointer and count to the
    /// managed implementation without checking either.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetDashes(ID2D1StrokeStyle* @this, float* dashes, uint dashesCount)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle, ID2D1StrokeStyle.Interface>(@this, out ID2D1StrokeStyle.Interface @__this);
            __result.ThrowOnFailure();
            ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface)@__this).GetDashes(dashes, dashesCount);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
}
