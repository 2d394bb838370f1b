using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

/// <summary>
/// <para>The ID2D1ColorContext interface contains methods for retrieving information about colorspaces. These methods are only accessible from the render
/// thread. ID2D1ColorContext1 is a superset of ID2D1ColorContext, and exposes all of the same methods.</para>
/// </summary>
/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[global::System.Runtime.InteropServices.Guid("1AB42875-C57F-4BE9-BD85-9CD78D6F55EE")]
internal unsafe partial struct ID2D1ColorContext1 : IVTable<ID2D1ColorContext1, ID2D1ColorContext1.Vtbl>, IComIID
{
	/// <summary>A pointer to an unmanaged array of methods supported by the interface.</summary>
	private void** lpVtbl;

	/// <summary>
	/// Must match the Guid attribute above; the interface is found by this identifier and not by
	/// its name.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new(0x1AB42875, 0xC57F, 0x4BE9, 0xBD, 0x85, 0x9C, 0xD7, 0x8D, 0x6F, 0x55, 0xEE);

	/// <summary>The interface that represents an interface in the projection wrapper.</summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("1AB42875-C57F-4BE9-BD85-9CD78D6F55EE")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface, global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext.Interface
	{
		/// <summary>
		/// The new modifier re-declares each inherited method so that it takes its place in this
		/// interface's own slot order; removing one shifts every later slot.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new unsafe void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE GetColorSpace();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new uint GetProfileSize();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new unsafe global::Windows.Win32.Foundation.HRESULT GetProfile(byte* profile, uint profileSize);

		/// <summary>
		/// Methods from here on exist only in this interface and follow the seven inherited slots,
		/// starting at slot eight.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_CONTEXT_TYPE GetColorContextType();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE GetDXGIColorSpace();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetSimpleColorProfile(global::Windows.Win32.Graphics.Direct2D.D2D1_SIMPLE_COLOR_PROFILE* simpleProfile);
	}

	/// <summary>
	/// Ten slots: the first seven are laid out exactly as in ID2D1ColorContext, and three new ones
	/// follow. The order must match the native table.
	/// </summary>
	internal unsafe struct Vtbl
	{
		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, uint> AddRef_2;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, uint> Release_3;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE> GetColorSpace_5;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, uint> GetProfileSize_6;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, byte*, uint, global::Windows.Win32.Foundation.HRESULT> GetProfile_7;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_CONTEXT_TYPE> GetColorContextType_8;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, global::Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE> GetDXGIColorSpace_9;

		/// <summary>
		/// Last slot, number ten. Any method added later has to come after it so that existing
		/// native callers keep working.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1*, global::Windows.Win32.Graphics.Direct2D.D2D1_SIMPLE_COLOR_PROFILE*, global::Windows.Win32.Foundation.HRESULT> GetSimpleColorProfile_10;
	}

