/*
 * Exposes the Direct2D effect COM interface to .NET in two directions. Native callers reach a
 * managed implementation through the static UnmanagedCallersOnly methods: each one maps the
 * incoming pThis pointer back to an object implementing Interface and forwards the call. Managed
 * callers use the instance overloads, which pin strings and spans into raw pointers and turn a
 * failed HRESULT into an exception. Vtbl lays out the function-pointer slots in the order native
 * code expects. IID_Guid and the Guid attributes carry the same interface identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

[Guid("28211A43-7D89-476F-8181-2D6159B220AD")]
[SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1Effect : IVTable<ID2D1Effect, ID2D1Effect.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Points at a table whose layout is described by Vtbl, so the struct can be reinterpreted as a
    /// native COM object pointer; it must stay the only instance field and must come first.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Pins both by-reference arguments so the pointer overload can read riid and write the
    /// interface pointer straight into the caller's ppvObject variable.
    /// </summary>
    internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
    {
        fixed (void** ppvObject2 = &ppvObject)
        {
            fixed (Guid* riid2 = &riid)
            {
                return QueryInterface(riid2, ppvObject2);
            }
        }
    }

    /// <summary>
    /// Callback for a slot that returns a plain count rather than an HRESULT, so there is no
    /// channel for reporting failure back to native code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetPropertyCount(ID2D1Effect* pThis)
    {
        try
        {
            // Resolves the native pointer to the managed object behind it; a failing HRESULT here
            // is thrown so it reaches the FailFast handler below.
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            return comObject.GetPropertyCount();
        }
        catch (Exception ex)
        {
            // Any exception, including a failed unwrap, ends the process, since letting it cross
            // back into native code is not possible from an UnmanagedCallersOnly method. Execution
            // never reaches the rethrow.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// HRESULT-returning callbacks follow a gentler pattern than the count-returning ones: failures
    /// become return codes, and nothing terminates the process. The name buffer and its nameCount
    /// capacity are forwarded untouched to the implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetPropertyName(
        ID2D1Effect* pThis,
        uint index,
        PWSTR name,
        uint nameCount)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                // The implementation is not called when the pointer can't be unwrapped; the
                // unwrap's own failure code goes back to the native caller.
                return hr;
            }

            return comObject.GetPropertyName(
                index,
                name,
                nameCount);
        }
        catch (Exception ex)
        {
            // The exception's HResult property becomes the return code, so a managed
            // implementation can signal a specific COM error by throwing an exception that carries
            // it.
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The length comes from the managed implementation as is; like the other uint-returning
    /// callbacks, a failure here terminates the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetPropertyNameLength(
        ID2D1Effect* pThis,
        uint index)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            return comObject.GetPropertyNameLength(
                index);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// The property type is returned directly, so this slot also uses the FailFast handler instead
    /// of an error code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static D2D1_PROPERTY_TYPE GetType(ID2D1Effect* pThis, uint index)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            return comObject.GetType(index);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Pinning a .NET string yields a null-terminated UTF-16 buffer, which is what PCWSTR expects;
    /// a null string pins to a null pointer and is passed on as such.
    /// </summary>
    internal uint GetPropertyIndex(string name)
    {
        fixed (char* name2 = name)
        {
            return this.GetPropertyIndex((PCWSTR)name2);
        }
    }

    /// <summary>
    /// The index is the implementation's answer for the given name; the result travels back
    /// unchanged, with no error code available.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetPropertyIndex(ID2D1Effect* pThis, PCWSTR name)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            return comObject.GetPropertyIndex(
                name);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// The span's length becomes dataSize. For example, a 4-byte span sends dataSize 4, and an
    /// empty span pins to a null pointer with dataSize 0.
    /// </summary>
    internal void SetValueByName(string name, D2D1_PROPERTY_TYPE type, ReadOnlySpan<byte> data)
    {
        fixed (byte* data2 = &data.GetPinnableReference())
        {
            fixed (char* name2 = name)
            {
                // A failed HRESULT from the native call is thrown, so a failed set is reported
                // to callers of this overload.
                this.SetValueByName((PCWSTR)name2, type, data2, (uint)data.Length).ThrowOnFailure();
            }
        }
    }

    /// <summary>
    /// Forwards name, type tag and raw byte buffer to the implementation; the buffer belongs to the
    /// native caller and is only valid for the duration of this call.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetValueByName(ID2D1Effect* pThis, PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.SetValueByName(
                name,
                type,
                data,
                dataSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Same pinning as the by-name setter, but the property is chosen by index; a failed HRESULT is
    /// thrown to the caller.
    /// </summary>
    internal void SetValue(uint index, D2D1_PROPERTY_TYPE type, ReadOnlySpan<byte> data)
    {
        fixed (byte* data2 = &data.GetPinnableReference())
        {
            this.SetValue(index, type, data2, (uint)data.Length).ThrowOnFailure();
        }
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetValue(ID2D1Effect* pThis, uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.SetValue(
                index,
                type,
                data,
                dataSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The span acts as the output buffer that the native call fills, so the caller must size it
    /// for the property's value; its byte length is sent as dataSize.
    /// </summary>
    internal void GetValueByName(string name, D2D1_PROPERTY_TYPE type, Span<byte> data)
    {
        fixed (byte* data2 = &data.GetPinnableReference())
        {
            fixed (char* name2 = name)
            {
                // A failed HRESULT is thrown here too, so on failure the span's contents are not
                // handed back as a value.
                this.GetValueByName((PCWSTR)name2, type, data2, (uint)data.Length).ThrowOnFailure();
            }
        }
    }

    /// <summary>
    /// Passes the native caller's output buffer and its size through, so the managed implementation
    /// writes the value directly into native memory.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetValueByName(ID2D1Effect* pThis, PCWSTR name, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.GetValueByName(
                name,
                type,
                data,
                dataSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Index-based counterpart of the by-name getter: the span is filled in place, and a failed
    /// HRESULT is thrown instead of returned.
    /// </summary>
    internal void GetValue(uint index, D2D1_PROPERTY_TYPE type, Span<byte> data)
    {
        fixed (byte* data2 = &data.GetPinnableReference())
        {
            this.GetValue(index, type, data2, (uint)data.Length).ThrowOnFailure();
        }
    }

    /// <summary>
    /// Same forwarding as the by-name getter, with the property addressed by index.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetValue(ID2D1Effect* pThis, uint index, D2D1_PROPERTY_TYPE type, byte* data, uint dataSize)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.GetValue(
                index,
                type,
                data,
                dataSize);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The returned byte count tells a caller how large a buffer to pass to the getters for that
    /// index; failures terminate the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetValueSize(ID2D1Effect* pThis, uint index)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            return comObject.GetValueSize(
                index);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// The out pointer is handed to the implementation as is, so the implementation is responsible
    /// for storing the sub-property interface pointer into it.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT GetSubProperties(
        ID2D1Effect* pThis,
        uint index,
        ID2D1Properties** subProperties)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.GetSubProperties(
                index,
                subProperties);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Void slot, so any failure, even a failed unwrap, has to terminate the process. The input
    /// image pointer may be null because of the Optional marker, and invalidate is passed through
    /// as a Win32 BOOL.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void SetInput(
        ID2D1Effect* pThis,
        uint index,
        [Optional] ID2D1Image* input,
        BOOL invalidate)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.SetInput(
                index,
                input,
                invalidate);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// One of the few effect-specific slots that returns an HRESULT, so a rejected count comes back
    /// to the caller as a code rather than ending the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static HRESULT SetInputCount(ID2D1Effect* pThis, uint inputCount)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            if (hr.Failed)
            {
                return hr;
            }

            return comObject.SetInputCount(
                inputCount);
        }
        catch (Exception ex)
        {
            return (HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The image out pointer is passed to the implementation to fill; a void return gives no way to
    /// report failure except terminating the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void GetInput(
        ID2D1Effect* pThis,
        uint index,
        ID2D1Image** input)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.GetInput(
                index,
                input);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// The count is returned directly, so this slot uses the FailFast handler too.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static uint GetInputCount(ID2D1Effect* pThis)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            return comObject.GetInputCount();
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// The implementation writes the output image pointer through outputImage; a void return means
    /// failures terminate the process.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
    private static void GetOutput(
        ID2D1Effect* pThis,
        ID2D1Image** outputImage)
    {
        try
        {
            HRESULT hr = ComHelpers.UnwrapCCW<ID2D1Effect, Interface>(pThis, out Interface comObject);
            hr.ThrowOnFailure();
            comObject.GetOutput(
                outputImage);
        }
        catch (Exception ex)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// Built from the same value as the Guid attributes, component by component; all of them must
    /// change together or interface lookups by IID will disagree.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x28211A43, 0x7D89, 0x476F, 0x81, 0x81, 0x2D, 0x61, 0x59, 0xB2, 0x20, 0xAD);

    /// <summary>
    /// Classic COM interop view of the interface. Every member is PreserveSig, so HRESULTs and
    /// plain values are returned as is instead of being converted to exceptions.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.Guid("28211A43-7D89-476F-8181-2D6159B220AD")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : ID2D1Properties.Interface
    {
        /// <summary>
        /// The inherited property members are redeclared with new, in slot order, because a
        /// ComImport interface gets its vtable slots only from its own declarations. Dropping or
        /// reordering them would shift every later slot.
        /// </summary>
        [PreserveSig()]
        new uint GetPropertyCount();

        [PreserveSig()]
        new HRESULT GetPropertyName(
            uint index,
            global::Windows.Win32.Foundation.PWSTR name,
            uint nameCount);

        [PreserveSig()]
        new uint GetPropertyNameLength(
            uint index);

        [PreserveSig()]
        new D2D1_PROPERTY_TYPE GetType(uint index);

        [PreserveSig()]
        new uint GetPropertyIndex(global::Windows.Win32.Foundation.PCWSTR name);

        [PreserveSig()]
        new unsafe HRESULT SetValueByName(
            global::Windows.Win32.Foundation.PCWSTR name,
            D2D1_PROPERTY_TYPE type,
            byte* data,
            uint dataSize);

        [PreserveSig()]
        new unsafe HRESULT SetValue(
            uint index,
            D2D1_PROPERTY_TYPE type,
            byte* data,
            uint dataSize);

        [PreserveSig()]
        new unsafe HRESULT GetValueByName(
            global::Windows.Win32.Foundation.PCWSTR name,
            D2D1_PROPERTY_TYPE type,
            byte* data,
            uint dataSize);

        [PreserveSig()]
        new unsafe HRESULT GetValue(
            uint index,
            D2D1_PROPERTY_TYPE type,
            byte* data,
            uint dataSize);

        [PreserveSig()]
        new uint GetValueSize(uint index);

        [PreserveSig()]
        new unsafe HRESULT GetSubProperties(
            uint index,
            global::Windows.Win32.Graphics.Direct2D.ID2D1Properties** subProperties);

        /// <summary>
        /// PreserveSig on a void member keeps the native signature, with no hidden HRESULT return.
        /// </summary>
        [PreserveSig()]
        unsafe void SetInput(
            uint index,
            [global::System.Runtime.InteropServices.OptionalAttribute()] global::Windows.Win32.Graphics.Direct2D.ID2D1Image* input,
            global::Windows.Win32.Foundation.BOOL invalidate);

        /// <summary>
        /// The only effect-specific member declared with an HRESULT result, matching the
        /// SetInputCount slot in Vtbl.
        /// </summary>
        [PreserveSig()]
        HRESULT SetInputCount(uint inputCount);

        [PreserveSig()]
        unsafe void GetInput(
            uint index,
            global::Windows.Win32.Graphics.Direct2D.ID2D1Image** input);

        [PreserveSig()]
        uint GetInputCount();

        [PreserveSig()]
        unsafe void GetOutput(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Image** outputImage);

    }

    /// <summary>
    /// Slot layout that lpVtbl points to; field order is the native call order, and the numeric
    /// suffixes give each slot's position.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// The first three slots are the IUnknown methods; each entry takes the object pointer
        /// first, matching pThis in the callbacks above.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint> AddRef_2;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint> Release_3;
        /// <summary>
        /// Slots 4 through 14 correspond, in order, to the property members redeclared at the top
        /// of Interface.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint> GetPropertyCount_4;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Foundation.PWSTR, uint, global::Windows.Win32.Foundation.HRESULT> GetPropertyName_5;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, uint> GetPropertyNameLength_6;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE> GetType_7;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, global::Windows.Win32.Foundation.PCWSTR, uint> GetPropertyIndex_8;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE, byte*, uint, global::Windows.Win32.Foundation.HRESULT> SetValueByName_9;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE, byte*, uint, global::Windows.Win32.Foundation.HRESULT> SetValue_10;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, global::Windows.Win32.Foundation.PCWSTR, global::Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE, byte*, uint, global::Windows.Win32.Foundation.HRESULT> GetValueByName_11;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE, byte*, uint, global::Windows.Win32.Foundation.HRESULT> GetValue_12;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, uint> GetValueSize_13;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Graphics.Direct2D.ID2D1Properties**, global::Windows.Win32.Foundation.HRESULT> GetSubProperties_14;
        /// <summary>
        /// Slots 15 through 19 hold the effect's input and output methods, in the same order as
        /// their declarations in Interface.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Graphics.Direct2D.ID2D1Image*, global::Windows.Win32.Foundation.BOOL, void> SetInput_15;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Foundation.HRESULT> SetInputCount_16;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint, global::Windows.Win32.Graphics.Direct2D.ID2D1Image**, void> GetInput_17;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, uint> GetInputCount_18;
        internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Effect*, global::Windows.Win32.Graphics.Direct2D.ID2D1Image**, void> GetOutput_19;
    }
}
