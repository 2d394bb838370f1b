/*
 * Lets managed code and native DirectWrite exchange a text-format object in both directions. The
 * struct holds a single pointer to a table of native function pointers laid out as Vtbl, so a
 * pointer to the struct can stand in for the native object. The in and out overloads pin their
 * arguments and pass the addresses on to pointer overloads. In the other direction, the private
 * static UnmanagedCallersOnly methods are entry points native code can call. Each one recovers the
 * managed object that implements Interface through ComHelpers.UnwrapCCW and forwards the call to
 * it: HRESULT-returning entry points turn failures and exceptions into HRESULT values, while entry
 * points that return plain values end the process on any failure.
 */
namespace Windows.Win32.Graphics.DirectWrite;

[global::System.Runtime.InteropServices.GuidAttribute("9C906818-31D7-4FD3-A151-7C5E225DB55A")]
[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteTextFormat : IVTable<IDWriteTextFormat, IDWriteTextFormat.Vtbl>, IVTable, IComIID
{
    /// <summary>
    /// This is the struct's only field, so the struct's address is the address of a pointer to the
    /// function table, which is the shape native callers expect of an object pointer. Adding a
    /// field before it would break any cast between IDWriteTextFormat* and the native object.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// The interface identifier is kept as a static readonly Guid, so it is built once and can be
    /// handed out by value or address without parsing a string. Its component values must name the
    /// same identifier as the GuidAttribute strings on this struct and on Interface.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x9C906818, 0x31D7, 0x4FD3, 0xA1, 0x51, 0x7C, 0x5E, 0x22, 0x5D, 0xB5, 0x5A);

    /// <summary>
    /// Managed-side contract for an object that native code reaches through the entry points below;
    /// each entry point calls the matching member here once the unwrap succeeds.
    /// InterfaceIsIUnknown means the runtime expects no IDispatch slots, so the members follow the
    /// three IUnknown slots in the same order as the Vtbl fields from SetTextAlignment2 on.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("9C906818-31D7-4FD3-A151-7C5E225DB55A")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows6.1")]
    internal interface Interface
    {
        /// <summary>
        /// PreserveSig on each member keeps the HRESULT as the return value instead of turning a
        /// failure code into an exception. This is what lets the entry points hand it straight back
        /// to native callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetTextAlignment(DWRITE_TEXT_ALIGNMENT textAlignment);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetParagraphAlignment(DWRITE_PARAGRAPH_ALIGNMENT paragraphAlignment);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetWordWrapping(DWRITE_WORD_WRAPPING wordWrapping);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetReadingDirection(DWRITE_READING_DIRECTION readingDirection);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetFlowDirection(DWRITE_FLOW_DIRECTION flowDirection);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetIncrementalTabStop(float incrementalTabStop);
        /// <summary>
        /// trimmingSign is marked Optional, so a null pointer is an allowed argument and
        /// implementations must accept it. trimmingOptions points to memory owned by the caller and
        /// should only be used during the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT SetTrimming(DWRITE_TRIMMING* trimmingOptions, [global::System.Runtime.InteropServices.Optional] IDWriteInlineObject* trimmingSign);
        /// <summary>
        /// The three values form one setting; the matching getter further down returns all three
        /// through pointers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT SetLineSpacing(DWRITE_LINE_SPACING_METHOD lineSpacingMethod, float lineSpacing, float baseline);
        /// <summary>
        /// From here on, most getters return their value directly with no HRESULT. Their entry
        /// points therefore cannot report a failure and end the process instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_TEXT_ALIGNMENT GetTextAlignment();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_PARAGRAPH_ALIGNMENT GetParagraphAlignment();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_WORD_WRAPPING GetWordWrapping();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_READING_DIRECTION GetReadingDirection();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_FLOW_DIRECTION GetFlowDirection();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        float GetIncrementalTabStop();
        /// <summary>
        /// Both results are written through pointers the caller supplies. Under the usual COM rule,
        /// an interface pointer returned this way is a counted reference that the receiver must
        /// release.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT GetTrimming(DWRITE_TRIMMING* trimmingOptions, IDWriteInlineObject** trimmingSign);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT GetLineSpacing(DWRITE_LINE_SPACING_METHOD* lineSpacingMethod, float* lineSpacing, float* baseline);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe Windows.Win32.Foundation.HRESULT GetFontCollection(IDWriteFontCollection** fontCollection);
        /// <summary>
        /// Paired with GetFontFamilyName. A caller reads this length first and then passes a buffer
        /// of at least length plus one characters as nameSize, because the length does not count
        /// the terminating null; a six-letter name needs a seven-character buffer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetFontFamilyNameLength();
        /// <summary>
        /// nameSize counts UTF-16 characters in the buffer fontFamilyName points to, not bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetFontFamilyName(Windows.Win32.Foundation.PWSTR fontFamilyName, uint nameSize);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_FONT_WEIGHT GetFontWeight();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_FONT_STYLE GetFontStyle();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        DWRITE_FONT_STRETCH GetFontStretch();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        float GetFontSize();
        /// <summary>
        /// The locale name uses the same length-then-buffer pattern as the font family name, with
        /// the same extra character for the terminator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        uint GetLocaleNameLength();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        Windows.Win32.Foundation.HRESULT GetLocaleName(Windows.Win32.Foundation.PWSTR localeName, uint nameSize);
    }

    /// <summary>
    /// Function table layout that native callers index into, with one field per slot in slot order
    /// and each slot taking the object pointer first. Reordering, inserting or removing a field
    /// shifts every later slot, so native code would then call the wrong function.
    /// </summary>
    internal struct Vtbl
    {
        /// <summary>
        /// The first three fields are the IUnknown slots. QueryInterface13, AddRef and Release must
        /// stay at slots zero, one and two for any COM caller to work.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface13;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, uint> AddRef;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, uint> Release;
        /// <summary>
        /// The interface slots begin here, in the same order as the members of Interface. Each
        /// signature matches the private static entry point of the same base name, including the
        /// Stdcall convention, so that method's address fits this field.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_TEXT_ALIGNMENT, Windows.Win32.Foundation.HRESULT> SetTextAlignment2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_PARAGRAPH_ALIGNMENT, Windows.Win32.Foundation.HRESULT> SetParagraphAlignment2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_WORD_WRAPPING, Windows.Win32.Foundation.HRESULT> SetWordWrapping2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_READING_DIRECTION, Windows.Win32.Foundation.HRESULT> SetReadingDirection2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_FLOW_DIRECTION, Windows.Win32.Foundation.HRESULT> SetFlowDirection2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, float, Windows.Win32.Foundation.HRESULT> SetIncrementalTabStop2;
        /// <summary>
        /// Trimming options travel as a pointer, so the native side passes the address of its
        /// structure rather than a copy of it.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_TRIMMING*, IDWriteInlineObject*, Windows.Win32.Foundation.HRESULT> SetTrimming2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_LINE_SPACING_METHOD, float, float, Windows.Win32.Foundation.HRESULT> SetLineSpacing2;
        /// <summary>
        /// From here the getter slots return plain values; a Stdcall function returning an enum or
        /// a float gives native code no HRESULT to inspect.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_TEXT_ALIGNMENT> GetTextAlignment2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_PARAGRAPH_ALIGNMENT> GetParagraphAlignment2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_WORD_WRAPPING> GetWordWrapping2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_READING_DIRECTION> GetReadingDirection2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_FLOW_DIRECTION> GetFlowDirection2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, float> GetIncrementalTabStop2;
        /// <summary>
        /// With the double pointer, the callee writes an interface pointer into a location the
        /// caller provides.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_TRIMMING*, IDWriteInlineObject**, Windows.Win32.Foundation.HRESULT> GetTrimming2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_LINE_SPACING_METHOD*, float*, float*, Windows.Win32.Foundation.HRESULT> GetLineSpacing2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, IDWriteFontCollection**, Windows.Win32.Foundation.HRESULT> GetFontCollection2;
        /// <summary>
        /// This slot returns a bare length with no error code, unlike GetFontFamilyName2 that
        /// follows it.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, uint> GetFontFamilyNameLength2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, Windows.Win32.Foundation.PWSTR, uint, Windows.Win32.Foundation.HRESULT> GetFontFamilyName2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_FONT_WEIGHT> GetFontWeight2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_FONT_STYLE> GetFontStyle2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_FONT_STRETCH> GetFontStretch2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, float> GetFontSize2;
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, uint> GetLocaleNameLength2;
        /// <summary>
        /// This is the last field, so the table holds three IUnknown slots and twenty-five
        /// interface slots, twenty-eight in all.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<IDWriteTextFormat*, Windows.Win32.Foundation.PWSTR, uint, Windows.Win32.Foundation.HRESULT> GetLocaleName2;
    }

    /// <summary>
    /// Native-callable counterpart of the SetTextAlignment2 slot. It unwraps pThis to the managed
    /// Interface and forwards the value, returning the implementation's HRESULT as is.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetTextAlignment(IDWriteTextFormat* pThis, DWRITE_TEXT_ALIGNMENT textAlignment)
    {
        // The try block covers both the unwrap and the call, so no managed exception leaves the
        // method. An exception escaping an UnmanagedCallersOnly method is not passed to the native
        // caller and terminates the process.
        try
        {
            // @this is the managed implementation behind pThis; it is only used after hr shows
            // success.
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            // If the unwrap fails, its HRESULT goes back to the native caller and the
            // implementation is never called.
            if (hr.Failed)
                return hr;

            return @this.SetTextAlignment(textAlignment);
        }
        catch (global::System.Exception __ex)
        {
            // The exception becomes its HResult, so the native caller sees a failed code in the
            // normal return value instead of the process ending.
            return __ex.HResult;
        }
    }

    /// <summary>
    /// Same unwrap-then-forward shape as SetTextAlignment. The enum value is passed on unchecked,
    /// so any range check is left to the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetParagraphAlignment(IDWriteTextFormat* pThis, DWRITE_PARAGRAPH_ALIGNMENT paragraphAlignment)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.SetParagraphAlignment(paragraphAlignment);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// Forwards the wrapping mode, and the implementation's HRESULT, success or failure, is
    /// returned unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetWordWrapping(IDWriteTextFormat* pThis, DWRITE_WORD_WRAPPING wordWrapping)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.SetWordWrapping(wordWrapping);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// Forwards the reading direction the same way; the only failures this method adds are a failed
    /// unwrap and a caught exception.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetReadingDirection(IDWriteTextFormat* pThis, DWRITE_READING_DIRECTION readingDirection)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.SetReadingDirection(readingDirection);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// Same pattern for the flow direction slot.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetFlowDirection(IDWriteTextFormat* pThis, DWRITE_FLOW_DIRECTION flowDirection)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.SetFlowDirection(flowDirection);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// The float is forwarded as received, so NaN, negative or zero values reach the implementation
    /// without any check here.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetIncrementalTabStop(IDWriteTextFormat* pThis, float incrementalTabStop)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.SetIncrementalTabStop(incrementalTabStop);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <inheritdoc cref="SetTrimming(DWRITE_TRIMMING*,Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject*)" />
    internal unsafe void SetTrimming(
        in DWRITE_TRIMMING trimmingOptions,
        IDWriteInlineObject* trimmingSign)
    {
        // Pins trimmingOptions so its address stays fixed while the pointer overload runs, and the
        // pointer is only valid inside this block. Because the parameter is in, a caller can pass
        // a local or a field by reference without copying the structure.
        fixed (DWRITE_TRIMMING* __trimmingOptions_native = &trimmingOptions)
        {
            // trimmingSign passes through unchanged and may be null, which matches the Optional
            // marker on the native signature.
            this.SetTrimming(__trimmingOptions_native, trimmingSign);
        }
    }

    /// <summary>
    /// Both pointers come from the native caller and reach the implementation untouched. This
    /// method neither reads the trimming structure nor changes the reference count of trimmingSign.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetTrimming(IDWriteTextFormat* pThis, DWRITE_TRIMMING* trimmingOptions, [global::System.Runtime.InteropServices.Optional] IDWriteInlineObject* trimmingSign)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.SetTrimming(trimmingOptions, trimmingSign);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// The three values are forwarded in the order received: method, spacing, baseline.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT SetLineSpacing(IDWriteTextFormat* pThis, DWRITE_LINE_SPACING_METHOD lineSpacingMethod, float lineSpacing, float baseline)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.SetLineSpacing(lineSpacingMethod, lineSpacing, baseline);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// Unlike the setters, this getter has no HRESULT for a failed unwrap, so ThrowOnFailure turns
    /// that failure into an exception for the catch block below.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_TEXT_ALIGNMENT GetTextAlignment(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            // A successful unwrap returns the implementation's value directly to the native
            // caller.
            return @this.GetTextAlignment();
        }
        catch (global::System.Exception __ex)
        {
            // FailFast ends the process at once and records the message and the exception.
            // Returning an arbitrary enum value here would look like a valid answer to the native
            // caller.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            // This line is never reached, because FailFast does not return; the throw only lets
            // the catch block end without a return value.
            throw;
        }
    }

    /// <summary>
    /// Same fail-fast pattern as GetTextAlignment, for the paragraph alignment.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_PARAGRAPH_ALIGNMENT GetParagraphAlignment(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetParagraphAlignment();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Same fail-fast pattern, for the word wrapping mode.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_WORD_WRAPPING GetWordWrapping(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetWordWrapping();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Same fail-fast pattern, for the reading direction.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_READING_DIRECTION GetReadingDirection(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetReadingDirection();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Same fail-fast pattern, for the flow direction.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_FLOW_DIRECTION GetFlowDirection(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetFlowDirection();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// A float result has no value reserved for errors. For that reason a failed unwrap or an
    /// exception ends the process rather than returning, for example, 0 or NaN.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetIncrementalTabStop(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetIncrementalTabStop();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <inheritdoc cref="GetTrimming(DWRITE_TRIMMING*,Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject**)" />
    internal unsafe void GetTrimming(
        out DWRITE_TRIMMING trimmingOptions,
        IDWriteInlineObject** trimmingSign)
    {
        // Pins the out parameter so the pointer overload can write straight into the caller's
        // variable. The structure is not cleared here first, so its contents are whatever that
        // overload writes.
        fixed (DWRITE_TRIMMING* __trimmingOptions_native = &trimmingOptions)
        {
            // trimmingSign stays a raw double pointer: the caller supplies the slot for the
            // returned object and owns any reference written there.
            this.GetTrimming(__trimmingOptions_native, trimmingSign);
        }
    }

    /// <summary>
    /// Returns the implementation's HRESULT. After a failed unwrap or an exception, the output
    /// locations are left as the native caller supplied them, since nothing here writes to them.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetTrimming(IDWriteTextFormat* pThis, DWRITE_TRIMMING* trimmingOptions, IDWriteInlineObject** trimmingSign)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.GetTrimming(trimmingOptions, trimmingSign);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <inheritdoc cref="GetLineSpacing(Windows.Win32.Graphics.DirectWrite.DWRITE_LINE_SPACING_METHOD*,float*,float*)" />
    internal unsafe void GetLineSpacing(
        out DWRITE_LINE_SPACING_METHOD lineSpacingMethod,
        out float lineSpacing,
        out float baseline)
    {
        // Three fixed statements pin the out arguments together. Their nesting order does not
        // matter, but the call below must pass them as method, spacing, baseline to match the
        // parameter order.
        fixed (float* __baseline_native = &baseline)
        fixed (float* __lineSpacing_native = &lineSpacing)
        fixed (DWRITE_LINE_SPACING_METHOD* __lineSpacingMethod_native = &lineSpacingMethod)
        {
            // The values written through the pointers become the caller's out values once the call
            // returns.
            this.GetLineSpacing(__lineSpacingMethod_native, __lineSpacing_native, __baseline_native);
        }
    }

    /// <summary>
    /// Forwards the three output addresses unchanged; any writes to them come from the
    /// implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetLineSpacing(IDWriteTextFormat* pThis, DWRITE_LINE_SPACING_METHOD* lineSpacingMethod, float* lineSpacing, float* baseline)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.GetLineSpacing(lineSpacingMethod, lineSpacing, baseline);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// The collection pointer is written, if at all, by the implementation. This entry point only
    /// forwards the address and returns the HRESULT.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetFontCollection(IDWriteTextFormat* pThis, IDWriteFontCollection** fontCollection)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.GetFontCollection(fontCollection);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// A length of zero is returned as is. The process only ends when the unwrap fails or the
    /// implementation throws.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe uint GetFontFamilyNameLength(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetFontFamilyNameLength();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// The buffer pointer and nameSize pass through without checks, so whether nameSize is large
    /// enough is decided by the implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetFontFamilyName(IDWriteTextFormat* pThis, Windows.Win32.Foundation.PWSTR fontFamilyName, uint nameSize)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.GetFontFamilyName(fontFamilyName, nameSize);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// Same fail-fast pattern, for the font weight.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_FONT_WEIGHT GetFontWeight(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetFontWeight();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Same fail-fast pattern, for the font style.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_FONT_STYLE GetFontStyle(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetFontStyle();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Same fail-fast pattern, for the font stretch.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe DWRITE_FONT_STRETCH GetFontStretch(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetFontStretch();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Same fail-fast pattern, for the font size. As with the tab stop, a float result leaves no
    /// room for an error value.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe float GetFontSize(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetFontSize();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Returns the locale name length the caller needs to size the buffer for GetLocaleName, and
    /// uses the fail-fast path on failure.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe uint GetLocaleNameLength(IDWriteTextFormat* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this).ThrowOnFailure();
            return @this.GetLocaleNameLength();
        }
        catch (global::System.Exception __ex)
        {
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __ex);
            throw;
        }
    }

    /// <summary>
    /// Forwards the locale buffer and its size in characters, and returns the implementation's
    /// HRESULT or the HResult of a caught exception.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe Windows.Win32.Foundation.HRESULT GetLocaleName(IDWriteTextFormat* pThis, Windows.Win32.Foundation.PWSTR localeName, uint nameSize)
    {
        try
        {
            var hr = ComHelpers.UnwrapCCW<IDWriteTextFormat, Interface>(pThis, out var @this);
            if (hr.Failed)
                return hr;

            return @this.GetLocaleName(localeName, nameSize);
        }
        catch (global::System.Exception __ex)
        {
            return __ex.HResult;
        }
    }

    /// <summary>
    /// Managed form of QueryInterface: riid is pinned and passed by address, and ppvObject is
    /// pinned so the pointer overload can write the requested interface pointer straight into the
    /// caller's variable.
    /// </summary>
    internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        fixed (void** __ppvObject_native = &ppvObject)
        fixed (global::System.Guid* __riid_native = &riid)
        {
            // The HRESULT is returned unchanged, so callers must check it before using ppvObject.
            return QueryInterface(__riid_native, __ppvObject_native);
        }
    }
}
