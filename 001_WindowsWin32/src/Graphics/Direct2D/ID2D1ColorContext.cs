using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

/// <summary>
/// <para>This interface represents a color management profile context and can be used by one or more ID2D1BitmapBrush objects.</para>
/// </summary>
/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn894079.aspx">ID2D1ColorContext</see>
[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[global::System.Runtime.InteropServices.Guid("1C4820BB-5771-4518-A581-2FE4DD0EC657")]
internal unsafe partial struct ID2D1ColorContext : IVTable<ID2D1ColorContext, ID2D1ColorContext.Vtbl>, IComIID
{
	/// <summary>A pointer to an unmanaged array of methods supported by the interface.</summary>
	private void** lpVtbl;

	/// <summary>
	/// Must match the Guid attribute on this struct and on the nested interface; a mismatch makes
	/// interface queries fail.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new(0x1C4820BB, 0x5771, 0x4518, 0xA5, 0x81, 0x2F, 0xE4, 0xDD, 0x0E, 0xC6, 0x57);

	/// <summary>The interface that represents an interface in the projection wrapper.</summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("1C4820BB-5771-4518-A581-2FE4DD0EC657")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows8.0")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
	{
		/// <summary>
		/// The first four slots are shared with every resource interface; only the methods from
		/// GetColorSpace onward belong to the colour context itself.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE GetColorSpace();

		/// <summary>
		/// The size is returned directly with no error code, so a failure here can only stop the
		/// process.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		uint GetProfileSize();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetProfile(byte* profile, uint profileSize);
	}

	/// <summary>
	/// Field order is the native slot order; GetProfile_7 must stay seventh.
	/// </summary>
	internal unsafe struct Vtbl
	{
		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext*, uint> AddRef_2;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext*, uint> Release_3;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext*, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE> GetColorSpace_5;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext*, uint> GetProfileSize_6;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext*, byte*, uint, global::Windows.Win32.Foundation.HRESULT> GetProfile_7;
	}

	/// <summary>Queries the object for the interface identified by <paramref name="riid"/>.</summary>
	/// <returns>
	/// <para>The HRESULT of the query.</para>
	/// </returns>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn894079.aspx">ID2D1ColorContext</see>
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
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext::GetFactory">ID2D1ColorContext::GetFactory</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn894079.aspx">ID2D1ColorContext</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
	{
		try
		{
			// Non-HRESULT methods turn an unwrap failure into an exception and then stop the
			// process through the catch block.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext.Interface unwrappedThis);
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
	/// <para>Returns the color space of the color context space.</para>
	/// </summary>
	/// <returns>
	/// <para>Type: <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1_2/ne-d2d1_2-d2d1_color_space">D2D1_COLOR_SPACE</a></c> The color space of
	/// the color context as defined by the <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1_2/ne-d2d1_2-d2d1_color_space">D2D1_COLOR_SPACE</a></c>
	/// enum.</para>
	/// </returns>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn894082.aspx">ID2D1ColorContext::GetColorSpace</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dn894079.aspx">ID2D1ColorContext</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE GetColorSpace(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext* pThis)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext.Interface unwrappedThis);
			hr.ThrowOnFailure();
			return unwrappedThis.GetColorSpace();
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// <para>Returns the size of the profile in bytes. This value can be used to allocate a sufficiently large buffer for retrieving the profile bytes of the
	/// ID2D1ColorContext object.</para>
	/// </summary>
	/// <returns>
	/// <para>Type: <c>UINT32</c> The size in bytes of the profile.</para>
	/// </returns>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dn894088.aspx">ID2D1ColorContext::GetProfileSize</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dn894079.aspx">ID2D1ColorContext</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static uint GetProfileSize(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext* pThis)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext.Interface unwrappedThis);
			hr.ThrowOnFailure();
			return unwrappedThis.GetProfileSize();
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>Retrieves the color profile bytes of the color context.</summary>
	/// <param name="profile">The buffer that receives the profile. Its size can be retrieved from the ID2D1ColorContext::GetProfileSize method.</param>
	internal void GetProfile(scoped global::System.Span<byte> profile)
	{
		// Pins the span's first element. For an empty span the pinned pointer is null and the
		// length passed is 0, so the native side receives a null buffer with size zero.
		fixed (byte* profile2 = &profile.GetPinnableReference())
		{
			// The length goes across as a uint; the buffer size comes only from the span, so a
			// span shorter than GetProfileSize reports fewer bytes than the profile holds.
			GetProfile(profile2, (uint)profile.Length).ThrowOnFailure();
		}
	}

	/// <summary>Retrieves the color profile bytes of the color context.</summary>
	/// <param name="profile">The buffer that receives the profile.</param>
	/// <param name="profileSize">The size in bytes of the profile to be obtained. This can be retrieved from the ID2D1ColorContext::GetProfileSize method.</param>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Foundation.HRESULT GetProfile(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext* pThis, byte* profile, uint profileSize)
	{
		try
		{
			// An unwrap failure is returned as the native result instead of being thrown, because
			// this method can report errors through its HRESULT.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext.Interface unwrappedThis);
			if (hr.Failed)
			{
				return hr;
			}

			return unwrappedThis.GetProfile(profile, profileSize);
		}
		catch (global::System.Exception ex)
		{
			// Any exception from the managed implementation is turned into its HResult code, so
			// errors reach the native caller without stopping the process.
			return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
		}
	}
}
