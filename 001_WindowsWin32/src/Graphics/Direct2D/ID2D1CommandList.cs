using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

/// <summary>
/// <para>The ID2D1CommandList interface performs no Direct2D or Direct3D operation on its own; instead, it stores (or "records") a sequence of API calls
/// for later playback.</para>
/// </summary>
/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn890689.aspx">ID2D1CommandList</see>
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[global::System.Runtime.InteropServices.Guid("B4F34A19-2383-4D76-94F6-EC343657C3DC")]
internal unsafe partial struct ID2D1CommandList : IVTable<ID2D1CommandList, ID2D1CommandList.Vtbl>, IComIID
{
	/// <summary>A pointer to an unmanaged array of methods supported by the interface.</summary>
	private void** lpVtbl;

	/// <summary>
	/// Must match the Guid attribute; both the interface lookup and the projection depend on it.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new(0xB4F34A19, 0x2383, 0x4D76, 0x94, 0xF6, 0xEC, 0x34, 0x36, 0x57, 0xC3, 0xDC);

	/// <summary>The interface that represents an interface in the projection wrapper.</summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("B4F34A19-2383-4D76-94F6-EC343657C3DC")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface, global::Windows.Win32.Graphics.Direct2D.ID2D1Image.Interface
	{
		/// <summary>
		/// Inherits from both the resource and the image interfaces. ID2D1Image adds no slots here,
		/// so Stream comes directly after GetFactory.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new unsafe void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT Stream(global::Windows.Win32.Graphics.Direct2D.ID2D1CommandSink* sink);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.HRESULT Close();
	}

	/// <summary>
	/// Six slots in native order: three for IUnknown, GetFactory, Stream, then Close.
	/// </summary>
	internal unsafe struct Vtbl
	{
		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList*, uint> AddRef_2;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList*, uint> Release_3;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList*, global::Windows.Win32.Graphics.Direct2D.ID2D1CommandSink*, global::Windows.Win32.Foundation.HRESULT> Stream_5;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList*, global::Windows.Win32.Foundation.HRESULT> Close_6;
	}

	/// <summary>Queries the object for the interface identified by <paramref name="riid"/>.</summary>
	/// <returns>
	/// <para>The HRESULT of the query.</para>
	/// </returns>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn890689.aspx">ID2D1CommandList</see>
	internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		fixed (void** ppvObject2 = &ppvObject)
		{
			fixed (global::System.Guid* riid2 = &riid)
			{
				return QueryInterface(riid2, ppvObject2);
			}
		}
	}

	/// <summary>
	/// <para>Retrieves the factory associated with this resource.</para>
	/// </summary>
	/// <remarks>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1CommandList::GetFactory">ID2D1CommandList::GetFactory</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn890689.aspx">ID2D1CommandList</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
	{
		try
		{
			// GetFactory cannot return an error code, so an unwrap failure or an exception ends
			// the process.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList.Interface unwrappedThis);
			hr.ThrowOnFailure();
			unwrappedThis.GetFactory(factory);
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// <para>Asks the command list to call back to the sink to describe how the command list was recorded.</para>
	/// </summary>
	/// <param name="sink">The sink to be filled with operations recorded to the command list.</param>
	/// <returns>
	/// <para>Type: <c>HRESULT</c> If this method succeeds, it returns <c>S_OK</c>. Otherwise, it returns an HRESULT error code.</para>
	/// </returns>
	/// <remarks>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1CommandList::Stream">ID2D1CommandList::Stream</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn890726.aspx">ID2D1CommandList::Stream</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dn890689.aspx">ID2D1CommandList</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Foundation.HRESULT Stream(global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1CommandSink* sink)
	{
		try
		{
			// The sink pointer is passed through as is; it is never checked for null here, and any
			// error the implementation returns goes back unchanged.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList.Interface unwrappedThis);
			if (hr.Failed)
			{
				return hr;
			}

			return unwrappedThis.Stream(sink);
		}
		catch (global::System.Exception ex)
		{
			// Exceptions thrown while streaming are turned into HRESULT codes for the native
			// caller.
			return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
		}
	}

	/// <summary>
	/// <para>Informs the command list that no further commands will be added to it.</para>
	/// </summary>
	/// <returns>
	/// <para>Type: <c>HRESULT</c> If this method succeeds, it returns <c>S_OK</c>. Otherwise, it returns an HRESULT error code.</para>
	/// </returns>
	/// <remarks>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1CommandList::Close">ID2D1CommandList::Close</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn890694.aspx">ID2D1CommandList::Close</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dn890689.aspx">ID2D1CommandList</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Foundation.HRESULT Close(global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList* pThis)
	{
		try
		{
			// Unwrap failure is reported through the return value instead of stopping the process,
			// because Close returns an HRESULT.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1CommandList.Interface unwrappedThis);
			if (hr.Failed)
			{
				return hr;
			}

			return unwrappedThis.Close();
		}
		catch (global::System.Exception ex)
		{
			// Exceptions from Close reach the native caller as their HResult code.
			return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
		}
	}
}
