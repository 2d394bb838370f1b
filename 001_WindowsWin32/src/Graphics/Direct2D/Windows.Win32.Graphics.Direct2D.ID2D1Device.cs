/*
 * Lets managed code and native Direct2D code call each other through one COM interface. A pointer
 * to the struct is a native interface pointer whose single field leads to the function table
 * described by Vtbl. The static entry points run when native code calls into a managed object:
 * each unwraps the wrapper it receives into the managed Interface implementation and forwards the
 * call. Methods that return HRESULT turn failures into return codes, while void and ulong methods
 * end the process on any exception, because they have no channel to report one.
 */
namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.Guid("47DD575D-AC05-4CDD-8049-9B02CD16F44C")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID2D1Device : IVTable<ID2D1Device, ID2D1Device.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// Must stay the only field so that the struct's address equals the COM interface pointer and
    /// its first word is the table address native callers read.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// Built from the same values as the Guid attribute above, so lookups by this field and lookups
    /// by the attribute agree.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x47DD575D, unchecked((ushort)0xAC05), 0x4CDD, 0x80, 0x49, 0x9B, 0x02, 0xCD, 0x16, 0xF4, 0x4C);

    /// <summary>
    /// Pins both by-reference arguments so they have fixed addresses while the pointer overload
    /// runs, then returns that overload's HRESULT unchanged.
    /// </summary>
    internal Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (global::System.Guid* pRiid = &riid)
            fixed (void** pPpvObject = &ppvObject)
                return QueryInterface(pRiid, pPpvObject);
    }

    /// <summary>
    /// Entry point native code calls directly with the stdcall convention, so it cannot be invoked
    /// as a normal managed method.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetFactory(ID2D1Device* pThis, ID2D1Factory** factory)
    {
        try
        {
            // ThrowOnFailure turns a failed unwrap into an exception, which the catch below
            // handles, since a void signature cannot return the code.
            ComHelpers.UnwrapCCW<ID2D1Device, ID2D1Device.Interface>(pThis, out var __unwrappedObject).ThrowOnFailure();
            __unwrappedObject.GetFactory(factory);
        }
        catch (global::System.Exception __exception__)
        {
            // Exceptions may not cross into native code, and this signature cannot carry an error
            // code, so the process is stopped with the exception attached.
            global::System.Environment.FailFast($"COM object threw an exception from a non-{nameof(global::Windows.Win32.Foundation.HRESULT)} returning method.", __exception__);
            // FailFast ends the process, so this line only satisfies the compiler's rule that
            // every path must return or throw.
            throw;
        }
    }

    /// <summary>
    /// Fails in two ways, both as a return value: the unwrap's own failure code, or the HResult of
    /// any exception thrown by the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreateDeviceContext(ID2D1Device* pThis, D2D1_DEVICE_CONTEXT_OPTIONS options, ID2D1DeviceContext** deviceContext)
    {
        try
                {
            var __hr = ComHelpers.UnwrapCCW<ID2D1Device, ID2D1Device.Interface>(pThis, out var __unwrappedObject);
            // A failed unwrap leaves no object to call, so the code is passed back to the native
            // caller as is and the implementation is skipped.
            if (__hr.Failed)
            {
                return __hr;
            }
            return __unwrappedObject.CreateDeviceContext(options, deviceContext);
        }        catch (global::System.Exception e)
        {
            // The exception's HResult integer is reinterpreted as an HRESULT, so a negative value
            // reaches the native caller as a failure code instead of an unwinding exception.
            return (Windows.Win32.Foundation.HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Handles errors the same way as CreateDeviceContext. printControlProperties is marked
    /// optional and reaches the implementation unchanged, so it may be null.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static Windows.Win32.Foundation.HRESULT CreatePrintControl(ID2D1Device* pThis, Windows.Win32.Graphics.Imaging.IWICImagingFactory* wicFactory, Windows.Win32.Storage.Xps.Printing.IPrintDocumentPackageTarget* documentTarget, [global::System.Runtime.InteropServices.Optional]D2D1_PRINT_CONTROL_PROPERTIES* printControlProperties, ID2D1PrintControl** printControl)
    {
        try
        {
            var __hr = ComHelpers.UnwrapCCW<ID2D1Device, ID2D1Device.Interface>(pThis, out var __unwrappedObject);
            if (__hr.Failed)
            {
                return __hr;
            }
            return __unwrappedObject.CreatePrintControl(wicFactory, documentTarget, printControlProperties, printControl);
        }        catch (global::System.Exception e)
        {
            return (Windows.Win32.Foundation.HRESULT)e.HResult;
        }
    }

    /// <summary>
    /// Forwards the byte count unchanged; a void signature means any failure, including a failed
    /// unwrap, stops the process.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void SetMaximumTextureMemory(ID2D1Device* pThis, ulong maximumInBytes)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1Device, ID2D1Device.Interface>(pThis, out var __unwrappedObject).ThrowOnFailure();
            __unwrappedObject.SetMaximumTextureMemory(maximumInBytes);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast($"COM object threw an exception from a non-{nameof(global::Windows.Win32.Foundation.HRESULT)} returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// The ulong result carries no status, so a failed unwrap or a thrown exception stops the
    /// process instead of returning a value the caller would trust.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static ulong GetMaximumTextureMemory(ID2D1Device* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1Device, ID2D1Device.Interface>(pThis, out var __unwrappedObject).ThrowOnFailure();
            return __unwrappedObject.GetMaximumTextureMemory();
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast($"COM object threw an exception from a non-{nameof(global::Windows.Win32.Foundation.HRESULT)} returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Forwards the millisecond count unchanged and handles failure the same way as the other void
    /// entry points.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void ClearResources(ID2D1Device* pThis, uint millisecondsSinceUse)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1Device, ID2D1Device.Interface>(pThis, out var __unwrappedObject).ThrowOnFailure();
            __unwrappedObject.ClearResources(millisecondsSinceUse);
        }
        catch (global::System.Exception __exception__)
        {
            global::System.Environment.FailFast($"COM object threw an exception from a non-{nameof(global::Windows.Win32.Foundation.HRESULT)} returning method.", __exception__);
            throw;
        }
    }

    /// <summary>
    /// Managed view of the same interface, with the same identifier, which the static entry points
    /// forward to once they unwrap an object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("47DD575D-AC05-4CDD-8049-9B02CD16F44C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    internal interface Interface : ID2D1Resource.Interface
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as written, so HRESULTs come back as plain
        /// values and are not turned into exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void GetFactory(ID2D1Factory** factory);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT CreateDeviceContext(D2D1_DEVICE_CONTEXT_OPTIONS options, ID2D1DeviceContext** deviceContext);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT CreatePrintControl(Windows.Win32.Graphics.Imaging.IWICImagingFactory* wicFactory, Windows.Win32.Storage.Xps.Printing.IPrintDocumentPackageTarget* documentTarget, [global::System.Runtime.InteropServices.Optional]D2D1_PRINT_CONTROL_PROPERTIES* printControlProperties, ID2D1PrintControl** printControl);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void SetMaximumTextureMemory(ulong maximumInBytes);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        ulong GetMaximumTextureMemory();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void ClearResources(uint millisecondsSinceUse);
    }

    /// <summary>
    /// Field order must match the native table's slot order, since native code finds each function
    /// by its position; the numeric suffix gives that position counting from one.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// The first three slots keep the standard IUnknown order, which every COM interface table
        /// starts with.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, uint> AddRef_2;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, uint> Release_3;

        /// <summary>
        /// Slots four to nine follow the order of Interface's own declarations, and each pointer's
        /// signature matches the entry point with the same name.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, ID2D1Factory**, void> GetFactory_4;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, D2D1_DEVICE_CONTEXT_OPTIONS, ID2D1DeviceContext**, Windows.Win32.Foundation.HRESULT> CreateDeviceContext_5;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, Windows.Win32.Graphics.Imaging.IWICImagingFactory*, Windows.Win32.Storage.Xps.Printing.IPrintDocumentPackageTarget*, D2D1_PRINT_CONTROL_PROPERTIES*, ID2D1PrintControl**, Windows.Win32.Foundation.HRESULT> CreatePrintControl_6;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, ulong, void> SetMaximumTextureMemory_7;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, ulong> GetMaximumTextureMemory_8;

        /// <summary>
        /// The final slot, so this table holds nine function pointers in all.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1Device*, uint, void> ClearResources_9;
    }
}
