/*
 * Lets C# work with the Direct2D rectangle geometry COM interface in two directions. A pointer
 * from native code can be treated as this struct, because its first field points at a table of
 * function pointers laid out like Vtbl. A C# object can also implement the nested Interface and be
 * handed to native callers. The static UnmanagedCallersOnly methods match the Vtbl slot
 * signatures: each one turns the native this pointer back into the managed Interface
 * implementation and passes its arguments through unchanged. Instance helpers such as
 * QueryInterface and GetRect pin their managed arguments and then call the pointer-based
 * overloads.
 */
#pragma warning disable CS0649 // Field 'field' is never assigned to, and will always have its default value 'value'
#pragma warning disable IDE0060 // Remove unused parameter
#pragma warning disable SA1400 // Access modifier should be declared
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32.Graphics.Direct2D
{
    /// <summary>
    /// <para>This interface exposes the geometrical area of a closed rectangle. It is implemented by the rectangle geometry object.</para>
    /// </summary>
    /// <seealso href="https://docs.microsoft.com/windows/win32/api/d2d1/nn-d2d1-id2d1rectanglegeometry">Learn more about this API from docs.microsoft.com</seealso>
    [SupportedOSPlatform("windows6.1")]
    [Guid("2CD906A2-12E2-11DC-9FED-001143A055F9")]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1RectangleGeometry
        : IVTable<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Vtbl>,
            IComIID
    {
        /// <summary>
        /// This is the only field, so a pointer to the struct has the COM object layout: the first
        /// pointer-sized word holds the address of the function-pointer table. No C# code here
        /// assigns it; the value comes from native memory, which is what the CS0649 suppression
        /// above covers.
        /// </summary>
        private void** lpVtbl;

        /// <summary>
        /// Lets callers pass the interface ID by readonly reference and get the result as an out
        /// pointer. Both are pinned with fixed so their addresses stay valid while the pointer
        /// overload runs, and that overload's HRESULT is returned unchanged.
        /// </summary>
        internal unsafe HRESULT QueryInterface(in Guid riid, out void* ppvObject)
        {
            // An out parameter can refer to a field of a heap object, so it has to be pinned
            // before its address is passed on.
            fixed (void** pppvObject = &ppvObject)
            {
                fixed (Guid* priid = &riid)
                    return this.QueryInterface(priid, pppvObject);
            }
        }

        /// <summary>
        /// Native-callable entry for the GetFactory slot when a managed object stands behind this
        /// vtable. The slot returns void, so there is no error code to report through. Any
        /// exception, including an unwrap failure raised by ThrowOnFailure, ends the process
        /// through FailFast instead of unwinding into native frames.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe void GetFactory(ID2D1RectangleGeometry* pThis, ID2D1Factory** factory)
        {
            try
            {
                // Recovers the managed implementation from the native this pointer. A failed
                // result means no implementation was obtained, and pInterface must not be used.
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                // Turns a failed unwrap into an exception so it reaches the FailFast path below
                // and never calls through an unset pInterface.
                __hr.ThrowOnFailure();
                // The factory out pointer is passed straight through; this entry does not fill it
                // or check it.
                pInterface.GetFactory(factory);
            }
            catch (global::System.Exception __exception)
            {
                // An exception must not cross an unmanaged-callers-only boundary, and without an
                // HRESULT return the only outcome left is ending the process with the exception
                // recorded.
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }

        /// <summary>
        /// This shape is shared by every HRESULT-returning entry that follows. Unwrap pThis, and if
        /// that fails return its code as-is. Otherwise return whatever the implementation returns.
        /// Any thrown exception becomes its HResult, so native callers get an error code rather
        /// than an exception. worldTransform is marked Optional, so it may be null, and it is
        /// forwarded without a check.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT GetBounds(ID2D1RectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, D2D_RECT_F* bounds)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                // Stops before pInterface is used when unwrapping failed, and hands that failure
                // code back to the native caller.
                if (__hr.Failed)
                    return __hr;
                return pInterface.GetBounds(worldTransform, bounds);
            }
            catch (global::System.Exception __exception)
            {
                // Exception.HResult is an int, and the cast keeps its value. Negative values,
                // which .NET uses for error codes, therefore read as failing HRESULTs on the
                // native side.
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Stroke width, optional stroke style, optional transform, flattening tolerance and the
        /// bounds output keep their native order. Both strokeStyle and worldTransform may be null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT GetWidenedBounds(ID2D1RectangleGeometry* pThis, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, D2D_RECT_F* bounds)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.GetWidenedBounds(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, bounds);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// point is passed by value rather than through a pointer, as in StrokeContainsPointSlot.
        /// contains is the 32-bit Win32 BOOL, not a C# bool, so the implementation must write a
        /// BOOL value through it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT StrokeContainsPoint(ID2D1RectangleGeometry* pThis, D2D_POINT_2F point, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.StrokeContainsPoint(point, strokeWidth, strokeStyle, worldTransform, flatteningTolerance, contains);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Same shape as StrokeContainsPoint without the stroke width and stroke style arguments.
        /// The point is again passed by value and the result goes through a BOOL pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT FillContainsPoint(ID2D1RectangleGeometry* pThis, D2D_POINT_2F point, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.FillContainsPoint(point, worldTransform, flatteningTolerance, contains);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// inputGeometry is a raw native pointer passed on untouched. This entry does no reference
        /// counting on it, so its lifetime stays with the native caller.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT CompareWithGeometry(ID2D1RectangleGeometry* pThis, ID2D1Geometry* inputGeometry, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, D2D1_GEOMETRY_RELATION* relation)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.CompareWithGeometry(inputGeometry, inputGeometryTransform, flatteningTolerance, relation);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// The implementation writes its output into geometrySink. This entry only relays the sink
        /// pointer and the resulting HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT Simplify(ID2D1RectangleGeometry* pThis, D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.Simplify(simplificationOption, worldTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Follows the shared pattern. tessellationSink is relayed unchanged to the implementation,
        /// which writes its output through it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT Tessellate(ID2D1RectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1TessellationSink* tessellationSink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.Tessellate(worldTransform, flatteningTolerance, tessellationSink);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// combineMode sits between inputGeometry and the optional transform, matching
        /// CombineWithGeometrySlot. Native callers push arguments in that order, so it must stay
        /// there.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT CombineWithGeometry(ID2D1RectangleGeometry* pThis, ID2D1Geometry* inputGeometry, D2D1_COMBINE_MODE combineMode, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.CombineWithGeometry(inputGeometry, combineMode, inputGeometryTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Follows the shared pattern. The optional transform and the sink pointer are forwarded
        /// without a null check.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT Outline(ID2D1RectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.Outline(worldTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// area is written only by the implementation. If an exception is caught, the returned code
        /// is the only signal, and area holds whatever the implementation last stored there.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT ComputeArea(ID2D1RectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.ComputeArea(worldTransform, flatteningTolerance, area);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Mirrors ComputeArea, writing the result through length instead of area.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT ComputeLength(ID2D1RectangleGeometry* pThis, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.ComputeLength(worldTransform, flatteningTolerance, length);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// point and unitTangentVector are both Optional, so either may be null. This entry does
        /// not check them, and handling null is left to the implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT ComputePointAtLength(ID2D1RectangleGeometry* pThis, float length, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [Optional] D2D_POINT_2F* point, [Optional] D2D_POINT_2F* unitTangentVector)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.ComputePointAtLength(length, worldTransform, flatteningTolerance, point, unitTangentVector);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// Same argument order as GetWidenedBounds, except that the result goes to a geometry sink
        /// instead of a bounds rectangle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe HRESULT Widen(ID2D1RectangleGeometry* pThis, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                if (__hr.Failed)
                    return __hr;
                return pInterface.Widen(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, geometrySink);
            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        /// <summary>
        /// <para>Returns the coordinates of the corners of the rectangle geometry. </para>
        /// </summary>
        /// <param name="rect">
        /// <para>Type: <c>D2D1_RECT_F*</c></para>
        /// <para>A pointer that receives the coordinates of the rectangle geometry.</para>
        /// </param>
        /// <seealso href="https://docs.microsoft.com/windows/win32/api/d2d1/nf-d2d1-id2d1rectanglegeometry-getrect">Learn more about this API from docs.microsoft.com</seealso>
        internal unsafe void GetRect(out D2D_RECT_F rect)
        {
            // Pins the caller's out struct so the native call writes the rectangle's coordinates
            // straight into it; nothing is copied afterwards.
            fixed (D2D_RECT_F* prect = &rect)
                this.GetRect(prect);
        }

        /// <summary>
        /// Native-callable entry for GetRect, the only slot this interface adds on top of the
        /// inherited geometry methods. Like GetFactory it returns void, so failures take the
        /// FailFast route instead of producing an error code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe void GetRect(ID2D1RectangleGeometry* pThis, D2D_RECT_F* rect)
        {
            try
            {
                HRESULT __hr = ComHelpers.UnwrapCCW<ID2D1RectangleGeometry, ID2D1RectangleGeometry.Interface>(pThis, out ID2D1RectangleGeometry.Interface pInterface);
                __hr.ThrowOnFailure();
                // rect is forwarded unchanged, and the implementation writes the rectangle through
                // it.
                pInterface.GetRect(rect);
            }
            catch (global::System.Exception __exception)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
                throw;
            }
        }

        /// <summary>
        /// Same identifier as the Guid attribute on the struct and on Interface, built from its
        /// numeric parts so no string is parsed when the type is initialized. All three must stay
        /// identical because they name the same interface.
        /// </summary>
        internal static readonly Guid IID_Guid = new Guid(0x2CD906A2, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

        /// <summary>
        /// Managed view of the interface for classic COM interop. An IUnknown-based interop
        /// interface gets its vtable only from members it declares itself, so every inherited
        /// resource and geometry method is declared again with new, in native slot order, ahead of
        /// GetRect. Dropping or reordering one would shift every later slot.
        /// </summary>
        [ComImport]
        [Guid("2CD906A2-12E2-11DC-9FED-001143A055F9")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SupportedOSPlatform("windows6.1")]
        internal unsafe interface Interface : ID2D1Resource.Interface, ID2D1Geometry.Interface
        {
            /// <summary>
            /// PreserveSig keeps each signature exactly as native code sees it. HRESULT-returning
            /// methods hand back the code instead of throwing, and void methods such as this one
            /// have no code to translate.
            /// </summary>
            [PreserveSig]
            new void GetFactory(ID2D1Factory** factory);

            [PreserveSig]
            new HRESULT GetBounds([Optional] D2D_MATRIX_3X2_F* worldTransform, D2D_RECT_F* bounds);

            [PreserveSig]
            new HRESULT GetWidenedBounds(float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, D2D_RECT_F* bounds);

            [PreserveSig]
            new HRESULT StrokeContainsPoint(D2D_POINT_2F point, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains);

            [PreserveSig]
            new HRESULT FillContainsPoint(D2D_POINT_2F point, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains);

            [PreserveSig]
            new HRESULT CompareWithGeometry(ID2D1Geometry* inputGeometry, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, D2D1_GEOMETRY_RELATION* relation);

            [PreserveSig]
            new HRESULT Simplify(D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            [PreserveSig]
            new HRESULT Tessellate([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1TessellationSink* tessellationSink);

            [PreserveSig]
            new HRESULT CombineWithGeometry(ID2D1Geometry* inputGeometry, D2D1_COMBINE_MODE combineMode, [Optional] D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            [PreserveSig]
            new HRESULT Outline([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            [PreserveSig]
            new HRESULT ComputeArea([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area);

            [PreserveSig]
            new HRESULT ComputeLength([Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length);

            [PreserveSig]
            new HRESULT ComputePointAtLength(float length, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [Optional] D2D_POINT_2F* point, [Optional] D2D_POINT_2F* unitTangentVector);

            [PreserveSig]
            new HRESULT Widen(float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink);

            /// <summary>
            /// Declared last because its slot follows all the inherited slots in the native layout,
            /// matching GetRectSlot at the end of Vtbl.
            /// </summary>
            [PreserveSig]
            void GetRect(D2D_RECT_F* rect);
        }

        /// <summary>
        /// The field order here is the binary layout that native callers index into. First come the
        /// three IUnknown slots, then GetFactory, then the geometry methods, and finally GetRect.
        /// Each function pointer takes the object pointer first and then the method's own
        /// parameters.
        /// </summary>
        internal struct Vtbl
        {
            /// <summary>
            /// The IUnknown slots: QueryInterface writes the found interface through the void**
            /// argument, and AddRef and Release return the new reference count as uint.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, Guid*, void**, HRESULT> QueryInterfaceSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, uint> AddRefSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, uint> ReleaseSlot;
            /// <summary>
            /// GetFactory and GetRect are the only slots returning void, which is why their static
            /// entries above cannot report failure with an HRESULT.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, ID2D1Factory**, void> GetFactorySlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_MATRIX_3X2_F*, D2D_RECT_F*, HRESULT> GetBoundsSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, float, ID2D1StrokeStyle*, D2D_MATRIX_3X2_F*, float, D2D_RECT_F*, HRESULT> GetWidenedBoundsSlot;
            /// <summary>
            /// D2D_POINT_2F is passed by value here and in FillContainsPointSlot, so the whole
            /// struct goes into the call instead of a pointer to it.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_POINT_2F, float, ID2D1StrokeStyle*, D2D_MATRIX_3X2_F*, float, BOOL*, HRESULT> StrokeContainsPointSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_POINT_2F, D2D_MATRIX_3X2_F*, float, BOOL*, HRESULT> FillContainsPointSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, ID2D1Geometry*, D2D_MATRIX_3X2_F*, float, D2D1_GEOMETRY_RELATION*, HRESULT> CompareWithGeometrySlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D1_GEOMETRY_SIMPLIFICATION_OPTION, D2D_MATRIX_3X2_F*, float, ID2D1SimplifiedGeometrySink*, HRESULT> SimplifySlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_MATRIX_3X2_F*, float, ID2D1TessellationSink*, HRESULT> TessellateSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, ID2D1Geometry*, D2D1_COMBINE_MODE, D2D_MATRIX_3X2_F*, float, ID2D1SimplifiedGeometrySink*, HRESULT> CombineWithGeometrySlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_MATRIX_3X2_F*, float, ID2D1SimplifiedGeometrySink*, HRESULT> OutlineSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_MATRIX_3X2_F*, float, float*, HRESULT> ComputeAreaSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_MATRIX_3X2_F*, float, float*, HRESULT> ComputeLengthSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, float, D2D_MATRIX_3X2_F*, float, D2D_POINT_2F*, D2D_POINT_2F*, HRESULT> ComputePointAtLengthSlot;
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, float, ID2D1StrokeStyle*, D2D_MATRIX_3X2_F*, float, ID2D1SimplifiedGeometrySink*, HRESULT> WidenSlot;
            /// <summary>
            /// Last slot. Adding a method after it would extend the table, but inserting one
            /// anywhere earlier would misplace every slot that follows.
            /// </summary>
            internal delegate* unmanaged[Stdcall]<ID2D1RectangleGeometry*, D2D_RECT_F*, void> GetRectSlot;
        }
    }
}
