/*
 * Exposes a DirectWrite font face in the COM binary layout, so native code can call into a managed
 * implementation and managed callers get pinning wrappers. A native caller holds an
 * IDWriteFontFace pointer whose first slot, lpVtbl, points at a Vtbl of stdcall function pointers:
 * IUnknown's three slots, then the font-face methods in Interface order. The static
 * UnmanagedCallersOnly methods are entry points for those slots. Each one unwraps pThis to its
 * managed Interface object with ComHelpers.UnwrapCCW and forwards the raw arguments. Slots
 * returning an HRESULT report unwrap failures and exceptions as codes, the others end the process
 * with FailFast, and the internal instance wrappers pin ref, out and span arguments before passing
 * them on as pointers.
 */
namespace Windows.Win32.Graphics.DirectWrite
{
    [global::System.Runtime.InteropServices.Guid("5F49804D-7024-4D43-BFA9-D25984F53849")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct IDWriteFontFace : IVTable<IDWriteFontFace, IDWriteFontFace.Vtbl>, IVTable, IComIID
    {
        /// <summary>The managed COM interface for <see cref="IDWriteFontFace"/>.</summary>
        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("5F49804D-7024-4D43-BFA9-D25984F53849")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
        internal unsafe interface Interface
        {
            /// <summary>
            /// Managed view of the same interface, for a .NET object that implements it. With
            /// InterfaceIsIUnknown the runtime maps these methods, in declaration order, onto the
            /// vtable slots after QueryInterface, AddRef and Release, so they must not be
            /// reordered. PreserveSig keeps each native return value as it is. HRESULTs come back
            /// as values rather than being thrown, and methods returning an enum, BOOL, count or
            /// void are not rewritten into an HRESULT-plus-out-parameter shape.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            DWRITE_FONT_FACE_TYPE GetType();

            /// <summary>
            /// fontFiles is Optional and may be null; in DirectWrite a call with a null array fills
            /// numberOfFiles with the count, so the caller can size the array for a second call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetFiles(uint* numberOfFiles, [global::System.Runtime.InteropServices.Optional] IDWriteFontFile** fontFiles);

            /// <summary>
            /// The uint result is returned directly with no HRESULT around it, so this method has
            /// no way to signal failure to its caller.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            uint GetIndex();

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            DWRITE_FONT_SIMULATIONS GetSimulations();

            /// <summary>
            /// Returns the Win32 BOOL struct rather than bool, so the four-byte native value
            /// crosses the boundary without conversion.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.BOOL IsSymbolFont();

            /// <summary>
            /// Writes into storage the caller provides and returns nothing, so the pointer must
            /// address a full DWRITE_FONT_METRICS.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void GetMetrics(DWRITE_FONT_METRICS* fontFaceMetrics);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            ushort GetGlyphCount();

            /// <summary>
            /// glyphIndices and glyphMetrics are parallel arrays of glyphCount entries each; the
            /// callee reads the first and fills the second.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetDesignGlyphMetrics(ushort* glyphIndices, uint glyphCount, DWRITE_GLYPH_METRICS* glyphMetrics, global::Windows.Win32.Foundation.BOOL isSideways);

            /// <summary>
            /// codePoints holds codePointCount 32-bit values, and glyphIndices receives the same
            /// number of 16-bit glyph indices, one per code point.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetGlyphIndices(uint* codePoints, uint codePointCount, ushort* glyphIndices);

            /// <summary>
            /// On success tableData and tableSize describe the table, and exists reports whether
            /// the font has it. tableContext is the token that ReleaseFontTable later takes back.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT TryGetFontTable(uint openTypeTableTag, void** tableData, uint* tableSize, void** tableContext, global::Windows.Win32.Foundation.BOOL* exists);

            /// <summary>
            /// Takes the tableContext produced by TryGetFontTable; the void return means nothing
            /// reports a bad context.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            void ReleaseFontTable(void* tableContext);

            /// <summary>
            /// glyphAdvances and glyphOffsets are Optional here and may be null, unlike in the span
            /// wrapper of the same name further down.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetGlyphRunOutline(float emSize, ushort* glyphIndices, [global::System.Runtime.InteropServices.Optional] float* glyphAdvances, [global::System.Runtime.InteropServices.Optional] DWRITE_GLYPH_OFFSET* glyphOffsets, uint glyphCount, global::Windows.Win32.Foundation.BOOL isSideways, global::Windows.Win32.Foundation.BOOL isRightToLeft, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);

            /// <summary>
            /// renderingParams is an input pointer; the chosen mode is written through
            /// renderingMode.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetRecommendedRenderingMode(float emSize, float pixelsPerDip, DWRITE_MEASURING_MODE measuringMode, IDWriteRenderingParams* renderingParams, DWRITE_RENDERING_MODE* renderingMode);

            /// <summary>
            /// transform is Optional and may be null; the metrics are written through
            /// fontFaceMetrics.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetGdiCompatibleMetrics(float emSize, float pixelsPerDip, [global::System.Runtime.InteropServices.Optional] DWRITE_MATRIX* transform, DWRITE_FONT_METRICS* fontFaceMetrics);

            /// <summary>
            /// Uses the same parallel-array shape as GetDesignGlyphMetrics, with the size, scale,
            /// optional transform and useGdiNatural flag added in front.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            global::Windows.Win32.Foundation.HRESULT GetGdiCompatibleGlyphMetrics(float emSize, float pixelsPerDip, [global::System.Runtime.InteropServices.Optional] DWRITE_MATRIX* transform, global::Windows.Win32.Foundation.BOOL useGdiNatural, ushort* glyphIndices, uint glyphCount, DWRITE_GLYPH_METRICS* glyphMetrics, global::Windows.Win32.Foundation.BOOL isSideways);
        }

        /// <summary>The COM vtbl for <see cref="IDWriteFontFace"/>.</summary>
        internal unsafe struct Vtbl
        {
            /// <summary>
            /// Slot table that native code reads at fixed offsets. Each field is one pointer-sized
            /// entry, and field order is slot order: QueryInterface12, AddRef, Release, then the
            /// font-face methods in Interface order. Inserting, removing or reordering a field
            /// shifts every later slot, and native callers would then invoke the wrong method.
            /// Every pointer takes the object pointer first, as the implicit this of COM.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface12;

            /// <summary>
            /// AddRef and Release return the resulting reference count as a uint, following
            /// IUnknown.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint> AddRef;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint> Release;

            /// <summary>
            /// The font-face slots start here, as the fourth entry. Each signature is the matching
            /// Interface method with IDWriteFontFace* prepended.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, DWRITE_FONT_FACE_TYPE> GetType2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint*, IDWriteFontFile**, global::Windows.Win32.Foundation.HRESULT> GetFiles2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint> GetIndex2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, DWRITE_FONT_SIMULATIONS> GetSimulations2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, global::Windows.Win32.Foundation.BOOL> IsSymbolFont2;

            /// <summary>
            /// GetMetrics2 returns void, so an entry point behind this slot cannot report a failure
            /// code.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, DWRITE_FONT_METRICS*, void> GetMetrics2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, ushort> GetGlyphCount2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, ushort*, uint, DWRITE_GLYPH_METRICS*, global::Windows.Win32.Foundation.BOOL, global::Windows.Win32.Foundation.HRESULT> GetDesignGlyphMetrics2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint*, uint, ushort*, global::Windows.Win32.Foundation.HRESULT> GetGlyphIndices2;

            /// <summary>
            /// The six parameter types must match TryGetFontTable exactly and in order, because
            /// unmanaged function pointer calls are not checked against the native signature.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint, void**, uint*, void**, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> TryGetFontTable2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, void*, void> ReleaseFontTable2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, float, ushort*, float*, DWRITE_GLYPH_OFFSET*, uint, global::Windows.Win32.Foundation.BOOL, global::Windows.Win32.Foundation.BOOL, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> GetGlyphRunOutline2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, float, float, DWRITE_MEASURING_MODE, IDWriteRenderingParams*, DWRITE_RENDERING_MODE*, global::Windows.Win32.Foundation.HRESULT> GetRecommendedRenderingMode2;

            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, float, float, DWRITE_MATRIX*, DWRITE_FONT_METRICS*, global::Windows.Win32.Foundation.HRESULT> GetGdiCompatibleMetrics2;

            /// <summary>
            /// Final slot; its parameter list must stay in step with both the Interface declaration
            /// and the static entry point of the same name.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<IDWriteFontFace*, float, float, DWRITE_MATRIX*, global::Windows.Win32.Foundation.BOOL, ushort*, uint, DWRITE_GLYPH_METRICS*, global::Windows.Win32.Foundation.BOOL, global::Windows.Win32.Foundation.HRESULT> GetGdiCompatibleGlyphMetrics2;
        }

        /// <summary>The IID GUID for the interface.</summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x5F49804D, 0x7024, 0x4D43, 0xBF, 0xA9, 0xD2, 0x59, 0x84, 0xF5, 0x38, 0x49);

        /// <summary>
        /// Vtable pointer that COM expects in an object's first pointer-sized slot, which lets an
        /// IDWriteFontFace* be handed to native code as an interface pointer.
        /// </summary>
        private unsafe void** lpVtbl;

        /// <summary>
        /// Takes the IID by in-reference and returns the interface through out. Both are pinned so
        /// their addresses stay fixed while the pointer overload runs. For example,
        /// QueryInterface(IID_Guid, out var p) asks for this same interface.
        /// </summary>
        internal global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            // Pinning the out ppvObject yields a void** that the callee writes through, and the
            // written value is what the caller sees in ppvObject after return.
            fixed (void** ppvObject2 = &ppvObject)
            {
                fixed (global::System.Guid* riid2 = &riid)
                {
                    return QueryInterface(riid2, ppvObject2);
                }
            }
        }

        /// <summary>
        /// Native entry point for the GetType slot. As UnmanagedCallersOnly requires, it is reached
        /// only through a function pointer and never called directly from C#. It returns an enum
        /// and has nowhere to put an error code, so both a failed unwrap and an exception from the
        /// implementation end in the catch.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static DWRITE_FONT_FACE_TYPE GetType(IDWriteFontFace* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                // ThrowOnFailure turns a failed unwrap into an exception, so it takes the same
                // FailFast path as an exception thrown by the implementation.
                hr.ThrowOnFailure();

                return unwrapped.GetType();
            }
            catch (global::System.Exception ex)
            {
                // An exception may not escape an UnmanagedCallersOnly method, and this signature
                // has no error slot, so the process is terminated with the exception attached for
                // diagnostics.
                global::System.Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                // FailFast does not return, so this throw is never reached; it only satisfies the
                // compiler that the catch block cannot fall through without a value.
                throw;
            }
        }

        /// <summary>
        /// Pins numberOfFiles so the callee can read and update it in place, and passes fontFiles
        /// through unchanged, including null.
        /// </summary>
        internal void GetFiles(ref uint numberOfFiles, IDWriteFontFile** fontFiles)
        {
            fixed (uint* numberOfFiles2 = &numberOfFiles)
            {
                this.GetFiles(numberOfFiles2, fontFiles);
            }
        }

        /// <summary>
        /// Entry point for the GetFiles slot. Unlike the value-returning slots it can report
        /// failure: a failed unwrap is returned as is, without touching the implementation, and the
        /// implementation's own HRESULT passes back unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetFiles(IDWriteFontFace* pThis, uint* numberOfFiles, [global::System.Runtime.InteropServices.Optional] IDWriteFontFile** fontFiles)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                // The early return keeps unwrapped from being used when the unwrap did not
                // succeed.
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.GetFiles(numberOfFiles, fontFiles);
            }
            catch (global::System.Exception ex)
            {
                // An exception becomes its HResult, so the native caller gets a failure code
                // instead of a crash; an ArgumentException from the implementation, for example,
                // comes back as E_INVALIDARG.
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Uses the same fail-fast shape as GetType, because a uint return leaves no room for an
        /// error code and any failure ends the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static uint GetIndex(IDWriteFontFace* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                hr.ThrowOnFailure();

                return unwrapped.GetIndex();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Uses the same fail-fast shape as GetType; the enum value comes straight from the
        /// implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static DWRITE_FONT_SIMULATIONS GetSimulations(IDWriteFontFace* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                hr.ThrowOnFailure();

                return unwrapped.GetSimulations();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Uses the same fail-fast shape, and the implementation's BOOL is returned unchanged as
        /// the four-byte Win32 value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.BOOL IsSymbolFont(IDWriteFontFace* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                hr.ThrowOnFailure();

                return unwrapped.IsSymbolFont();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Pins the out struct and lets the callee fill it. The wrapper writes nothing itself, so
        /// fontFaceMetrics holds only what the callee stores.
        /// </summary>
        internal void GetMetrics(out DWRITE_FONT_METRICS fontFaceMetrics)
        {
            fixed (DWRITE_FONT_METRICS* fontFaceMetrics2 = &fontFaceMetrics)
            {
                this.GetMetrics(fontFaceMetrics2);
            }
        }

        /// <summary>
        /// The GetMetrics slot returns void, so it also fails fast; the implementation writes the
        /// metrics directly through the native caller's pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetMetrics(IDWriteFontFace* pThis, DWRITE_FONT_METRICS* fontFaceMetrics)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                hr.ThrowOnFailure();

                unwrapped.GetMetrics(fontFaceMetrics);
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Uses the fail-fast shape. The count is a ushort, so at most 65535 glyphs can be
        /// reported.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static ushort GetGlyphCount(IDWriteFontFace* pThis)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                hr.ThrowOnFailure();

                return unwrapped.GetGlyphCount();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// Pins both spans, requires them to be the same length, and passes that length as
        /// glyphCount. For example, 3 indices and 3 metrics call with glyphCount 3, while 3 and 2
        /// throw ArgumentException before any native call. Empty spans pin to null pointers and
        /// pass a count of 0.
        /// </summary>
        internal void GetDesignGlyphMetrics(global::System.ReadOnlySpan<ushort> glyphIndices, global::System.Span<DWRITE_GLYPH_METRICS> glyphMetrics, global::Windows.Win32.Foundation.BOOL isSideways)
        {
            fixed (DWRITE_GLYPH_METRICS* glyphMetrics2 = &glyphMetrics.GetPinnableReference())
            {
                fixed (ushort* glyphIndices2 = &glyphIndices.GetPinnableReference())
                {
                    // The length check runs inside the fixed blocks but before the call, so a
                    // mismatch never reaches the callee with a count larger than either buffer.
                    if (glyphIndices.Length != glyphMetrics.Length) { throw new global::System.ArgumentException(); }
                    this.GetDesignGlyphMetrics(glyphIndices2, (uint)glyphMetrics.Length, glyphMetrics2, isSideways);
                }
            }
        }

        /// <summary>
        /// Entry point for the slot. The implementation receives the raw pointers and glyphCount
        /// with no length check, unlike the span wrapper above.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetDesignGlyphMetrics(IDWriteFontFace* pThis, ushort* glyphIndices, uint glyphCount, DWRITE_GLYPH_METRICS* glyphMetrics, global::Windows.Win32.Foundation.BOOL isSideways)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.GetDesignGlyphMetrics(glyphIndices, glyphCount, glyphMetrics, isSideways);
            }
            catch (global::System.Exception ex)
            {
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Follows the same rule as GetDesignGlyphMetrics: codePoints and glyphIndices must be the
        /// same length, which becomes codePointCount. For example, 5 code points need a 5-element
        /// glyphIndices span, and the callee writes one index per code point.
        /// </summary>
        internal void GetGlyphIndices(global::System.ReadOnlySpan<uint> codePoints, global::System.Span<ushort> glyphIndices)
        {
            fixed (ushort* glyphIndices2 = &glyphIndices.GetPinnableReference())
            {
                fixed (uint* codePoints2 = &codePoints.GetPinnableReference())
                {
                    if (codePoints.Length != glyphIndices.Length) { throw new global::System.ArgumentException(); }
                    this.GetGlyphIndices(codePoints2, (uint)glyphIndices.Length, glyphIndices2);
                }
            }
        }

        /// <summary>
        /// Entry point for the slot. An unwrap failure or the implementation's HRESULT is returned,
        /// and an exception is mapped to its HResult.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetGlyphIndices(IDWriteFontFace* pThis, uint* codePoints, uint codePointCount, ushort* glyphIndices)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.GetGlyphIndices(codePoints, codePointCount, glyphIndices);
            }
            catch (global::System.Exception ex)
            {
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Pins all four outs and passes openTypeTableTag by value. tableData comes back as a raw
        /// pointer that this wrapper neither copies nor frees, and the tableContext returned with
        /// it is what ReleaseFontTable takes back.
        /// </summary>
        internal void TryGetFontTable(uint openTypeTableTag, out void* tableData, out uint tableSize, out void* tableContext, out global::Windows.Win32.Foundation.BOOL exists)
        {
            fixed (global::Windows.Win32.Foundation.BOOL* exists2 = &exists)
            {
                fixed (void** tableContext2 = &tableContext)
                {
                    fixed (uint* tableSize2 = &tableSize)
                    {
                        fixed (void** tableData2 = &tableData)
                        {
                            this.TryGetFontTable(openTypeTableTag, tableData2, tableSize2, tableContext2, exists2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for the slot; the caller's four output pointers reach the implementation
        /// exactly as given.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT TryGetFontTable(IDWriteFontFace* pThis, uint openTypeTableTag, void** tableData, uint* tableSize, void** tableContext, global::Windows.Win32.Foundation.BOOL* exists)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.TryGetFontTable(openTypeTableTag, tableData, tableSize, tableContext, exists);
            }
            catch (global::System.Exception ex)
            {
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// The ReleaseFontTable slot is void, so it fails fast like GetType, and a failed unwrap
        /// here ends the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void ReleaseFontTable(IDWriteFontFace* pThis, void* tableContext)
        {
            try
            {
                var hr = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                hr.ThrowOnFailure();

                unwrapped.ReleaseFontTable(tableContext);
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast($"COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        /// <summary>
        /// All three spans must be the same length, so with one or more glyphs the advances and
        /// offsets cannot be left empty, even though the native slot treats them as optional. The
        /// count is taken from glyphOffsets.Length, which equals the others once both checks pass.
        /// For example, 4 indices, 4 advances and 4 offsets call with glyphCount 4, while 4, 4 and
        /// 0 throw ArgumentException. geometrySink is passed through as given.
        /// </summary>
        internal void GetGlyphRunOutline(float emSize, global::System.ReadOnlySpan<ushort> glyphIndices, global::System.ReadOnlySpan<float> glyphAdvances, global::System.ReadOnlySpan<DWRITE_GLYPH_OFFSET> glyphOffsets, global::Windows.Win32.Foundation.BOOL isSideways, global::Windows.Win32.Foundation.BOOL isRightToLeft, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
        {
            fixed (DWRITE_GLYPH_OFFSET* glyphOffsets2 = &glyphOffsets.GetPinnableReference())
            {
                fixed (float* glyphAdvances2 = &glyphAdvances.GetPinnableReference())
                {
                    fixed (ushort* glyphIndices2 = &glyphIndices.GetPinnableReference())
                    {
                        // Both checks run before the call, so the callee is never given a count
                        // larger than any of the three buffers.
                        if (glyphIndices.Length != glyphAdvances.Length) { throw new global::System.ArgumentException(); }
                        if (glyphIndices.Length != glyphOffsets.Length) { throw new global::System.ArgumentException(); }
                        this.GetGlyphRunOutline(emSize, glyphIndices2, glyphAdvances2, glyphOffsets2, (uint)glyphOffsets.Length, isSideways, isRightToLeft, geometrySink);
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for the slot; null advances or offsets from a native caller are forwarded to
        /// the implementation unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetGlyphRunOutline(IDWriteFontFace* pThis, float emSize, ushort* glyphIndices, [global::System.Runtime.InteropServices.Optional] float* glyphAdvances, [global::System.Runtime.InteropServices.Optional] DWRITE_GLYPH_OFFSET* glyphOffsets, uint glyphCount, global::Windows.Win32.Foundation.BOOL isSideways, global::Windows.Win32.Foundation.BOOL isRightToLeft, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.GetGlyphRunOutline(emSize, glyphIndices, glyphAdvances, glyphOffsets, glyphCount, isSideways, isRightToLeft, geometrySink);
            }
            catch (global::System.Exception ex)
            {
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Pins the out renderingMode for the callee to write, and passes renderingParams through
        /// as the caller's pointer.
        /// </summary>
        internal void GetRecommendedRenderingMode(float emSize, float pixelsPerDip, DWRITE_MEASURING_MODE measuringMode, IDWriteRenderingParams* renderingParams, out DWRITE_RENDERING_MODE renderingMode)
        {
            fixed (DWRITE_RENDERING_MODE* renderingMode2 = &renderingMode)
            {
                this.GetRecommendedRenderingMode(emSize, pixelsPerDip, measuringMode, renderingParams, renderingMode2);
            }
        }

        /// <summary>
        /// Entry point for the slot. An unwrap failure is returned as is, the implementation's
        /// HRESULT passes through, and an exception becomes its HResult.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetRecommendedRenderingMode(IDWriteFontFace* pThis, float emSize, float pixelsPerDip, DWRITE_MEASURING_MODE measuringMode, IDWriteRenderingParams* renderingParams, DWRITE_RENDERING_MODE* renderingMode)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.GetRecommendedRenderingMode(emSize, pixelsPerDip, measuringMode, renderingParams, renderingMode);
            }
            catch (global::System.Exception ex)
            {
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Entry point for the GetGdiCompatibleMetrics slot; transform may be null and is forwarded
        /// unchanged, as is the output pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetGdiCompatibleMetrics(IDWriteFontFace* pThis, float emSize, float pixelsPerDip, [global::System.Runtime.InteropServices.Optional] DWRITE_MATRIX* transform, DWRITE_FONT_METRICS* fontFaceMetrics)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.GetGdiCompatibleMetrics(emSize, pixelsPerDip, transform, fontFaceMetrics);
            }
            catch (global::System.Exception ex)
            {
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }

        /// <summary>
        /// Entry point for the GetGdiCompatibleGlyphMetrics slot. It handles errors like the other
        /// HRESULT slots, and glyphCount is not checked against the buffers here.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetGdiCompatibleGlyphMetrics(IDWriteFontFace* pThis, float emSize, float pixelsPerDip, [global::System.Runtime.InteropServices.Optional] DWRITE_MATRIX* transform, global::Windows.Win32.Foundation.BOOL useGdiNatural, ushort* glyphIndices, uint glyphCount, DWRITE_GLYPH_METRICS* glyphMetrics, global::Windows.Win32.Foundation.BOOL isSideways)
        {
            try
            {
                var hrUnwrap = ComHelpers.UnwrapCCW<IDWriteFontFace, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontFace.Interface>(pThis, out var unwrapped);
                if (hrUnwrap.Failed) { return hrUnwrap; }

                return unwrapped.GetGdiCompatibleGlyphMetrics(emSize, pixelsPerDip, transform, useGdiNatural, glyphIndices, glyphCount, glyphMetrics, isSideways);
            }
            catch (global::System.Exception ex)
            {
                return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
            }
        }
    }
}
