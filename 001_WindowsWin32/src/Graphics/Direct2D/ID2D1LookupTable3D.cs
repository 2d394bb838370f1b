/*
 * Lets managed code hold a native Direct2D 3D lookup table and lets a managed implementation be
 * called from native code. The interface adds no methods to the resource base, so its vtable is
 * just the three IUnknown slots plus GetFactory. Native calls to a managed implementation enter
 * the static GetFactory, which finds the managed object behind pThis and forwards to it.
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
	[global::System.Runtime.InteropServices.GuidAttribute("53DD9855-A3B0-4D5B-82E1-26E25C5E5797")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
	internal partial struct ID2D1LookupTable3D : IVTable<ID2D1LookupTable3D, ID2D1LookupTable3D.Vtbl>, IComIID
	{
		internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x53DD9855, 0xA3B0, 0x4D5B, 0x82, 0xE1, 0x26, 0xE2, 0x5C, 0x5E, 0x57, 0x97);

		/// <summary>
		/// The runtime builds this interface's vtable only from members declared here, so
		/// GetFactory from the base is repeated below.
		/// </summary>
		[global::System.Runtime.InteropServices.ComImport]
		[global::System.Runtime.InteropServices.GuidAttribute("53DD9855-A3B0-4D5B-82E1-26E25C5E5797")]
		[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		internal interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
		{
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			unsafe new void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);
		}

		/// <summary>
		/// Four slots in native order; the suffix is the 1-based slot position.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		internal unsafe struct Vtbl
		{
			internal delegate* unmanaged[Stdcall]<ID2D1LookupTable3D*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;
			internal delegate* unmanaged[Stdcall]<ID2D1LookupTable3D*, uint> AddRef_2;
			internal delegate* unmanaged[Stdcall]<ID2D1LookupTable3D*, uint> Release_3;
			internal delegate* unmanaged[Stdcall]<ID2D1LookupTable3D*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;
		}

		/// <summary>
		/// The vtable pointer every COM object starts with; calls from managed code read their
		/// function pointers through it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		private unsafe void** lpVtbl;

		/// <summary>
		/// Pins riid and ppvObject so native code reads the IID and writes the result at fixed
		/// addresses.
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
		/// Native-callable entry for slot 4; stdcall matches the slot type.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
		[UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static unsafe void GetFactory(ID2D1LookupTable3D* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
		{
			try
			{
				global::Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<ID2D1LookupTable3D, global::Windows.Win32.Graphics.Direct2D.ID2D1LookupTable3D.Interface>(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1LookupTable3D.Interface __ccw).ThrowOnFailure();
				__ccw.GetFactory(factory);
			}
			catch (global::System.Exception e)
			{
				// A void native method cannot return an error and exceptions must not cross into
				// native code, so the process is ended instead.
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}
	}
}
