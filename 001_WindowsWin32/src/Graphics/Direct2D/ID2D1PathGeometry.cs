/*
 * Lets managed code implement the Direct2D path-geometry COM interface for native callers. Each
 * static UnmanagedCallersOnly method is an entry point that native code reaches through a
 * VirtualTable slot. It receives the raw object pointer pThis, recovers the managed Interface
 * implementation with ComHelpers.UnwrapCCW, and passes its remaining arguments on unchanged.
 * Failures and exceptions go back to native code as HRESULTs, except in GetFactory, which has no
 * HRESULT to carry them and ends the process instead. The lpVtbl field and VirtualTable give the
 * struct the layout of a COM object, and three instance methods wrap pointer calls behind pinned
 * by-reference parameters.
 */
namespace Windows.Win32.Graphics.Direct2D;

[global::System.Runtime.InteropServices.Guid("2cd906a5-12e2-11dc-9fed-001143a055f9")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct ID2D1PathGeometry :
    IVTable<ID2D1PathGeometry, ID2D1PathGeometry.VirtualTable>,
    IVTable,
    IComIID
{
    /// <summary>
    /// This is the struct's only field, so an instance is exactly one pointer to a table of
    /// function pointers, which is the layout COM code expects at the start of an object. Adding a
    /// field before it would move the table pointer, and every native slot lookup would read the
    /// wrong address.
    /// </summary>
    private unsafe void** lpVtbl;

    /// <summary>
    /// The Guid and the out pointer are pinned, then handed to the pointer overload. Unlike the
    /// count wrappers further down, this method returns the HRESULT instead of throwing, so a
    /// failed interface lookup reaches the caller as a value that the caller must check.
    /// </summary>
    internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
    {
        // Taking the address of the out parameter lets the callee write the interface pointer
        // straight into the caller's variable. No temporary is needed, and nothing is copied back
        // afterwards.
        fixed (void** lpppvObject = &ppvObject)
        fixed (global::System.Guid* lpriid = &riid)
        return QueryInterface(lpriid, lpppvObject);
    }

    /// <summary>
    /// UnmanagedCallersOnly with the stdcall convention makes this method callable only through a
    /// native function pointer, such as GetFactorySlot, and not from managed code. Its parameter
    /// list must match that slot's delegate type exactly, or native callers would pass arguments
    /// the method misreads.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe void GetFactory(ID2D1PathGeometry* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
    {
        // The try block keeps managed exceptions from unwinding out of a method that native code
        // called directly.
        try
        {
            // UnwrapCCW turns the native pThis pointer back into the managed object behind it. The
            // object is typed as Interface, so the call below dispatches to the real
            // implementation.
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            // GetFactory returns void, so it cannot hand a failed unwrap back as a status. The
            // failure is raised as an exception instead, and the catch block below handles it.
            hr.ThrowOnFailure();
            // The implementation writes the factory pointer through factory. This layer neither
            // reads that pointer nor changes its reference count.
            managed.GetFactory(factory);
        }
        catch (global::System.Exception ex)
        {
            // With no HRESULT to return, any exception here ends the process at once, including an
            // unwrap failure raised by ThrowOnFailure. Letting the exception reach the native
            // caller is not an option.
            global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
            throw;
        }
    }

    /// <summary>
    /// worldTransform is marked Optional, so native callers may pass null. The pointer goes to the
    /// implementation as is, and any null handling is left to it. bounds is the output rectangle
    /// the implementation fills in.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetBounds(
        ID2D1PathGeometry* pThis,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
    {
        try
        {
            // This is the same unwrap as in GetFactory, but the result is checked as a value
            // instead of being thrown.
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            // A failed unwrap returns its own HRESULT before the implementation runs, so the
            // bounds output is left unwritten. Native callers should not read bounds after a
            // failure code.
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation's HRESULT is returned untouched, so success codes and failure
            // codes both pass straight through.
            return managed.GetBounds(worldTransform, bounds);
        }
        catch (global::System.Exception ex)
        {
            // The exception's HResult becomes the native return value, so a throwing
            // implementation shows up to the native caller as a failure code rather than a crash.
            // The same conversion closes every entry point below.
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// strokeStyle and worldTransform may both be null. strokeWidth and flatteningTolerance are
    /// passed on with no range check here, so validating them, for example rejecting a negative
    /// width, is the implementation's job.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetWidenedBounds(
        ID2D1PathGeometry* pThis,
        float strokeWidth,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // The five arguments keep the native order, which the Interface declaration and
            // GetWidenedBoundsSlot also use. A mismatch in any of the three would scramble values
            // without a compile error wherever two adjacent parameters share a type.
            return managed.GetWidenedBounds(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, bounds);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// point arrives by value as a D2D_POINT_2F, while the answer goes back through contains as a
    /// Win32 BOOL, an integer-sized value rather than a managed bool. The HRESULT reports only
    /// whether the test could run, not its result.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT StrokeContainsPoint(
        ID2D1PathGeometry* pThis,
        global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point,
        float strokeWidth,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        global::Windows.Win32.Foundation.BOOL* contains)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // contains is written by the implementation. After a failed unwrap or a caught
            // exception, it keeps whatever the caller had stored in it.
            return managed.StrokeContainsPoint(point, strokeWidth, strokeStyle, worldTransform, flatteningTolerance, contains);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// FillContainsPoint is StrokeContainsPoint without the stroke width and style. It tests the
    /// filled interior, so its argument list is shorter, and its slot type differs to match.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT FillContainsPoint(
        ID2D1PathGeometry* pThis,
        global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        global::Windows.Win32.Foundation.BOOL* contains)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // Unlike the stroke test, no stroke arguments are passed on. Only the point, the
            // optional transform, the tolerance and the output flag go through.
            return managed.FillContainsPoint(point, worldTransform, flatteningTolerance, contains);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// inputGeometry is a raw interface pointer that this method neither AddRefs nor Releases. It
    /// stays valid only as long as the native caller keeps it alive. inputGeometryTransform applies
    /// to that other geometry, not to this one.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT CompareWithGeometry(
        ID2D1PathGeometry* pThis,
        global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform,
        float flatteningTolerance,
        global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_RELATION* relation)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // The relation between the two geometries comes back through relation. A failure code
            // means relation was not set by this layer.
            return managed.CompareWithGeometry(inputGeometry, inputGeometryTransform, flatteningTolerance, relation);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The simplified shape is not returned as a value but pushed into the caller's geometrySink.
    /// The HRESULT reports only whether the process finished. simplificationOption is an enum value
    /// passed on unchecked.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Simplify(
        ID2D1PathGeometry* pThis,
        global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // Sink callbacks made by the implementation run inside this try block. An exception
            // thrown from one of them is therefore caught here and converted like any other.
            return managed.Simplify(simplificationOption, worldTransform, flatteningTolerance, geometrySink);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Tessellate takes an ID2D1TessellationSink from the Direct2D namespace, not the Common
    /// ID2D1SimplifiedGeometrySink that Simplify, CombineWithGeometry, Outline and Widen use. Its
    /// slot type differs accordingly.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Tessellate(
        ID2D1PathGeometry* pThis,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        global::Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink* tessellationSink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            return managed.Tessellate(worldTransform, flatteningTolerance, tessellationSink);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// combineMode is passed on without validation, so an out-of-range enum value reaches the
    /// implementation as is. The combined result is written into geometrySink, not returned.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT CombineWithGeometry(
        ID2D1PathGeometry* pThis,
        global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry,
        global::Windows.Win32.Graphics.Direct2D.D2D1_COMBINE_MODE combineMode,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform,
        float flatteningTolerance,
        global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // The argument order here puts combineMode second. This differs from
            // CompareWithGeometry, which has no mode and places the transform second.
            return managed.CombineWithGeometry(inputGeometry, combineMode, inputGeometryTransform, flatteningTolerance, geometrySink);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Outline has the same shape as Tessellate apart from the sink type, so the two slots cannot
    /// be swapped without a type error.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Outline(
        ID2D1PathGeometry* pThis,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            return managed.Outline(worldTransform, flatteningTolerance, geometrySink);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// The area comes back through the area pointer. The returned HRESULT reports only success or
    /// failure, and on failure the value behind area is whatever the caller left there.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT ComputeArea(
        ID2D1PathGeometry* pThis,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        float* area)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // worldTransform, when given, is handed to the implementation together with
            // flatteningTolerance. No defaulting happens at this layer.
            return managed.ComputeArea(worldTransform, flatteningTolerance, area);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// ComputeLength shares ComputeArea's exact native signature. Only the slot position in
    /// VirtualTable tells the two apart for a native caller.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT ComputeLength(
        ID2D1PathGeometry* pThis,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        float* length)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            return managed.ComputeLength(worldTransform, flatteningTolerance, length);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Both outputs, point and unitTangentVector, are Optional. A caller may pass null for either
    /// or both, and the implementation must skip writing any output that is null.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT ComputePointAtLength(
        ID2D1PathGeometry* pThis,
        float length,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* point,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* unitTangentVector)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // length is the first argument here but comes after the transform in the other compute
            // methods. That order has to match ComputePointAtLengthSlot and the Interface
            // declaration.
            return managed.ComputePointAtLength(length, worldTransform, flatteningTolerance, point, unitTangentVector);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Widen produces the widened outline into a sink, while GetWidenedBounds produces only its
    /// rectangle. Both take the same stroke and tolerance arguments in the same order.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Widen(
        ID2D1PathGeometry* pThis,
        float strokeWidth,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle,
        [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
        float flatteningTolerance,
        global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            return managed.Widen(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, geometrySink);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// geometrySink is a pointer to a pointer. The implementation stores a sink interface pointer
    /// into the caller's variable, and because this layer adds no reference counting, whatever
    /// ownership the implementation sets up reaches the caller unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Open(ID2D1PathGeometry* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink** geometrySink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation's HRESULT decides whether the caller may use the returned sink.
            // Nothing here checks the stored pointer.
            return managed.Open(geometrySink);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// Stream receives a single sink pointer supplied by the caller, the reverse of Open, where the
    /// callee supplies it. The implementation writes this geometry's contents into that sink.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT Stream(ID2D1PathGeometry* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink* geometrySink)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            return managed.Stream(geometrySink);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    internal unsafe void GetSegmentCount(out uint count)
    {
        // count is pinned so the pointer overload can write into it directly. The HRESULT of the
        // pointer call is not returned from this wrapper; a failure is thrown as an exception.
        fixed (uint* lpcount = &count)
        this.GetSegmentCount(lpcount).ThrowOnFailure();
    }

    /// <summary>
    /// This is the native entry for the operation the wrapper above exposes. Its extra leading
    /// pThis parameter means the wrapper's single-argument call binds to a different overload, not
    /// to this static method.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetSegmentCount(ID2D1PathGeometry* pThis, uint* count)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // The implementation writes the segment count through count. The HRESULT it returns is
            // passed through unchanged.
            return managed.GetSegmentCount(count);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    internal unsafe void GetFigureCount(out uint count)
    {
        // Pinning here matches GetSegmentCount. The count is written through the pointer, and this
        // method returns no status; a failure is thrown as an exception.
        fixed (uint* lpcount = &count)
        this.GetFigureCount(lpcount).ThrowOnFailure();
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe global::Windows.Win32.Foundation.HRESULT GetFigureCount(ID2D1PathGeometry* pThis, uint* count)
    {
        try
        {
            global::Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1PathGeometry, Interface>(pThis, out Interface managed);
            if (hr.Failed)
            {
                return hr;
            }

            // This mirrors GetSegmentCount: the figure count is written through count, and the
            // status is returned as a value.
            return managed.GetFigureCount(count);
        }
        catch (global::System.Exception ex)
        {
            return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
        }
    }

    /// <summary>
    /// This holds the same identifier as the Guid attributes on the struct and on Interface,
    /// written in numeric form. All three must stay equal, or interface queries and type lookups
    /// will disagree.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x2cd906a5, 0x12e2, 0x11dc, 0x9f, 0xed, 0x00, 0x11, 0x43, 0xa0, 0x55, 0xf9);

    /// <summary>
    /// Interface is the managed contract that UnwrapCCW returns and every entry point above calls
    /// into. It inherits the resource and geometry interfaces but redeclares their methods in
    /// native order, so one implementation covers the whole table after the three IUnknown slots.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2cd906a5-12e2-11dc-9fed-001143a055f9")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
    internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry.Interface
    {
        /// <summary>
        /// PreserveSig keeps the method's native signature. GetFactory has no HRESULT, which is why
        /// its entry point fails fast instead of returning a code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

        /// <summary>
        /// Under PreserveSig the HRESULT is an ordinary return value. Implementations can report
        /// failure either by returning a failure code or by throwing, and the entry points turn a
        /// throw into a code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT GetBounds(
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT GetWidenedBounds(
            float strokeWidth,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT StrokeContainsPoint(
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point,
            float strokeWidth,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            global::Windows.Win32.Foundation.BOOL* contains);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT FillContainsPoint(
            global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            global::Windows.Win32.Foundation.BOOL* contains);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT CompareWithGeometry(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform,
            float flatteningTolerance,
            global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_RELATION* relation);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Simplify(
            global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Tessellate(
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            global::Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink* tessellationSink);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT CombineWithGeometry(
            global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry,
            global::Windows.Win32.Graphics.Direct2D.D2D1_COMBINE_MODE combineMode,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform,
            float flatteningTolerance,
            global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Outline(
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT ComputeArea(
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            float* area);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT ComputeLength(
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            float* length);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT ComputePointAtLength(
            float length,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* point,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* unitTangentVector);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Widen(
            float strokeWidth,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle,
            [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform,
            float flatteningTolerance,
            global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);

        /// <summary>
        /// Open is declared with a double pointer so the implementation can write the sink it
        /// creates straight into the native caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Open(global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink** geometrySink);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT Stream(global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink* geometrySink);

        /// <summary>
        /// GetSegmentCount and GetFigureCount have identical signatures. Only their declaration
        /// order separates them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT GetSegmentCount(uint* count);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        unsafe global::Windows.Win32.Foundation.HRESULT GetFigureCount(uint* count);
    }

    /// <summary>
    /// The field order is the native slot order: three IUnknown slots, GetFactory, thirteen
    /// geometry methods, then Open, Stream and the two counts, 21 in all. Native code calls by
    /// position, so reordering, inserting or removing a field redirects calls to the wrong method.
    /// </summary>
    internal struct VirtualTable
    {
        /// <summary>
        /// This slot takes the Guid and the output as raw pointers, the form the QueryInterface
        /// wrapper produces by pinning.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterfaceSlot;

        /// <summary>
        /// AddRef and Release both return a uint, the reference count after the change.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, uint> AddRefSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, uint> ReleaseSlot;

        /// <summary>
        /// This is the one slot with a void return, matching the GetFactory entry point, which
        /// cannot report failure.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactorySlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, global::Windows.Win32.Foundation.HRESULT> GetBoundsSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, float, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, global::Windows.Win32.Foundation.HRESULT> GetWidenedBoundsSlot;

        /// <summary>
        /// The point is passed by value inside the function pointer type, so D2D_POINT_2F must keep
        /// its native size and field order.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, float, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> StrokeContainsPointSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> FillContainsPointSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_RELATION*, global::Windows.Win32.Foundation.HRESULT> CompareWithGeometrySlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_SIMPLIFICATION_OPTION, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> SimplifySlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink*, global::Windows.Win32.Foundation.HRESULT> TessellateSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.D2D1_COMBINE_MODE, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> CombineWithGeometrySlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> OutlineSlot;

        /// <summary>
        /// ComputeArea and ComputeLength share this exact function pointer type. Swapping their
        /// fields would still compile but would call the wrong method.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, global::Windows.Win32.Foundation.HRESULT> ComputeAreaSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, global::Windows.Win32.Foundation.HRESULT> ComputeLengthSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, global::Windows.Win32.Foundation.HRESULT> ComputePointAtLengthSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, float, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> WidenSlot;

        /// <summary>
        /// This is the double-pointer form used by Open, where the callee stores the sink.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink**, global::Windows.Win32.Foundation.HRESULT> OpenSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Foundation.HRESULT> StreamSlot;

        /// <summary>
        /// GetSegmentCountSlot and GetFigureCountSlot have the same type, so their order is
        /// enforced only by position, not by the compiler.
        /// </summary>
        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, uint*, global::Windows.Win32.Foundation.HRESULT> GetSegmentCountSlot;

        internal unsafe delegate* unmanaged[Stdcall]<ID2D1PathGeometry*, uint*, global::Windows.Win32.Foundation.HRESULT> GetFigureCountSlot;
    }
}
