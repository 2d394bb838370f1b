/*
 * Lets managed code call a native Direct2D ink-style object, and lets native code call a managed
 * implementation of the same interface. Managed callers hold a pointer to this struct, whose
 * lpVtbl field points at a function table laid out as Vtbl. The in and out overloads pin their
 * arguments and forward to the overloads that take pointers. Native callers land in the static
 * UnmanagedCallersOnly methods, which find the managed Interface object behind the incoming
 * pointer and forward the call to it. The slot order in Vtbl and the member order in Interface
 * must both match the native interface, or calls reach the wrong function.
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
	[global::System.Runtime.InteropServices.GuidAttribute("BAE8B344-23FC-4071-8CB5-D05D6F073848")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
	internal partial struct ID2D1InkStyle : IVTable<ID2D1InkStyle, ID2D1InkStyle.Vtbl>, IComIID
	{
		/// <summary>
		/// Holds the same identifier as the GuidAttribute, as a static field so code can pass it by
		/// reference (for example to QueryInterface) without reading the attribute.
		/// </summary>
		internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xBAE8B344, 0x23FC, 0x4071, 0x8C, 0xB5, 0xD0, 0x5D, 0x6F, 0x07, 0x38, 0x48);

		/// <summary>
		/// ComImport with InterfaceIsIUnknown makes the runtime treat this as a native interface
		/// whose vtable holds the three IUnknown slots followed by the methods declared here, in
		/// declaration order.
		/// </summary>
		[global::System.Runtime.InteropServices.ComImport]
		[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[global::System.Runtime.InteropServices.GuidAttribute("BAE8B344-23FC-4071-8CB5-D05D6F073848")]
		internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
		{
			/// <summary>
			/// Redeclared with new because such an interface's vtable holds only its own declared
			/// methods after IUnknown; without this line SetNibTransform would take the GetFactory
			/// slot and every later call would be off by one.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe new void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

			/// <summary>
			/// PreserveSig keeps the native signature as written; the method returns void, so there
			/// is no HRESULT to turn into an exception.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe void SetNibTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe void GetNibTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			void SetNibShape(global::Windows.Win32.Graphics.Direct2D.D2D1_INK_NIB_SHAPE nibShape);

			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			global::Windows.Win32.Graphics.Direct2D.D2D1_INK_NIB_SHAPE GetNibShape();
		}

		/// <summary>
		/// Function-pointer slots in native vtable order, with the suffix giving the 1-based slot:
		/// 1 to 3 are IUnknown, 4 is GetFactory, 5 to 8 are the ink-style methods. Reordering or
		/// removing a field shifts every later slot.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe struct Vtbl
		{
			/// <summary>
			/// Each slot takes the object pointer as its first argument, in the place of the C++
			/// this pointer.
			/// </summary>
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, uint> AddRef_2;
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, uint> Release_3;
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void> SetNibTransform_5;
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void> GetNibTransform_6;
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.D2D1_INK_NIB_SHAPE, void> SetNibShape_7;
			internal delegate* unmanaged[Stdcall]<ID2D1InkStyle*, global::Windows.Win32.Graphics.Direct2D.D2D1_INK_NIB_SHAPE> GetNibShape_8;
		}

		/// <summary>
		/// Native code expects a COM object to begin with its vtable pointer; this field is that
		/// pointer, so the struct's address can serve as a native interface pointer.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		private unsafe void** lpVtbl;

		/// <summary>
		/// Pins the caller's Guid and out variable so their addresses cannot move while native code
		/// reads the IID and writes the interface pointer. By COM rules a pointer returned on
		/// success carries a reference the caller must release.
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
		/// Entry point for the GetFactory slot of a managed implementation; UnmanagedCallersOnly
		/// with stdcall lets its address be stored in a vtable slot and called from native code.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void GetFactory(ID2D1InkStyle* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
		{
			try
			{
				// UnwrapCCW finds the managed object behind pThis; a failing HRESULT throws here
				// and is caught below.
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1InkStyle, global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface __ccw).ThrowOnFailure();
				__ccw.GetFactory(factory);
			}
			catch (global::System.Exception e)
			{
				// The native signature has no HRESULT, so a failure cannot be reported back, and
				// an exception must not cross into native code; the process is ended with the
				// exception attached.
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Pins the caller's matrix so native code can read the 3x2 transform through its address;
		/// in passes it by reference rather than by copy.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe void SetNibTransform(in global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
		{
			fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform2 = &transform)
			{
				SetNibTransform(transform2);
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void SetNibTransform(ID2D1InkStyle* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1InkStyle, global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface __ccw).ThrowOnFailure();
				__ccw.SetNibTransform(transform);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// Native code writes the stored transform straight into the pinned out variable.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe void GetNibTransform(out global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
		{
			fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform2 = &transform)
			{
				GetNibTransform(transform2);
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void GetNibTransform(ID2D1InkStyle* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1InkStyle, global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface __ccw).ThrowOnFailure();
				__ccw.GetNibTransform(transform);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		/// <summary>
		/// The enum arrives by value, so this entry needs no pinning.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void SetNibShape(ID2D1InkStyle* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_INK_NIB_SHAPE nibShape)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1InkStyle, global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface __ccw).ThrowOnFailure();
				__ccw.SetNibShape(nibShape);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Graphics.Direct2D.D2D1_INK_NIB_SHAPE GetNibShape(ID2D1InkStyle* pThis)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1InkStyle, global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface __ccw).ThrowOnFailure();
				return __ccw.GetNibShape();
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				// Never reached, since FailFast ends the process; the compiler still needs every
				// path of a value-returning method to return or throw.
				throw;
			}
		}
	}
}
