namespace Windows.Win32.Graphics.Dxgi;

/// <summary>Where a resource lives: in video memory, in shared memory, or on disk.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DXGI_RESIDENCY
{
	DXGI_RESIDENCY_FULLY_RESIDENT = 1,
	DXGI_RESIDENCY_RESIDENT_IN_SHARED_MEMORY = 2,
	DXGI_RESIDENCY_EVICTED_TO_DISK = 3,
}

/// <summary>What happens to a back buffer after it is presented.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DXGI_SWAP_EFFECT
{
	DXGI_SWAP_EFFECT_DISCARD = 0,
	DXGI_SWAP_EFFECT_SEQUENTIAL = 1,
	DXGI_SWAP_EFFECT_FLIP_SEQUENTIAL = 3,
	DXGI_SWAP_EFFECT_FLIP_DISCARD = 4,
}

/// <summary>The size, format and multisampling of a surface.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_SURFACE_DESC
{
	internal uint Width;
	internal uint Height;
	internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
	internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_SAMPLE_DESC SampleDesc;
}

/// <summary>The handle of a resource shared between devices.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_SHARED_RESOURCE
{
	internal global::Windows.Win32.Foundation.HANDLE Handle;
}

/// <summary>What an adapter is: name, ids, memory sizes and its locally unique id.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_ADAPTER_DESC
{
	internal global::Windows.Win32.__char_128 Description;
	internal uint VendorId;
	internal uint DeviceId;
	internal uint SubSysId;
	internal uint Revision;
	internal nuint DedicatedVideoMemory;
	internal nuint DedicatedSystemMemory;
	internal nuint SharedSystemMemory;
	internal global::Windows.Win32.Foundation.LUID AdapterLuid;
}

/// <summary>What an adapter is (as DXGI_ADAPTER_DESC), with its flags (such as software).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_ADAPTER_DESC1
{
	internal global::Windows.Win32.__char_128 Description;
	internal uint VendorId;
	internal uint DeviceId;
	internal uint SubSysId;
	internal uint Revision;
	internal nuint DedicatedVideoMemory;
	internal nuint DedicatedSystemMemory;
	internal nuint SharedSystemMemory;
	internal global::Windows.Win32.Foundation.LUID AdapterLuid;
	internal uint Flags;
}

/// <summary>How a swap chain is made: buffer mode, sampling, usage, count, window and swap effect.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_SWAP_CHAIN_DESC
{
	internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC BufferDesc;
	internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_SAMPLE_DESC SampleDesc;
	internal uint BufferUsage;
	internal uint BufferCount;
	internal global::Windows.Win32.Foundation.HWND OutputWindow;
	internal global::Windows.Win32.Foundation.BOOL Windowed;
	internal DXGI_SWAP_EFFECT SwapEffect;
	internal uint Flags;
}
