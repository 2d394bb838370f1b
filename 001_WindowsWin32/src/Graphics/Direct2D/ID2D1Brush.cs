using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D;

/// <summary>
/// <para>The ID2D1Brush interface is the base interface for all derived brush classes.</para>
/// </summary>
/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
[global::System.Runtime.InteropServices.Guid("2CD906A8-12E2-11DC-9FED-001143A055F9")]
internal unsafe partial struct ID2D1Brush : IVTable<ID2D1Brush, ID2D1Brush.Vtbl>, IComIID
{
	/// <summary>A pointer to an unmanaged array of methods supported by the interface.</summary>
	private void** lpVtbl;

	/// <summary>
	/// Byte-for-byte the same identifier as the Guid attribute above; QueryInterface callers
	/// compare against this value, so the two must change together or not at all.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new(0x2CD906A8, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

	/// <summary>The interface that represents an interface in the projection wrapper.</summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("2CD906A8-12E2-11DC-9FED-001143A055F9")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal unsafe interface Interface : global::Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface
	{
		/// <summary>
		/// PreserveSig keeps the native signature, so the runtime neither turns a failure into an
		/// exception nor rewrites the return value; this method returns nothing, so it has no error
		/// code to report.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void SetOpacity(float opacity);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void SetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		float GetOpacity();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetTransform(global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform);
	}

	/// <summary>
	/// Slot order must match the native method table exactly: the three IUnknown entries first,
	/// then the inherited resource method, then the brush methods. Reordering or inserting a field
	/// makes native callers jump to the wrong function.
	/// </summary>
	internal unsafe struct Vtbl
	{
		/// <summary>
		/// The numeric suffix is the slot position counted from one, so GetFactory_4 is the fourth
		/// pointer in the table.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, global::System.Guid*, void**, global::Windows.Win32.Foundation.HRESULT> QueryInterface_1;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, uint> AddRef_2;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, uint> Release_3;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory**, void> GetFactory_4;

		/// <summary>
		/// Opacity is passed as a raw float with no range check here; values outside zero to one go
		/// through unchanged.
		/// </summary>
		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float, void> SetOpacity_5;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void> SetTransform_6;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, float> GetOpacity_7;

		internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Graphics.Direct2D.ID2D1Brush*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, void> GetTransform_8;
	}

	/// <summary>Queries the object for the interface identified by <paramref name="riid"/>.</summary>
	/// <returns>
	/// <para>The HRESULT of the query.</para>
	/// </returns>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		// Both arguments are pinned for the whole call, so the garbage collector cannot move them
		// while native code holds the raw pointers.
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
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static void GetFactory(global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* pThis, global::Windows.Win32.Graphics.Direct2D.ID2D1Factory** factory)
	{
		// This entry point is called from native code, where a managed exception cannot be allowed
		// to cross; every failure has to end inside this try block.
		try
		{
			// Recovers the managed object behind the native pointer. A failed lookup is turned
			// into an exception so that it reaches the same fail-fast path as an exception thrown
			// by the managed method.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1Brush.Interface unwrappedThis);
			hr.ThrowOnFailure();
			unwrappedThis.GetFactory(factory);
		}
		catch (global::System.Exception ex)
		{
			// The native signature returns void, so no error code can be sent back; the process is
			// stopped instead of leaving the caller with a half-done call.
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			// Never reached because FailFast does not return; it only lets every code path end in
			// a throw or return so the method compiles.
			throw;
		}
	}

	/// <summary>
	/// <para>Sets the opacity for when the brush is drawn over the entire fill of the brush. This value is a constant multiplier, which effectively caps the
	/// maximum value used for any pixel of any output.</para>
	/// </summary>
	/// <param name="opacity">
	/// <para>A constant value between zero and one that indicates the opacity of the brush. Opacity values are not clamped and all values are accepted.</para>
	/// </param>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd918680.aspx">ID2D1Brush::SetOpacity</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static void SetOpacity(global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* pThis, float opacity)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1Brush.Interface unwrappedThis);
			hr.ThrowOnFailure();
			unwrappedThis.SetOpacity(opacity);
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// <para>Sets the transform that applies to everything drawn by the brush.</para>
	/// </summary>
	/// <param name="transform">
	/// <para>Type: <c>const <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/ns-d2d1-d2d_matrix_3x2_f">D2D_MATRIX_3X2_F</a>*</c> A pointer to the new
	/// transform that will be applied to the brush.</para>
	/// </param>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd839222.aspx">ID2D1Brush::SetTransform</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	internal void SetTransform(in global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
	{
		// The in parameter is pinned and passed by address; native code only reads the matrix
		// during the call and must not keep the pointer afterwards.
		fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform2 = &transform)
		{
			SetTransform(transform2);
		}
	}

	/// <summary>
	/// <para>Sets the transform that applies to everything drawn by the brush.</para>
	/// </summary>
	/// <param name="transform">
	/// <para>Type: <c>const <a href="https://docs.microsoft.com/windows/desktop/api/d2d1/ns-d2d1-d2d_matrix_3x2_f">D2D_MATRIX_3X2_F</a>*</c> A pointer to the new
	/// transform that will be applied to the brush.</para>
	/// </param>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd839222.aspx">ID2D1Brush::SetTransform</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static void SetTransform(global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1Brush.Interface unwrappedThis);
			hr.ThrowOnFailure();
			unwrappedThis.SetTransform(transform);
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// <para>Returns the opacity associated with the brush.</para>
	/// </summary>
	/// <returns>
	/// <para>Type: <c>float</c> The opacity.</para>
	/// </returns>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd406939.aspx">ID2D1Brush::GetOpacity</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static float GetOpacity(global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* pThis)
	{
		try
		{
			// A failure here stops the process before any value is returned, so callers never see
			// a default opacity of zero that stands for an error.
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1Brush.Interface unwrappedThis);
			hr.ThrowOnFailure();
			return unwrappedThis.GetOpacity();
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// <para>Get the transform applied to the contents of the brush.</para>
	/// </summary>
	/// <param name="transform">
	/// <para>Type: <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1/ns-d2d1-d2d_matrix_3x2_f">D2D_MATRIX_3X2_F</a>*</c> A pointer to the matrix
	/// that receives the transform.</para>
	/// </param>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd372249.aspx">ID2D1Brush::GetTransform</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	internal void GetTransform(out global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
	{
		// The out parameter is pinned so native code can write the matrix straight into the
		// caller's variable.
		fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform2 = &transform)
		{
			GetTransform(transform2);
		}
	}

	/// <summary>
	/// <para>Get the transform applied to the contents of the brush.</para>
	/// </summary>
	/// <param name="transform">
	/// <para>Type: <c><a href="https://docs.microsoft.com/windows/desktop/api/d2d1/ns-d2d1-d2d_matrix_3x2_f">D2D_MATRIX_3X2_F</a>*</c> A pointer to the matrix
	/// that receives the transform.</para>
	/// </param>
	/// Also see <see href="http://msdn.microsoft.com/en-us/library/dd372249.aspx">ID2D1Brush::GetTransform</see>
	/// <see href="http://msdn.microsoft.com/en-us/library/dd317112.aspx">ID2D1Brush</see>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static void GetTransform(global::Windows.Win32.Graphics.Direct2D.ID2D1Brush* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transform)
	{
		try
		{
			HRESULT hr = ComHelpers.UnwrapCCW(pThis, out global::Windows.Win32.Graphics.Direct2D.ID2D1Brush.Interface unwrappedThis);
			hr.ThrowOnFailure();
			unwrappedThis.GetTransform(transform);
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}
}
