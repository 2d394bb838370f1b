#pragma warning disable CS1591

using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.GuidAttribute("2c1d867d-c290-41c8-ae7e-34a98702e9a5")]
[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1PrintControl : IVTable<ID2D1PrintControl, ID2D1PrintControl.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// The struct's only field, so a pointer to the struct can serve as the COM object pointer,
    /// whose first word is the address of the slot table that Vtbl describes. Adding a field in
    /// front of it would shift that word and break every call through the table.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Built field by field from the same identifier written in the GuidAttribute strings on the
    /// struct and on Interface. All three must stay equal so that identity checks through IComIID
    /// and the attribute-based metadata name the same interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(
        0x2c1d867d,
        unchecked((short)0xc290),
        unchecked((short)0x41c8),
        0xae,
        0x7e,
        0x34,
        0xa9,
        0x87,
        0x02,
        0xe9,
        0xa5);

    /// <summary>
    /// The contract a managed object implements to be callable as this interface. PreserveSig on
    /// each method keeps the HRESULT as an ordinary return value instead of turning failures into
    /// exceptions, so the static entry points below can hand it straight back to native callers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("2c1d867d-c290-41c8-ae7e-34a98702e9a5")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows8.0")]
    internal interface Interface
    {
        /// <summary>
        /// The three Optional parameters may arrive as null pointers; the entry point passes them
        /// to the implementation unchanged, so the implementation must check them before
        /// dereferencing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT AddPage(ID2D1CommandList* commandList, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F pageSize, [global::System.Runtime.InteropServices.OptionalAttribute] Windows.Win32.System.Com.IStream* pagePrintTicketStream, [global::System.Runtime.InteropServices.OptionalAttribute] ulong* tag1, [global::System.Runtime.InteropServices.OptionalAttribute] ulong* tag2);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT Close();
    }

    /// <summary>
    /// Slot order must match the native table exactly: the numeric suffix is the 1-based slot
    /// position, the first three are the IUnknown methods, and AddPage_4 and Close_5 follow in the
    /// order Interface declares them. Each pointer takes the object pointer first and uses Stdcall,
    /// the same shape as the static entry points.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID2D1PrintControl*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID2D1PrintControl*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID2D1PrintControl*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID2D1PrintControl*, ID2D1CommandList*, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F, Windows.Win32.System.Com.IStream*, ulong*, ulong*, Windows.Win32.Foundation.HRESULT> AddPage_4;
        internal delegate* unmanaged[Stdcall]<ID2D1PrintControl*, Windows.Win32.Foundation.HRESULT> Close_5;
    }

    /// <summary>
    /// Pins riid and the out variable so they can be passed as raw pointers to the pointer-taking
    /// overload. The pointers are valid only inside the fixed statements, and the callee writes the
    /// resulting interface pointer through ppvObjectLocal straight into the caller's variable.
    /// </summary>
    internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (global::System.Guid* riidLocal = &riid)
        return QueryInterface(riidLocal, ppvObjectLocal);
    }

    /// <summary>
    /// Native entry point for slot 4: it resolves the managed implementation behind pThis, forwards
    /// all five arguments unchanged, and returns its HRESULT. UnmanagedCallersOnly with Stdcall
    /// lets the method's address be placed in the table and called directly from native code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT AddPage(ID2D1PrintControl* pThis, ID2D1CommandList* commandList, Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F pageSize, [global::System.Runtime.InteropServices.OptionalAttribute] Windows.Win32.System.Com.IStream* pagePrintTicketStream, [global::System.Runtime.InteropServices.OptionalAttribute] ulong* tag1, [global::System.Runtime.InteropServices.OptionalAttribute] ulong* tag2)
    {
        try
        {
            // If pThis cannot be mapped back to a managed Interface, the failing HRESULT is
            // returned as is and the implementation is never called.
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1PrintControl, ID2D1PrintControl.Interface>(pThis, out ID2D1PrintControl.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.AddPage(commandList, pageSize, pagePrintTicketStream, tag1, tag2);
        }
        catch (global::System.Exception __exception)
        {
            // Exceptions must not unwind into the native caller, so the exception's HResult
            // becomes the return value; an implementation throwing an exception carrying some
            // failure code reaches the caller as exactly that code.
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Slot 5 entry point with the same unwrap, forward and exception-to-HRESULT steps as AddPage,
    /// taking no arguments beyond the object pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT Close(ID2D1PrintControl* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1PrintControl, ID2D1PrintControl.Interface>(pThis, out ID2D1PrintControl.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.Close();
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }
}
[global::System.Runtime.InteropServices.GuidAttribute("483473d7-cd46-4f9d-9d3a-3112aa80159d")]
[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1Properties : IVTable<ID2D1Properties, ID2D1Properties.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Same layout rule as the print control: the only field, pointing at the table described by
    /// Vtbl, so the struct's address is the COM object pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Must stay equal to the GuidAttribute strings on this struct and on its Interface, as for the
    /// print control's identifier.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(
        0x483473d7,
        unchecked((short)0xcd46),
        unchecked((short)0x4f9d),
        0x9d,
        0x3a,
        0x31,
        0x12,
        0xaa,
        0x80,
        0x15,
        0x9d);

    /// <summary>
    /// Five members, GetPropertyCount, GetPropertyNameLength, GetType, GetPropertyIndex and
    /// GetValueSize, return a value instead of an HRESULT. They have no channel to report failure,
    /// so their entry points stop the process instead of returning an error code.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("483473d7-cd46-4f9d-9d3a-3112aa80159d")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows8.0")]
    internal interface Interface
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetPropertyCount();

        /// <summary>
        /// The caller supplies the name buffer and its capacity nameCount in characters; the
        /// implementation writes into that buffer and reports problems only through the HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetPropertyName(uint index, Windows.Win32.Foundation.PWSTR name, uint nameCount);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetPropertyNameLength(uint index);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        D2D1_PROPERTY_TYPE GetType(uint index);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetPropertyIndex(Windows.Win32.Foundation.PCWSTR name);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT SetValueByName(Windows.Win32.Foundation.PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT SetValue(uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT GetValueByName(Windows.Win32.Foundation.PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT GetValue(uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetValueSize(uint index);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        HRESULT GetSubProperties(uint index, ID2D1Properties** subProperties);
    }

    /// <summary>
    /// Fourteen slots: the three IUnknown methods, then slots 4 to 14 in the same order as the
    /// Interface declarations. Inserting or reordering an entry would route native calls to the
    /// wrong method.
    /// </summary>
    internal struct Vtbl
    {
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint> AddRef_2;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint> Release_3;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint> GetPropertyCount_4;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, Windows.Win32.Foundation.PWSTR, uint, Windows.Win32.Foundation.HRESULT> GetPropertyName_5;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, uint> GetPropertyNameLength_6;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, D2D1_PROPERTY_TYPE> GetType_7;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, Windows.Win32.Foundation.PCWSTR, uint> GetPropertyIndex_8;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, Windows.Win32.Foundation.PCWSTR, D2D1_PROPERTY_TYPE, byte*, uint, Windows.Win32.Foundation.HRESULT> SetValueByName_9;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, D2D1_PROPERTY_TYPE, byte*, uint, Windows.Win32.Foundation.HRESULT> SetValue_10;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, Windows.Win32.Foundation.PCWSTR, D2D1_PROPERTY_TYPE, byte*, uint, Windows.Win32.Foundation.HRESULT> GetValueByName_11;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, D2D1_PROPERTY_TYPE, byte*, uint, Windows.Win32.Foundation.HRESULT> GetValue_12;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, uint> GetValueSize_13;
        internal delegate* unmanaged[Stdcall]<ID2D1Properties*, uint, ID2D1Properties**, Windows.Win32.Foundation.HRESULT> GetSubProperties_14;
    }

    internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObjectLocal = &ppvObject)
        fixed (global::System.Guid* riidLocal = &riid)
        return QueryInterface(riidLocal, ppvObjectLocal);
    }

    /// <summary>
    /// Entry point for a method that returns a count, not an HRESULT. ThrowOnFailure turns an
    /// unwrap failure into an exception, which the catch turns into Environment.FailFast, so the
    /// process ends rather than handing native code a count it would treat as valid.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetPropertyCount(ID2D1Properties* pThis)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            __result.ThrowOnFailure(0);
            return ____pThisWrapper.GetPropertyCount();
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            // Not reached at run time, because FailFast does not return; the C# compiler still
            // requires every path through a value-returning method to return or throw.
            throw;
        }
    }

    /// <summary>
    /// HRESULT-returning entry point: unwrap failures and exceptions both come back as the return
    /// code, and the caller's buffer pointer and capacity go to the implementation unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetPropertyName(ID2D1Properties* pThis, uint index, Windows.Win32.Foundation.PWSTR name, uint nameCount)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.GetPropertyName(index, name, nameCount);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Same fail-fast pattern as GetPropertyCount, because a uint length leaves no room for an
    /// error code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetPropertyNameLength(ID2D1Properties* pThis, uint index)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            __result.ThrowOnFailure(0);
            return ____pThisWrapper.GetPropertyNameLength(index);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Returns the enum directly with no error channel, so an unwrap failure or exception ends the
    /// process through FailFast, as in GetPropertyCount.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static D2D1_PROPERTY_TYPE GetType(ID2D1Properties* pThis, uint index)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            __result.ThrowOnFailure(0);
            return ____pThisWrapper.GetType(index);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// fixed over a string yields a pointer to its first character, and .NET strings keep a
    /// terminating null character in memory, so the callee receives a null-terminated wide string;
    /// a null string produces a null pointer. The returned index is passed back unchecked because
    /// this method has no HRESULT.
    /// </summary>
    internal uint GetPropertyIndex(string name)
    {
        fixed (char* nameLocal = name)
        return GetPropertyIndex((Windows.Win32.Foundation.PCWSTR)nameLocal);
    }

    /// <summary>
    /// Fail-fast entry point for a uint-returning method; the name pointer goes to the
    /// implementation unchanged and is valid only for the duration of the call.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetPropertyIndex(ID2D1Properties* pThis, Windows.Win32.Foundation.PCWSTR name)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            __result.ThrowOnFailure(0);
            return ____pThisWrapper.GetPropertyIndex(name);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// Pins the byte span and the name together, passes data.Length as dataSize, and throws on a
    /// failed HRESULT. A 4-byte span, for example, arrives as dataSize 4; an empty span pins to a
    /// null pointer with dataSize 0.
    /// </summary>
    internal void SetValueByName(string name, D2D1_PROPERTY_TYPE type, global::System.ReadOnlySpan<byte> data)
    {
        fixed (byte* dataLocal = &data.GetPinnableReference())
        fixed (char* nameLocal = name)
        this.SetValueByName((Windows.Win32.Foundation.PCWSTR)nameLocal, type, dataLocal, (uint)data.Length).ThrowOnFailure();
    }

    /// <summary>
    /// HRESULT entry point: the implementation receives the raw data pointer and byte count and
    /// must read no more than dataSize bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT SetValueByName(ID2D1Properties* pThis, Windows.Win32.Foundation.PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.SetValueByName(name, type, data, dataSize);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Index-based counterpart of SetValueByName: only the span is pinned, its length becomes
    /// dataSize, and a failed HRESULT becomes an exception.
    /// </summary>
    internal void SetValue(uint index, D2D1_PROPERTY_TYPE type, global::System.ReadOnlySpan<byte> data)
    {
        fixed (byte* dataLocal = &data.GetPinnableReference())
        this.SetValue(index, type, dataLocal, (uint)data.Length).ThrowOnFailure();
    }

    /// <summary>
    /// Same unwrap and exception-to-HRESULT steps as SetValueByName, with the property chosen by
    /// index instead of by name.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT SetValue(ID2D1Properties* pThis, uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.SetValue(index, type, data, dataSize);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    internal void GetValueByName(string name, D2D1_PROPERTY_TYPE type, global::System.Span<byte> data)
    {
        // The callee writes at most data.Length bytes into the buffer. The HRESULT of the call
        // below is checked, and a failed read is thrown as an exception.
        fixed (byte* dataLocal = &data.GetPinnableReference())
        fixed (char* nameLocal = name)
        this.GetValueByName((Windows.Win32.Foundation.PCWSTR)nameLocal, type, dataLocal, (uint)data.Length).ThrowOnFailure();
    }

    /// <summary>
    /// HRESULT entry point for a read: the implementation writes into data and must stay within
    /// dataSize bytes, because the pointer refers to the caller's pinned buffer.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetValueByName(ID2D1Properties* pThis, Windows.Win32.Foundation.PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.GetValueByName(name, type, data, dataSize);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    internal void GetValue(uint index, D2D1_PROPERTY_TYPE type, global::System.Span<byte> data)
    {
        // The callee writes at most data.Length bytes into the buffer. The HRESULT of the call
        // below is checked, and a failed read is thrown as an exception.
        fixed (byte* dataLocal = &data.GetPinnableReference())
        this.GetValue(index, type, dataLocal, (uint)data.Length).ThrowOnFailure();
    }

    /// <summary>
    /// Index-based read entry point, following the same rules as GetValueByName for the buffer
    /// pointer and the returned HRESULT.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetValue(ID2D1Properties* pThis, uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.GetValue(index, type, data, dataSize);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }

    /// <summary>
    /// Returns a plain uint, so, as with the other non-HRESULT members, an unwrap failure or thrown
    /// exception ends the process through FailFast instead of returning a value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetValueSize(ID2D1Properties* pThis, uint index)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            __result.ThrowOnFailure(0);
            return ____pThisWrapper.GetValueSize(index);
        }
        catch (global::System.Exception __exception)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
            throw;
        }
    }

    /// <summary>
    /// The output pointer goes to the implementation unchanged. On an unwrap failure or a caught
    /// exception this method writes nothing through subProperties and only the failing HRESULT
    /// comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static HRESULT GetSubProperties(ID2D1Properties* pThis, uint index, ID2D1Properties** subProperties)
    {
        try
        {
            HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Properties, ID2D1Properties.Interface>(pThis, out ID2D1Properties.Interface ____pThisWrapper);
            if (__result.Failed)
                return __result;
            return ____pThisWrapper.GetSubProperties(index, subProperties);
        }
        catch (global::System.Exception __exception)
        {
            return (HRESULT)__exception.HResult;
        }
    }
}
#pragma warning restore CS1591
