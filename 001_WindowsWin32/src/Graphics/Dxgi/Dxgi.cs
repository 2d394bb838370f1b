namespace Windows.Win32.Graphics.Dxgi;

/// <summary>The base of every DXGI object: private data and the parent object.</summary>
[global::System.Runtime.InteropServices.Guid("AEC22FB8-76F3-4639-9BE0-28EB43A67A2E")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIObject : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0xAEC22FB8, 0x76F3, 0x4639, 0x9B, 0xE0, 0x28, 0xEB, 0x43, 0xA6, 0x7A, 0x2E);

	/// <summary>
	/// The managed view of the interface. Its methods are listed in native slot order, as far as
	/// the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("AEC22FB8-76F3-4639-9BE0-28EB43A67A2E")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, global::Windows.Win32.System.Com.IUnknown* pUnknown);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);
	}
}

/// <summary>A DXGI object tied to a device.</summary>
[global::System.Runtime.InteropServices.Guid("3D3E0379-F9DE-4D58-BB6C-18D62992F1A6")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIDeviceSubObject : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x3D3E0379, 0xF9DE, 0x4D58, 0xBB, 0x6C, 0x18, 0xD6, 0x29, 0x92, 0xF1, 0xA6);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("3D3E0379-F9DE-4D58-BB6C-18D62992F1A6")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : IDXGIObject.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, global::Windows.Win32.System.Com.IUnknown* pUnknown);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetDevice(global::System.Guid* riid, void** ppDevice);
	}
}

/// <summary>The DXGI side of a Direct3D device, as a Direct2D device is created from.</summary>
[global::System.Runtime.InteropServices.Guid("54EC77FA-1377-44E6-8C32-88FD5F44C84C")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIDevice : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x54EC77FA, 0x1377, 0x44E6, 0x8C, 0x32, 0x88, 0xFD, 0x5F, 0x44, 0xC8, 0x4C);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("54EC77FA-1377-44E6-8C32-88FD5F44C84C")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : IDXGIObject.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, global::Windows.Win32.System.Com.IUnknown* pUnknown);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetAdapter(IDXGIAdapter** pAdapter);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateSurface(DXGI_SURFACE_DESC* pDesc, uint NumSurfaces, uint Usage, DXGI_SHARED_RESOURCE* pSharedResource, IDXGISurface** ppSurface);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT QueryResourceResidency(global::Windows.Win32.System.Com.IUnknown** ppResources, DXGI_RESIDENCY* pResidencyStatus, uint NumResources);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT SetGPUThreadPriority(int Priority);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetGPUThreadPriority(int* pPriority);
	}
}

/// <summary>A display adapter.</summary>
[global::System.Runtime.InteropServices.Guid("2411E7E1-12AC-4CCF-BD14-9798E8534DC0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIAdapter : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x2411E7E1, 0x12AC, 0x4CCF, 0xBD, 0x14, 0x97, 0x98, 0xE8, 0x53, 0x4D, 0xC0);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("2411E7E1-12AC-4CCF-BD14-9798E8534DC0")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : IDXGIObject.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, global::Windows.Win32.System.Com.IUnknown* pUnknown);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT EnumOutputs(uint Output, IDXGIOutput** ppOutput);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetDesc(DXGI_ADAPTER_DESC* pDesc);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CheckInterfaceSupport(global::System.Guid* InterfaceName, long* pUMDVersion);
	}
}

/// <summary>A display adapter that also reports its flags.</summary>
[global::System.Runtime.InteropServices.Guid("29038F61-3839-4626-91FD-086879011A05")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIAdapter1 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x29038F61, 0x3839, 0x4626, 0x91, 0xFD, 0x08, 0x68, 0x79, 0x01, 0x1A, 0x05);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("29038F61-3839-4626-91FD-086879011A05")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : IDXGIAdapter.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, global::Windows.Win32.System.Com.IUnknown* pUnknown);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT EnumOutputs(uint Output, IDXGIOutput** ppOutput);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetDesc(DXGI_ADAPTER_DESC* pDesc);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CheckInterfaceSupport(global::System.Guid* InterfaceName, long* pUMDVersion);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetDesc1(DXGI_ADAPTER_DESC1* pDesc);
	}
}

/// <summary>Makes swap chains and lists adapters.</summary>
[global::System.Runtime.InteropServices.Guid("7B7166EC-21C7-44AE-B21A-C9AE321AE369")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIFactory : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x7B7166EC, 0x21C7, 0x44AE, 0xB2, 0x1A, 0xC9, 0xAE, 0x32, 0x1A, 0xE3, 0x69);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("7B7166EC-21C7-44AE-B21A-C9AE321AE369")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : IDXGIObject.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, global::Windows.Win32.System.Com.IUnknown* pUnknown);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT EnumAdapters(uint Adapter, IDXGIAdapter** ppAdapter);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT MakeWindowAssociation(global::Windows.Win32.Foundation.HWND WindowHandle, uint Flags);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetWindowAssociation(global::Windows.Win32.Foundation.HWND* pWindowHandle);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateSwapChain(global::Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT CreateSoftwareAdapter(global::Windows.Win32.Foundation.HMODULE Module, IDXGIAdapter** ppAdapter);
	}
}

/// <summary>The DXGI 1.1 factory.</summary>
[global::System.Runtime.InteropServices.Guid("770AAE78-F26F-4DBA-A829-253C83D1B387")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIFactory1 : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x770AAE78, 0xF26F, 0x4DBA, 0xA8, 0x29, 0x25, 0x3C, 0x83, 0xD1, 0xB3, 0x87);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("770AAE78-F26F-4DBA-A829-253C83D1B387")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : IDXGIFactory.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* Name, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* Name, global::Windows.Win32.System.Com.IUnknown* pUnknown);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* Name, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetParent(global::System.Guid* riid, void** ppParent);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT EnumAdapters(uint Adapter, IDXGIAdapter** ppAdapter);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT MakeWindowAssociation(global::Windows.Win32.Foundation.HWND WindowHandle, uint Flags);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetWindowAssociation(global::Windows.Win32.Foundation.HWND* pWindowHandle);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSwapChain(global::Windows.Win32.System.Com.IUnknown* pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, IDXGISwapChain** ppSwapChain);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT CreateSoftwareAdapter(global::Windows.Win32.Foundation.HMODULE Module, IDXGIAdapter** ppAdapter);
	}
}

/// <summary>A 2D surface, as Direct2D bitmaps and image sources wrap.</summary>
[global::System.Runtime.InteropServices.Guid("CAFCB56C-6AC3-4889-BF47-9E23BBD260EC")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGISurface : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>A chain of buffers presented to a window.</summary>
[global::System.Runtime.InteropServices.Guid("310D36A0-D2E7-4C0A-AA04-6A9D23B8886A")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGISwapChain : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>An adapter output (a monitor).</summary>
[global::System.Runtime.InteropServices.Guid("AE02EEDB-C735-4690-8D52-5A8DC20213AA")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDXGIOutput : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}
