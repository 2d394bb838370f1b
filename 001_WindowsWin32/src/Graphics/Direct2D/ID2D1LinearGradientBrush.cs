/*
 * Exposes a native Direct2D linear gradient brush to managed code, and lets a managed brush
 * implementation be called from native code, through one shared vtable layout. The layout runs
 * IUnknown, then GetFactory from the resource base, then the four brush methods for opacity and
 * transform, then the five methods for start point, end point and gradient stops. Managed callers
 * use lpVtbl and the in and out overloads, which pin their arguments. Native callers enter the
 * static UnmanagedCallersOnly methods, which look up the managed object behind pThis and forward
 * to it, ending the process if anything throws. Both Vtbl and Interface must keep this exact
 * order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.UI.WindowsAndMessaging;


namespace Windows.Win32.Graphics.Direct2D
{
	[global::System.Runtime.InteropServices.GuidAttribute("2CD906AB-12E2-11DC-9FED-001143A055F9")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
	[SupportedOSPlatform("windows6.1")]
	internal partial struct ID2D1LinearGradientBrush : IVTable<ID2D1LinearGradientBrush, ID2D1LinearGradientBrush.Vtbl>, IComIID
	{
		/// <summary>
		/// Same identifier as the GuidAttribute, kept as a static Guid so it can be passed by
		/// reference to QueryInterface.
		/// </summary>
		internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x2CD906AB, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

		/// <summary>
		/// Lists both base interfaces, but the runtime builds the vtable only from members declared
		/// here, so each inherited method is repeated below in native slot order.
		/// </summary>
		[global::System.Runtime.InteropServices.ComImport]
		[global::System.Runtime.InteropServices.GuidAttribute("2CD906AB-12E2-11DC-9FED-001143A055F9")]
		[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[SupportedOSPlatform("windows6.1")]
		internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface, global::Windows.Win32.Graphics.Direct2D.ID2D1Brush.Interface
		{
			/// <summary>
			/// Slot 4; must come before the brush methods, as in the resource base.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe new void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

			/// <summary>
			/// Slots 5 to 8 repeat the brush base methods with new, in the native order:
			/// SetOpacity, SetTransform, GetOpacity, GetTransform. Swapping any two would send
			/// calls to the wrong function with mismatched arguments.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			new void SetOpacity(float opacity);

			/// <summary>
			/// Takes the matrix by pointer, so the caller must keep it pinned for the call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe new void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			new float GetOpacity();

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe new void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

			/// <summary>
			/// Points are passed by value; with PreserveSig and a void result, nothing reports
			/// whether the native object accepted them.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			void SetStartPoint(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F startPoint);

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			void SetEndPoint(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F endPoint);

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F GetStartPoint();

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F GetEndPoint();

			/// <summary>
			/// Native code writes an interface pointer into the caller's slot; by COM rules the
			/// caller then owns that reference and must release it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe void GetGradientStopCollection(global::Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection** gradientStopCollection);
		}

		/// <summary>
		/// One field per native slot in order, with the suffix as the 1-based slot number; thirteen
		/// slots in all. A missing or moved field shifts every later call.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe struct Vtbl
		{
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, uint> AddRef_2;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, uint> Release_3;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;
			/// <summary>
			/// Opacity is passed as a plain float by value.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, float, void> SetOpacity_5;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void> SetTransform_6;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, float> GetOpacity_7;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void> GetTransform_8;
			/// <summary>
			/// Slots 9 to 13 are this brush's own methods, following the eight inherited slots.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, void> SetStartPoint_9;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, void> SetEndPoint_10;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F> GetStartPoint_11;
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F> GetEndPoint_12;
			/// <summary>
			/// The double pointer is the out slot for the gradient stop collection.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<ID2D1LinearGradientBrush*, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection**, void> GetGradientStopCollection_13;
		}

		/// <summary>
		/// Native code expects a COM object to begin with its vtable pointer; this field is that
		/// pointer, so the struct's address works as a native interface pointer.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		private unsafe void** lpVtbl;

		/// <summary>
		/// Pins both arguments so their addresses stay fixed while native code reads the IID and
		/// stores the result, then forwards to the pointer overload.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe global::Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
		{
			fixed (void** ppvObject2 = &ppvObject)
			fixed (global::System.Guid* riid2 = &riid)
			{
				return QueryInterface(riid2, ppvObject2);
			}
		}

		/// <summary>
		/// Native-callable entry for slot 4 of a managed implementation; stdcall matches the
		/// vtable's function-pointer type.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void GetFactory(ID2D1LinearGradientBrush* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
		{
			try
			{
				// UnwrapCCW turns pThis into the managed Interface; a failing HRESULT throws and
				// is handled by FailFast below.
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				__ccw.GetFactory(factory);
			}
			catch (global::System.Exception e)
			{
				// The native method returns void, so there is no HRESULT to carry the error, and
				// exceptions must not cross into native code; the process is ended with the
				// exception attached.
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Slot 5 entry; the float arrives by value and is handed on unchanged.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void SetOpacity(ID2D1LinearGradientBrush* pThis, float opacity)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				__ccw.SetOpacity(opacity);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Pins the caller's matrix and passes its address; in avoids copying the struct, and the
		/// pin keeps the address valid while native code reads it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe void SetTransform(in global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
		{
			fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform2 = &transform)
			{
				SetTransform(transform2);
			}
		}

		/// <summary>
		/// Slot 6 entry; the incoming pointer is passed on as is, so the managed implementation
		/// reads the native caller's memory directly.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void SetTransform(ID2D1LinearGradientBrush* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				__ccw.SetTransform(transform);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Slot 7 entry; the implementation's float is returned as the slot's result.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe float GetOpacity(ID2D1LinearGradientBrush* pThis)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				return __ccw.GetOpacity();
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				// Never runs because FailFast ends the process; it satisfies the compiler's rule
				// that a value-returning method must return or throw on every path.
				throw;
			}
		}

		/// <summary>
		/// Pins the out variable so native code can write the current transform into it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe void GetTransform(out global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
		{
			fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform2 = &transform)
			{
				GetTransform(transform2);
			}
		}

		/// <summary>
		/// Slot 8 entry; the implementation writes into memory owned by the native caller.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void GetTransform(ID2D1LinearGradientBrush* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				__ccw.GetTransform(transform);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Slot 9 entry; the point is passed by value, so no pinning is needed.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void SetStartPoint(ID2D1LinearGradientBrush* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F startPoint)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				__ccw.SetStartPoint(startPoint);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Slot 10 entry, the end-point twin of SetStartPoint.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void SetEndPoint(ID2D1LinearGradientBrush* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F endPoint)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				__ccw.SetEndPoint(endPoint);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Slot 11 entry; returns the point struct by value to the native caller.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F GetStartPoint(ID2D1LinearGradientBrush* pThis)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				return __ccw.GetStartPoint();
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Slot 12 entry; same pattern as GetStartPoint.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F GetEndPoint(ID2D1LinearGradientBrush* pThis)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				return __ccw.GetEndPoint();
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Slot 13 entry; the native caller's slot is passed through, and the implementation must
		/// store a pointer whose reference the caller will release.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void GetGradientStopCollection(ID2D1LinearGradientBrush* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1GradientStopCollection** gradientStopCollection)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LinearGradientBrush, global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LinearGradientBrush.Interface __ccw).ThrowOnFailure();
				// Any exception from the implementation, including a bad pointer write, ends in
				// FailFast below.
				__ccw.GetGradientStopCollection(gradientStopCollection);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}
	}
}
