/*
 * Gives managed code access to a native Direct2D layer through its vtable and lets a managed
 * implementation be called from native code. The table has five slots: the three IUnknown methods,
 * GetFactory from the resource base, and GetSize. Managed calls go through lpVtbl; native calls
 * arrive at the static UnmanagedCallersOnly methods, which recover the managed object behind the
 * incoming pointer and forward to it.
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
	[global::System.Runtime.InteropServices.GuidAttribute("2CD9069B-12E2-11DC-9FED-001143A055F9")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
	[SupportedOSPlatform("windows6.1")]
	internal partial struct ID2D1Layer : IVTable<ID2D1Layer, ID2D1Layer.Vtbl>, IComIID
	{
		internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x2CD9069B, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

		/// <summary>
		/// The platform attribute on this interface and the struct makes the platform analyzer warn
		/// when they are used from code not guarded for windows6.1 or later.
		/// </summary>
		[global::System.Runtime.InteropServices.ComImport]
		[global::System.Runtime.InteropServices.GuidAttribute("2CD9069B-12E2-11DC-9FED-001143A055F9")]
		[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[SupportedOSPlatform("windows6.1")]
		internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
		{
			/// <summary>
			/// Must stay first: it fills slot 4, after the IUnknown slots, as in the base resource
			/// interface.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe new void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

			/// <summary>
			/// Returns the size by value with no HRESULT, so the native result reaches the caller
			/// directly and failures are not reported.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize();
		}

		/// <summary>
		/// Slot order must match the native layout; GetSize_5 is the fifth entry and the only one
		/// beyond the resource base.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe struct Vtbl
		{
			internal delegate* unmanaged[Stdcall]<ID2D1Layer*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
			internal delegate* unmanaged[Stdcall]<ID2D1Layer*, uint> AddRef_2;
			internal delegate* unmanaged[Stdcall]<ID2D1Layer*, uint> Release_3;
			internal delegate* unmanaged[Stdcall]<ID2D1Layer*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;
			internal delegate* unmanaged[Stdcall]<ID2D1Layer*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F> GetSize_5;
		}

		/// <summary>
		/// The native vtable pointer that every COM object starts with; all managed-to-native calls
		/// read their function pointers through it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		private unsafe void** lpVtbl;

		/// <summary>
		/// Pins riid and ppvObject for the call so native code reads and writes fixed addresses.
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
		/// Native code calls this through slot 4 of a vtable for a managed object; the stdcall
		/// convention matches the slot's function-pointer type.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void GetFactory(ID2D1Layer* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
		{
			try
			{
				// Maps pThis back to the managed Interface; a failure throws and ends in FailFast.
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Layer, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1Layer.Interface __ccw).ThrowOnFailure();
				__ccw.GetFactory(factory);
			}
			catch (global::System.Exception e)
			{
				// An exception must not leave an UnmanagedCallersOnly method, and void gives no
				// way to return an error, so the process is ended.
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F GetSize(ID2D1Layer* pThis)
		{
			// Returns the managed implementation's size as the slot-5 result.
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1Layer, global::Windows.Win32.Graphics.Direct2D.ID2D1Layer.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1Layer.Interface __ccw).ThrowOnFailure();
				return __ccw.GetSize();
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				// Unreachable after FailFast; present because every path of a value-returning
				// method must end in return or throw.
				throw;
			}
		}
	}
}