	/// <summary>Queries the object for the interface identified by <paramref name="riid"/>.</summary>
	/// <returns>
	/// <para>The HRESULT of the query.</para>
	/// </returns>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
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
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext1::GetFactory">ID2D1ColorContext1::GetFactory</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
	{
		try
		{
			// Same unwrap-then-fail-fast pattern as in the other void and value-returning methods:
			// a wrong native pointer ends the process.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1.Interface unwrappedThis);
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
	/// <remarks>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext1::GetColorSpace">ID2D1ColorContext1::GetColorSpace</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870436.aspx">ID2D1ColorContext1::GetColorSpace</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_SPACE GetColorSpace(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1* pThis)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1.Interface unwrappedThis);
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
	/// ID2D1ColorContext1 object.</para>
	/// </summary>
	/// <returns>
	/// <para>Type: <c>UINT32</c> The size in bytes of the profile.</para>
	/// </returns>
	/// <remarks>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext1::GetProfileSize">ID2D1ColorContext1::GetProfileSize</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870441.aspx">ID2D1ColorContext1::GetProfileSize</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static uint GetProfileSize(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1* pThis)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1.Interface unwrappedThis);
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
	/// <param name="profile">The buffer that receives the profile. Its size can be retrieved from the ID2D1ColorContext1::GetProfileSize method.</param>
	internal void GetProfile(scoped global::System.Span<byte> profile)
	{
		// An empty span gives a null pointer and a size of zero to the native call.
		fixed (byte* profile2 = &profile.GetPinnableReference())
		{
			GetProfile(profile2, (uint)profile.Length).ThrowOnFailure();
		}
	}

	/// <summary>Retrieves the color profile bytes of the color context.</summary>
	/// <param name="profile">The buffer that receives the profile.</param>
	/// <param name="profileSize">The size in bytes of the profile to be obtained. This can be retrieved from the ID2D1ColorContext1::GetProfileSize method.</param>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Foundation.HRESULT GetProfile(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1* pThis, byte* profile, uint profileSize)
	{
		try
		{
			// Returns an unwrap failure code directly, because the HRESULT return leaves room to
			// report it without stopping the process.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1.Interface unwrappedThis);
			if (hr.Failed)
			{
				return hr;
			}

			return unwrappedThis.GetProfile(profile, profileSize);
		}
		catch (global::System.Exception ex)
		{
			// Exceptions become HRESULT codes here instead of ending the process, unlike in the
			// enum and size getters of this type.
			return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
		}
	}

	/// <summary>
	/// <para>Returns the type of the color context.</para>
	/// </summary>
	/// <returns>
	/// <para>Type: <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1_3/ne-d2d1_3-d2d1_color_context_type">D2D1_COLOR_CONTEXT_TYPE</a></c> The
	/// type of the color space as defined by the <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1_3/ne-d2d1_3-d2d1_color_context_type">D2D1_COLOR_CONTEXT_TYPE</a></c>
	/// enum.</para>
	/// </returns>
	/// <remarks>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext1::GetColorContextType">ID2D1ColorContext1::GetColorContextType</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/mt637130.aspx">ID2D1ColorContext1::GetColorContextType</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Graphics.Direct2D.D2D1_COLOR_CONTEXT_TYPE GetColorContextType(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1* pThis)
	{
		try
		{
			// The result is an enum value with no error channel, so any failure stops the process
			// rather than returning a made-up value.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1.Interface unwrappedThis);
			hr.ThrowOnFailure();
			return unwrappedThis.GetColorContextType();
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// <para>Retrieves the DXGI color space if one exists. If the &lt;c&gt;D2D1_COLOR_CONTEXT_TYPE&lt;/c&gt; of this instance is not &lt;c&gt;D2D1_COLOR_CONTEXT_TYPE_DXGI&lt;/c&gt;, this method returns &lt;c&gt;DXGI_COLOR_SPACE_CUSTOM&lt;/c&gt;.</para>
	/// </summary>
	/// <returns>
	/// <para>Type: <c><a href="https://docs.microsoft.com/windows/desktop/api/dxgicommon/ne-dxgicommon-dxgi_color_space_type">DXGI_COLOR_SPACE_TYPE</a></c>
	/// The DXGI color space of this context as defined in <c>DXGI.h</c>.</para>
	/// </returns>
	/// <remarks>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext1::GetDXGIColorSpace">ID2D1ColorContext1::GetDXGIColorSpace</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/mt612511.aspx">ID2D1ColorContext1::GetDXGIColorSpace</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Graphics.Dxgi.Common.DXGI_COLOR_SPACE_TYPE GetDXGIColorSpace(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1* pThis)
	{
		try
		{
			// Same handling as GetColorContextType: any failure ends the process.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1.Interface unwrappedThis);
			hr.ThrowOnFailure();
			return unwrappedThis.GetDXGIColorSpace();
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// <para>Retrieves a simple color profile.</para>
	/// </summary>
	/// <param name="simpleProfile">
	/// <para>Type: <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1_3/ns-d2d1_3-d2d1_simple_color_profile">D2D1_SIMPLE_COLOR_PROFILE</a>*</c>
	/// The simple color profile to fill.</para>
	/// </param>
	/// <remarks>
	/// <para>This method retrieves the simple version of a color profile.</para>
	/// <para>The out points are defined as follows:</para>
	/// <para><c>redPrimary</c> = (simpleProfile.redPrimary[0], simpleProfile.redPrimary[1])</para>
	/// <para><c>greenPrimary</c> = (simpleProfile.greenPrimary[0], simpleProfile.greenPrimary[1])</para>
	/// <para><c>bluePrimary</c> = (simpleProfile.bluePrimary[0], simpleProfile.bluePrimary[1])</para>
	/// <para>Only &lt;c&gt;D2D1_GAMMA_2_2&lt;/c&gt; is supported by this. GammaType_2_4 is not recognized by color profile headers so it will not appear.</para>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext1::GetSimpleColorProfile">ID2D1ColorContext1::GetSimpleColorProfile</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh831251.aspx">ID2D1ColorContext1::GetSimpleColorProfile</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
	internal void GetSimpleColorProfile(out global::Windows.Win32.Graphics.Direct2D.D2D1_SIMPLE_COLOR_PROFILE simpleProfile)
	{
		// The out struct is pinned and filled in directly by the native side; its contents are
		// defined only if the returned HRESULT reports success.
		fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_SIMPLE_COLOR_PROFILE* simpleProfile2 = &simpleProfile)
		{
			GetSimpleColorProfile(simpleProfile2).ThrowOnFailure();
		}
	}

	/// <summary>
	/// <para>Retrieves a simple color profile.</para>
	/// </summary>
	/// <param name="simpleProfile">
	/// <para>Type: <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1_3/ns-d2d1_3-d2d1_simple_color_profile">D2D1_SIMPLE_COLOR_PROFILE</a>*</c>
	/// The simple color profile to fill.</para>
	/// </param>
	/// <returns>
	/// <para>Type: <c>HRESULT</c> If this method succeeds, this returns <c>S_OK</c>. Otherwise, it will return an error.</para>
	/// </returns>
	/// <remarks>
	/// <para>This method retrieves the simple version of a color profile.</para>
	/// <para>The out points are defined as follows:</para>
	/// <para><c>redPrimary</c> = (simpleProfile.redPrimary[0], simpleProfile.redPrimary[1])</para>
	/// <para><c>greenPrimary</c> = (simpleProfile.greenPrimary[0], simpleProfile.greenPrimary[1])</para>
	/// <para><c>bluePrimary</c> = (simpleProfile.bluePrimary[0], simpleProfile.bluePrimary[1])</para>
	/// <para>Only &lt;c&gt;D2D1_GAMMA_2_2&lt;/c&gt; is supported by this. GammaType_2_4 is not recognized by color profile headers so it will not appear.</para>
	/// <para>The method name mirrors the COM <see href="https://www.google.com/search?q=ID2D1ColorContext1::GetSimpleColorProfile">ID2D1ColorContext1::GetSimpleColorProfile</see> method.</para>
	/// </remarks>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh831251.aspx">ID2D1ColorContext1::GetSimpleColorProfile</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/hh870431.aspx">ID2D1ColorContext1</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static global::Windows.Win32.Foundation.HRESULT GetSimpleColorProfile(global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1* pThis, global::Windows.Win32.Graphics.Direct2D.D2D1_SIMPLE_COLOR_PROFILE* simpleProfile)
	{
		try
		{
			// Unwrap failures go back to the caller as an HRESULT; the profile struct is left
			// untouched in that case.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1ColorContext1.Interface unwrappedThis);
			if (hr.Failed)
			{
				return hr;
			}

			return unwrappedThis.GetSimpleColorProfile(simpleProfile);
		}
		catch (global::System.Exception ex)
		{
			// Exceptions from the managed implementation are turned into their HResult, so native
			// callers get an error code and the process keeps running.
			return (global::Windows.Win32.Foundation.HRESULT)ex.HResult;
		}
	}
}
