namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>The base of every object a Direct3D 11 device makes: its device and private data.</summary>
[global::System.Runtime.InteropServices.Guid("1841E5C8-16B0-489B-BCC8-44CFB0D5DEAE")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11DeviceChild : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x1841E5C8, 0x16B0, 0x489B, 0xBC, 0xC8, 0x44, 0xCF, 0xB0, 0xD5, 0xDE, 0xAE);

	/// <summary>
	/// The managed view of the interface. Its methods are listed in native slot order, as far as
	/// the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("1841E5C8-16B0-489B-BCC8-44CFB0D5DEAE")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);
	}
}

/// <summary>A buffer or texture.</summary>
[global::System.Runtime.InteropServices.Guid("DC8E63F3-D12B-4952-B47B-5E45026A862D")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11Resource : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0xDC8E63F3, 0xD12B, 0x4952, 0xB4, 0x7B, 0x5E, 0x45, 0x02, 0x6A, 0x86, 0x2D);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("DC8E63F3-D12B-4952-B47B-5E45026A862D")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID3D11DeviceChild.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void SetEvictionPriority(uint EvictionPriority);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		uint GetEvictionPriority();
	}
}

/// <summary>A 1D texture.</summary>
[global::System.Runtime.InteropServices.Guid("F8FB5C27-C6B3-4F75-A4C8-439AF2EF564C")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11Texture1D : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0xF8FB5C27, 0xC6B3, 0x4F75, 0xA4, 0xC8, 0x43, 0x9A, 0xF2, 0xEF, 0x56, 0x4C);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("F8FB5C27-C6B3-4F75-A4C8-439AF2EF564C")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID3D11Resource.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new void SetEvictionPriority(uint EvictionPriority);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new uint GetEvictionPriority();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetDesc(D3D11_TEXTURE1D_DESC* pDesc);
	}
}

/// <summary>A 2D texture.</summary>
[global::System.Runtime.InteropServices.Guid("6F15AAF2-D208-4E89-9AB4-489535D34F9C")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11Texture2D : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x6F15AAF2, 0xD208, 0x4E89, 0x9A, 0xB4, 0x48, 0x95, 0x35, 0xD3, 0x4F, 0x9C);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("6F15AAF2-D208-4E89-9AB4-489535D34F9C")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID3D11Resource.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new void SetEvictionPriority(uint EvictionPriority);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new uint GetEvictionPriority();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetDesc(D3D11_TEXTURE2D_DESC* pDesc);
	}
}

/// <summary>A 3D texture.</summary>
[global::System.Runtime.InteropServices.Guid("037E866E-F56D-4357-A8AF-9DABBE6E250E")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11Texture3D : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x037E866E, 0xF56D, 0x4357, 0xA8, 0xAF, 0x9D, 0xAB, 0xBE, 0x6E, 0x25, 0x0E);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("037E866E-F56D-4357-A8AF-9DABBE6E250E")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID3D11Resource.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetType(D3D11_RESOURCE_DIMENSION* pResourceDimension);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new void SetEvictionPriority(uint EvictionPriority);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		new uint GetEvictionPriority();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetDesc(D3D11_TEXTURE3D_DESC* pDesc);
	}
}

/// <summary>A view of a resource for a pipeline stage.</summary>
[global::System.Runtime.InteropServices.Guid("839D1216-BB2E-412B-B7F4-A9DBEBE08ED1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11View : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x839D1216, 0xBB2E, 0x412B, 0xB7, 0xF4, 0xA9, 0xDB, 0xEB, 0xE0, 0x8E, 0xD1);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("839D1216-BB2E-412B-B7F4-A9DBEBE08ED1")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID3D11DeviceChild.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetResource(ID3D11Resource** ppResource);
	}
}

/// <summary>A view for unordered reads and writes from shaders.</summary>
[global::System.Runtime.InteropServices.Guid("28ACF509-7F5C-48F6-8611-F316010A6380")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11UnorderedAccessView : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x28ACF509, 0x7F5C, 0x48F6, 0x86, 0x11, 0xF3, 0x16, 0x01, 0x0A, 0x63, 0x80);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("28ACF509-7F5C-48F6-8611-F316010A6380")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID3D11View.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetResource(ID3D11Resource** ppResource);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetDesc(D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc);
	}
}

/// <summary>A compiled vertex shader.</summary>
[global::System.Runtime.InteropServices.Guid("3B301D64-D678-4289-8897-22F8928B72F3")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11VertexShader : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x3B301D64, 0xD678, 0x4289, 0x88, 0x97, 0x22, 0xF8, 0x92, 0x8B, 0x72, 0xF3);

	/// <summary>
	/// The managed view of the interface. Its bases' methods are repeated first, in native slot
	/// order, then its own, as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("3B301D64-D678-4289-8897-22F8928B72F3")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface : ID3D11DeviceChild.Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new void GetDevice(ID3D11Device** ppDevice);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT GetPrivateData(global::System.Guid* guid, uint* pDataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateData(global::System.Guid* guid, uint DataSize, void* pData);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe new global::Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(global::System.Guid* guid, global::Windows.Win32.System.Com.IUnknown* pData);
	}
}

/// <summary>A Direct3D 11 device.</summary>
[global::System.Runtime.InteropServices.Guid("DB6F6DDB-AC77-4E88-8253-819DF9BBF140")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct ID3D11Device : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}
