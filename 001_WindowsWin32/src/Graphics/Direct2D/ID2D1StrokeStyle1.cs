/*
 * Wraps the newer Direct2D stroke style COM object, which needs Windows 8 where the older one
 * needs 6.1. The object extends the older stroke style with one more vtable slot,
 * GetStrokeTransformType. The struct's only field, lpVtbl, points at a table whose first 13 slots
 * match ID2D1StrokeStyle and whose slot 14 is the new method. QueryInterface and GetDashes pin
 * managed arguments for the pointer-based calls. The nested Interface, together with the
 * UnmanagedCallersOnly statics, lets native code call a managed implementation. Each static
 * unwraps the native pointer, forwards the call, and ends the process through FailFast on any
 * exception.
 */
#pragma warning disable CS0169

// ReSharper disable InconsistentNaming
// ReSharper disable All

namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.Guid("10A72A66-E91C-43F4-993F-DDF4B82B0B4A")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct ID2D1StrokeStyle1 : IVTable<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The only instance field, so a pointer to this struct has the layout of the native object
    /// pointer. Its first word is the vtable address.
    /// </summary>
    private unsafe void** lpVtbl;

    #region Vtbl
    /// <summary>
    /// Repeats the 13 ID2D1StrokeStyle slots in the same order and then appends one. That makes
    /// this table a valid prefix-compatible ID2D1StrokeStyle vtable as well.
    /// </summary>
    internal struct Vtbl
    {
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, uint> Release_3;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, ID2D1Factory**, void> GetFactory_4;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, D2D1_CAP_STYLE> GetStartCap_5;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, D2D1_CAP_STYLE> GetEndCap_6;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, D2D1_CAP_STYLE> GetDashCap_7;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, float> GetMiterLimit_8;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, D2D1_LINE_JOIN> GetLineJoin_9;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, float> GetDashOffset_10;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, D2D1_DASH_STYLE> GetDashStyle_11;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, uint> GetDashesCount_12;
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, float*, uint, void> GetDashes_13;
        /// <summary>
        /// Slot 14, the one slot not present in ID2D1StrokeStyle. Code holding only an
        /// ID2D1StrokeStyle pointer cannot reach it.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1StrokeStyle1*, D2D1_STROKE_TRANSFORM_TYPE> GetStrokeTransformType_14;
    }
    #endregion

    /// <summary>
    /// Holds the same interface ID as the Guid attribute on this struct. It differs from
    /// ID2D1StrokeStyle's ID, so asking for one interface does not return the other by identity.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x10A72A66, 0xE91C, 0x43F4, 0x99, 0x3F, 0xDD, 0xF4, 0xB8, 0x2B, 0x0B, 0x4A);

    /// <summary>
    /// Pins the caller's Guid and output variable, then forwards them to the pointer-based
    /// QueryInterface and returns its HRESULT unchanged.
    /// </summary>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObject2 = &ppvObject)
        {
            fixed (global::System.Guid* riid2 = &riid)
            {
                return this.QueryInterface(riid2, ppvObject2);
            }
        }
    }

    /// <summary>
    /// Managed contract for an implementer of the newer interface. It names both base interfaces
    /// but still redeclares every member, because a ComImport interface builds its vtable only from
    /// its own declarations.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("10A72A66-E91C-43F4-993F-DDF4B82B0B4A")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle.Interface
    {
        /// <summary>
        /// First declared member, placed in slot 4 after the three IUnknown slots the runtime
        /// supplies. The order below must follow Vtbl.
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

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetDashes(
            float* dashes,
            uint dashesCount);

        /// <summary>
        /// Declared last so it lands in slot 14, matching GetStrokeTransformType_14 in Vtbl.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        global::Windows.Win32.Graphics.Direct2D.D2D1_STROKE_TRANSFORM_TYPE GetStrokeTransformType();
    };

    /// <summary>
    /// Native entry point for slot 4. It can only be called through a stdcall function pointer,
    /// which is why it is private and static.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetFactory(ID2D1StrokeStyle1* @this, ID2D1Factory** factory)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            // Recovers the managed implementation from the native this pointer. The result is an
            // HRESULT rather than an exception, so the failure check is the next step.
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetFactory(factory);
        }
        catch (global::System.Exception __exception)
        {
            // No HRESULT is available to report the error, and an exception crossing into native
            // code is not allowed. So the process is ended with the exception attached.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            // Never reached, because FailFast ends the process.
            throw;
        }
    }

    /// <summary>
    /// Forwards the start cap query. The enum value from the managed object is returned unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetStartCap(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetStartCap();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetEndCap(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetEndCap();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_CAP_STYLE GetDashCap(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetDashCap();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetMiterLimit(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetMiterLimit();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_LINE_JOIN GetLineJoin(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetLineJoin();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetDashOffset(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetDashOffset();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_DASH_STYLE GetDashStyle(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetDashStyle();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Returns the managed object's dash count as is. Native callers typically size their GetDashes
    /// buffer from this value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe uint GetDashesCount(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetDashesCount();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the span and passes its address with its length. For example, an 8-element span yields
    /// a count of 8, and an empty span yields a null pointer with a count of 0.
    /// </summary>
    internal unsafe void GetDashes(
        global::System.Span<float> dashes)
    {
        // The pin holds only inside this block. The native call therefore has to finish using the
        // pointer before the block ends.
        fixed (float* dashes2 = &dashes.GetPinnableReference())
        {
            this.GetDashes(dashes2, (uint)dashes.Length);
        }
    }

    /// <summary>
    /// Native entry point for slot 13. It forwards the caller-owned buffer and count to the managed
    /// implementation unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetDashes(ID2D1StrokeStyle1* @this, float* dashes, uint dashesCount)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetDashes(dashes, dashesCount);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Native entry point for slot 14, the only method not shared with ID2D1StrokeStyle.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_STROKE_TRANSFORM_TYPE GetStrokeTransformType(ID2D1StrokeStyle1* @this)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT __result;
            __result = ComHelpers.UnwrapCCW<ID2D1StrokeStyle1, ID2D1StrokeStyle1.Interface>(@this, out ID2D1StrokeStyle1.Interface @__this);
            __result.ThrowOnFailure();
            // Returns the implementation's transform type enum value unchanged. A failed unwrap
            // before this line ends in FailFast, not an error return.
            return ((global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle1.Interface)@__this).GetStrokeTransformType();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }
}
