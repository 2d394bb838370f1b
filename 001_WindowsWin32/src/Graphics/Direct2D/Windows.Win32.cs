/*
 * Lets managed code and native Direct2D pass path-geometry objects to each other through a COM
 * vtable. The struct holds only a pointer to a table of function pointers laid out as in Vtbl, so
 * a pointer to the struct can go straight to or come straight from native code. Native callers
 * reach the static entry points. Each one asks ComHelpers.UnwrapCCW for the managed Interface
 * implementation behind pThis and forwards every argument to it unchanged. HRESULT-returning entry
 * points report unwrap failures and exceptions as HRESULT values, while the void GetFactory entry
 * point ends the process on any exception. The instance helpers pin their managed arguments before
 * calling pointer-taking overloads.
 */
namespace Windows.Win32.Graphics.Direct2D
{
    [global::System.Runtime.InteropServices.Guid("62BAA2D2-AB54-41B7-B872-787E0106A421")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1PathGeometry1 : IVTable<ID2D1PathGeometry1, ID2D1PathGeometry1.Vtbl>, IVTable, IComIID
    {
        /// <summary>
        /// This is the only field, so it sits at offset 0 and an ID2D1PathGeometry1* is exactly a
        /// COM interface pointer. Native code reads the table address from the first pointer-sized
        /// word of the struct. Every static entry point below receives this struct's address as
        /// pThis.
        /// </summary>
        private void** lpVtbl;

        /// <summary>
        /// ComImport with InterfaceIsIUnknown makes the runtime treat this interface's own members
        /// as vtable slots starting right after the three IUnknown slots. Classic COM interop does
        /// not carry inherited interface members into the derived vtable. That is why every base
        /// method is declared again here with new, in base-first order. Dropping or reordering one
        /// would send calls through this interface to the wrong slot.
        /// </summary>
        [global::System.Runtime.InteropServices.Guid("62BAA2D2-AB54-41B7-B872-787E0106A421")]
        [global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
        [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [global::System.Runtime.InteropServices.ComImport]
        internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry.Interface, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry.Interface
        {
            /// <summary>
            /// PreserveSig keeps each signature exactly as declared instead of turning a failed
            /// HRESULT into a thrown exception. GetFactory has no HRESULT at all, so it has no way
            /// to report a failure through its return. The callee writes the factory pointer
            /// through factory.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);
            /// <summary>
            /// This is slot 4, the first geometry slot. worldTransform is Optional, so a null
            /// pointer is legal and is passed through as is, and bounds is written by the callee.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT GetBounds([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);
            /// <summary>
            /// This has the same shape as GetBounds with stroke inputs added. strokeStyle and
            /// worldTransform may both be null, while strokeWidth and flatteningTolerance are plain
            /// floats copied by value.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT GetWidenedBounds(float strokeWidth, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);
            /// <summary>
            /// point is passed as a D2D_POINT_2F by value, not by pointer, matching the
            /// StrokeContainsPoint4 slot. The hit result is written to contains as a Win32 BOOL,
            /// which is a 4-byte integer, not a one-byte bool.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT StrokeContainsPoint(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, float strokeWidth, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Foundation.BOOL* contains);
            /// <summary>
            /// The fill test drops the stroke width and style of StrokeContainsPoint but keeps the
            /// same point, transform, tolerance and BOOL output in the same order.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT FillContainsPoint(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Foundation.BOOL* contains);
            /// <summary>
            /// inputGeometry is typed as the base ID2D1Geometry, so any kind of geometry can be
            /// compared. The optional transform applies to the input geometry, and the result is
            /// written through relation.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT CompareWithGeometry(global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_RELATION* relation);
            /// <summary>
            /// Results go to a caller-supplied ID2D1SimplifiedGeometrySink instead of a return
            /// value, so the callee pushes figures into the sink. The simplification option is an
            /// enum passed by value.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT Simplify(global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
            /// <summary>
            /// This is slot 10. Its output goes through an ID2D1TessellationSink, making it the
            /// only geometry method here that takes that sink type instead of
            /// ID2D1SimplifiedGeometrySink.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT Tessellate([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink* tessellationSink);
            /// <summary>
            /// combineMode sits between inputGeometry and its transform, both here and in the
            /// CombineWithGeometry4 slot. Parameter order must agree with the native signature, or
            /// arguments land in the wrong registers or stack positions.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT CombineWithGeometry(global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry, global::Windows.Win32.Graphics.Direct2D.D2D1_COMBINE_MODE combineMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
            /// <summary>
            /// Outline takes only the optional transform, the tolerance and the output sink, the
            /// fewest parameters of the sink-writing geometry methods.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT Outline([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
            /// <summary>
            /// area is a float written by the callee. Unlike worldTransform it is not marked
            /// Optional, so the caller is expected to supply a valid pointer.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT ComputeArea([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area);
            /// <summary>
            /// This has the same parameter shape as ComputeArea but writes a length instead. The
            /// two slots are adjacent (13 and 14), so swapping their declarations would silently
            /// return an area where a length was asked for.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT ComputeLength([global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length);
            /// <summary>
            /// point and unitTangentVector are both Optional, so a caller may ask for either
            /// output, for both, or, by passing two nulls, for neither. length is a float input
            /// measured along the geometry.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT ComputePointAtLength(float length, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* point, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* unitTangentVector);
            /// <summary>
            /// Widen is slot 16, the last geometry slot. The four path-geometry methods that follow
            /// start at slot 17.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT Widen(float strokeWidth, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
            /// <summary>
            /// This is the first path-geometry method. geometrySink is a pointer to a pointer: the
            /// callee stores a new ID2D1GeometrySink pointer into *geometrySink, and figures are
            /// added to the path through that sink.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT Open(global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink** geometrySink);
            /// <summary>
            /// Unlike Open, geometrySink here is a single pointer to a sink the caller already
            /// holds, and the path's content is written into it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT Stream(global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink* geometrySink);
            /// <summary>
            /// count receives the number of segments as an unsigned 32-bit value, so a result can
            /// never be negative.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT GetSegmentCount(uint* count);
            /// <summary>
            /// This has the same uint* output shape as GetSegmentCount but gives the number of
            /// figures. The two differ only by slot, 19 versus 20.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT GetFigureCount(uint* count);
            /// <summary>
            /// This is the only member that takes both a length and a startSegment index, and the
            /// only one that writes a D2D1_POINT_DESCRIPTION. It is declared last to match the last
            /// Vtbl slot, 21.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            new global::Windows.Win32.Foundation.HRESULT ComputePointAndSegmentAtLength(float length, uint startSegment, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.D2D1_POINT_DESCRIPTION* pointDescription);
        }
        
        /// <summary>
        /// Field order must match the native vtable slot by slot. The order is IUnknown (3 slots),
        /// then the resource slot (GetFactory), then 13 geometry slots, 4 path-geometry slots and 1
        /// final slot, 22 in all. A missing, extra or moved field shifts every later slot.
        /// </summary>
        internal struct Vtbl
        {
            /// <summary>
            /// This is slot 0. Each field is an unmanaged Stdcall function pointer whose first
            /// parameter is the object itself, which is how the native this pointer is passed
            /// explicitly. On x64 Windows the Stdcall annotation has no effect because that
            /// platform has a single calling convention; on x86 it makes the callee pop the
            /// arguments. QueryInterface8 receives the IID by pointer and writes the found
            /// interface pointer through void**.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface8;
            /// <summary>
            /// This is slot 1. AddRef and Release return the new reference count as uint, not an
            /// HRESULT, so their results are counts to read, not errors to check.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, uint> AddRef;
            /// <summary>
            /// This is slot 2, the last IUnknown slot. Under COM rules the object is freed by its
            /// owner when the count returned here drops to zero.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, uint> Release;
            /// <summary>
            /// This is slot 3, returning void to match the GetFactory declaration in Interface. In
            /// a 64-bit process each slot is 8 bytes, so this one is read at byte offset 3 × 8 =
            /// 24; in a 32-bit process, where slots are 4 bytes, it is read at offset 12.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory8;
            /// <summary>
            /// This is slot 4, at offset 32 in a 64-bit process. The geometry slots run from here
            /// through Widen4 at slot 16.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, global::Windows.Win32.Foundation.HRESULT> GetBounds4;
            /// <summary>
            /// This is slot 5. Its argument order must match GetWidenedBounds in Interface: width,
            /// style, transform, tolerance, then the output rectangle.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, float, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, global::Windows.Win32.Foundation.HRESULT> GetWidenedBounds4;
            /// <summary>
            /// This is slot 6. The D2D_POINT_2F is passed by value inside the function pointer
            /// type, so the struct's size is part of the argument layout for this call.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, float, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> StrokeContainsPoint4;
            /// <summary>
            /// This is slot 7, the fill counterpart of slot 6, without the width or stroke style.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT> FillContainsPoint4;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_RELATION*, global::Windows.Win32.Foundation.HRESULT> CompareWithGeometry4;
            /// <summary>
            /// This is slot 9. The sink pointer is the last argument here and in slots 11, 12 and
            /// 16.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_SIMPLIFICATION_OPTION, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> Simplify4;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink*, global::Windows.Win32.Foundation.HRESULT> Tessellate4;
            /// <summary>
            /// This is slot 11. D2D1_COMBINE_MODE is passed by value as the enum's underlying
            /// integer.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.D2D1_COMBINE_MODE, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> CombineWithGeometry4;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> Outline4;
            /// <summary>
            /// ComputeArea4 at slot 13 and ComputeLength4 at slot 14 have identical function
            /// pointer types, so type checking cannot catch them being swapped. Only their position
            /// tells them apart.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, global::Windows.Win32.Foundation.HRESULT> ComputeArea4;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, global::Windows.Win32.Foundation.HRESULT> ComputeLength4;
            /// <summary>
            /// This is slot 15, at offset 15 × 8 = 120 in a 64-bit process. Either of its two
            /// D2D_POINT_2F* outputs may be null.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, global::Windows.Win32.Foundation.HRESULT> ComputePointAtLength4;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, float, global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT> Widen4;
            /// <summary>
            /// This is slot 17, at offset 17 × 8 = 136 in a 64-bit process or 68 in a 32-bit one,
            /// where the path-geometry slots begin. The double pointer receives the new sink.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink**, global::Windows.Win32.Foundation.HRESULT> Open2;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink*, global::Windows.Win32.Foundation.HRESULT> Stream2;
            /// <summary>
            /// GetSegmentCount2 at slot 19 and GetFigureCount2 at slot 20 also share one function
            /// pointer type, so only their order distinguishes a segment count from a figure count.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, uint*, global::Windows.Win32.Foundation.HRESULT> GetSegmentCount2;
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, uint*, global::Windows.Win32.Foundation.HRESULT> GetFigureCount2;
            /// <summary>
            /// This slot was added last, after the four path-geometry slots, so any new entries
            /// belong after it.
            /// </summary>
            internal unsafe delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1*, float, uint, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.D2D1_POINT_DESCRIPTION*, global::Windows.Win32.Foundation.HRESULT> ComputePointAndSegmentAtLength2;
        }

        /// <summary>
        /// Takes the IID by in reference and the result by out, so a caller can pass a Guid
        /// variable such as IID_Guid and receive the interface pointer without writing pointer
        /// code.
        /// </summary>
        internal global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            // Both arguments are pinned only for the duration of the call. Pinning the out
            // parameter lets the callee write the result straight into the caller's variable.
            // Whatever HRESULT the pointer overload returns is passed back unchanged, not thrown.
            fixed (void** ppvObjectLocal = &ppvObject)
            fixed (global::System.Guid* riidLocal = &riid)
                return QueryInterface(riidLocal, ppvObjectLocal);
        }

        /// <summary>
        /// UnmanagedCallersOnly makes this a native entry point only: managed code cannot call it
        /// directly, only through a function pointer. Its parameters match the GetFactory8 slot,
        /// with pThis in place of the native this pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
        {
            // Everything, including the unwrap, sits inside the try. An exception escaping an
            // UnmanagedCallersOnly method into native code is a fatal error, so every failure has
            // to be handled here.
            try
            {
                // Looks up the managed Interface implementation behind pThis. __target is only
                // used after the result has been checked.
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                // This method has no HRESULT to return, so a failed unwrap is turned into an
                // exception here. The catch below then turns that exception into a process exit.
                __result.ThrowOnFailure();

                // The managed implementation writes through factory itself. Nothing reaches native
                // code beyond what it stores there.
                __target.GetFactory(factory);
            }
            catch (global::System.Exception __exception__)
            {
                // With no HRESULT to carry the error back, the process is ended with the exception
                // attached, so native code never carries on after a half-finished GetFactory.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception__);
                throw;
            }
        }

        /// <summary>
        /// Native entry point matching the GetBounds4 slot. The same steps repeat for every
        /// HRESULT-returning slot below: unwrap pThis, return the unwrap's HRESULT if it failed,
        /// otherwise forward all arguments unchanged and return the implementation's HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
        {
            // Unlike GetFactory, failures here never end the process. Every path out of this try
            // returns an HRESULT to the native caller.
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                // Returning early on a failed unwrap keeps __target from being called when no
                // managed object was found. The native caller sees the unwrap's own error code.
                if (__result.Failed) return __result;

                // worldTransform may be null and is handed over without any check. The
                // implementation decides how to treat a missing transform.
                return __target.GetBounds(worldTransform, bounds);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception's HResult property becomes the return value, so a managed
                // exception reaches native code as an error code. For example, an
                // ArgumentException, whose HResult is E_INVALIDARG, is returned to the native
                // caller as E_INVALIDARG.
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Entry point for the GetWidenedBounds4 slot. strokeStyle and worldTransform arrive as raw
        /// pointers, and either may be null.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetWidenedBounds(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, float strokeWidth, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                // strokeWidth and flatteningTolerance are floats passed by value, so the
                // implementation gets copies and cannot change the caller's values.
                return __target.GetWidenedBounds(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, bounds);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// point arrives as a copy of a D2D_POINT_2F. Only contains is an output, and the
        /// implementation writes it as a BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT StrokeContainsPoint(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, float strokeWidth, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Foundation.BOOL* contains)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.StrokeContainsPoint(point, strokeWidth, strokeStyle, worldTransform, flatteningTolerance, contains);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Follows the same unwrap, forward and catch steps as StrokeContainsPoint, without the
        /// stroke arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT FillContainsPoint(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Foundation.BOOL* contains)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.FillContainsPoint(point, worldTransform, flatteningTolerance, contains);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// inputGeometry is forwarded as a raw pointer. This entry point itself neither AddRefs nor
        /// Releases it, so any lifetime handling rests with the caller and the implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT CompareWithGeometry(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_RELATION* relation)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.CompareWithGeometry(inputGeometry, inputGeometryTransform, flatteningTolerance, relation);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// The geometrySink pointer is forwarded as is. What gets written to it, and when, is
        /// decided entirely by the managed implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT Simplify(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.Simplify(simplificationOption, worldTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Entry point for slot 10. It forwards a tessellation sink rather than a simplified
        /// geometry sink.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT Tessellate(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink* tessellationSink)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.Tessellate(worldTransform, flatteningTolerance, tessellationSink);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// combineMode is an enum passed by value and forwarded unchanged. No range check is made
        /// on it here, so any integer value reaches the implementation as it came.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT CombineWithGeometry(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Geometry* inputGeometry, global::Windows.Win32.Graphics.Direct2D.D2D1_COMBINE_MODE combineMode, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.CombineWithGeometry(inputGeometry, combineMode, inputGeometryTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Entry point for slot 12. It forwards only the optional transform, the tolerance and the
        /// sink.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT Outline(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.Outline(worldTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// The area pointer is not checked for null here. It is forwarded and written, if at all,
        /// by the implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT ComputeArea(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.ComputeArea(worldTransform, flatteningTolerance, area);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Entry point for slot 14. Its arguments have the same shape as ComputeArea's, but they
        /// are forwarded to ComputeLength.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT ComputeLength(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.ComputeLength(worldTransform, flatteningTolerance, length);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// point and unitTangentVector may each be null. Both are forwarded so the implementation
        /// can skip whichever output the caller did not ask for.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT ComputePointAtLength(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, float length, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* point, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* unitTangentVector)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.ComputePointAtLength(length, worldTransform, flatteningTolerance, point, unitTangentVector);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Entry point for slot 16, the last geometry slot. The stroke inputs and the sink are
        /// forwarded in the same order as in the Widen4 signature.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT Widen(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, float strokeWidth, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.ID2D1StrokeStyle* strokeStyle, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.Widen(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// The implementation receives the address where it must store the new sink pointer. If it
        /// throws before storing one, the native caller gets the exception's HResult and
        /// *geometrySink stays as the implementation left it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT Open(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink** geometrySink)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.Open(geometrySink);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Entry point for slot 18. The sink is one the native caller already holds, passed as a
        /// single pointer, unlike Open's double pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT Stream(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1GeometrySink* geometrySink)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.Stream(geometrySink);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// The out variable is pinned so that the callee can write the count through a stable
        /// address. A failed HRESULT is thrown as an exception.
        /// </summary>
        internal void GetSegmentCount(out uint count)
        {
            // The pointer is valid only inside this statement, so the callee must not keep it
            // after returning. Once unpinned, count is a managed location that may move.
            fixed (uint* countLocal = &count)
                GetSegmentCount(countLocal).ThrowOnFailure();
        }

        /// <summary>
        /// Native entry point for slot 19. It is static and takes pThis, which sets it apart from
        /// the instance helper above; neither of the two calls the other.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetSegmentCount(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, uint* count)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                // The count written by the implementation goes straight to native memory through
                // count. On a failed unwrap this line is skipped and nothing is written.
                return __target.GetSegmentCount(count);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// The out variable is pinned in the same way as in GetSegmentCount, and a failure is thrown
        /// the same way.
        /// </summary>
        internal void GetFigureCount(out uint count)
        {
            // ThrowOnFailure runs only after the call returns, so count may already hold whatever
            // the callee wrote even when an exception follows.
            fixed (uint* countLocal = &count)
                GetFigureCount(countLocal).ThrowOnFailure();
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT GetFigureCount(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, uint* count)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.GetFigureCount(count);
            }
            catch (global::System.Exception __exception__)
            {
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// Entry point for slot 21. startSegment is a uint, so a negative index cannot be
        /// expressed, and pointDescription is the single output.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static global::Windows.Win32.Foundation.HRESULT ComputePointAndSegmentAtLength(global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1* pThis, float length, uint startSegment, [global::System.Runtime.InteropServices.Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.D2D1_POINT_DESCRIPTION* pointDescription)
        {
            try
            {
                global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1, global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface __target);
                if (__result.Failed) return __result;

                return __target.ComputePointAndSegmentAtLength(length, startSegment, worldTransform, flatteningTolerance, pointDescription);
            }
            catch (global::System.Exception __exception__)
            {
                // Uses the same HResult conversion as every other HRESULT-returning entry point.
                // This is the last of the native-facing methods in the struct.
                return (global::Windows.Win32.Foundation.HRESULT)__exception__.HResult;
            }
        }

        /// <summary>
        /// The <c>IID_ID2D1PathGeometry1</c> guid.
        /// </summary>
        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x62baa2d2, 0xab54, 0x41b7, 0xb8, 0x72, 0x78, 0x7e, 0x01, 0x06, 0xa4, 0x21);
    }
}
