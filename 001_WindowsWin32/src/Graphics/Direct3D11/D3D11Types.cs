namespace Windows.Win32.Graphics.Direct3D11;

/// <summary>How a resource is read and written by the GPU and CPU.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_USAGE
{
	D3D11_USAGE_DEFAULT = 0,
	D3D11_USAGE_IMMUTABLE = 1,
	D3D11_USAGE_DYNAMIC = 2,
	D3D11_USAGE_STAGING = 3,
}

/// <summary>The pipeline stages a resource can be bound to.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_BIND_FLAG
{
	D3D11_BIND_FLAG_VERTEX_BUFFER = 1,
	D3D11_BIND_FLAG_INDEX_BUFFER = 2,
	D3D11_BIND_FLAG_CONSTANT_BUFFER = 4,
	D3D11_BIND_FLAG_SHADER_RESOURCE = 8,
	D3D11_BIND_FLAG_STREAM_OUTPUT = 16,
	D3D11_BIND_FLAG_RENDER_TARGET = 32,
	D3D11_BIND_FLAG_DEPTH_STENCIL = 64,
	D3D11_BIND_FLAG_UNORDERED_ACCESS = 128,
	D3D11_BIND_FLAG_DECODER = 512,
	D3D11_BIND_FLAG_VIDEO_ENCODER = 1024,
}

/// <summary>Whether the CPU may write or read a resource.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_CPU_ACCESS_FLAG
{
	D3D11_CPU_ACCESS_FLAG_WRITE = 65536,
	D3D11_CPU_ACCESS_FLAG_READ = 131072,
}

/// <summary>Less common resource options (only sharing and mips listed).</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_RESOURCE_MISC_FLAG
{
	D3D11_RESOURCE_MISC_FLAG_GENERATE_MIPS = 1,
	D3D11_RESOURCE_MISC_FLAG_SHARED = 2,
	D3D11_RESOURCE_MISC_FLAG_TEXTURECUBE = 4,
	D3D11_RESOURCE_MISC_FLAG_SHARED_KEYEDMUTEX = 256,
	D3D11_RESOURCE_MISC_FLAG_GDI_COMPATIBLE = 512,
	D3D11_RESOURCE_MISC_FLAG_SHARED_NTHANDLE = 2048,
}

/// <summary>What kind of resource an object is.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_RESOURCE_DIMENSION
{
	D3D11_RESOURCE_DIMENSION_UNKNOWN = 0,
	D3D11_RESOURCE_DIMENSION_BUFFER = 1,
	D3D11_RESOURCE_DIMENSION_TEXTURE1D = 2,
	D3D11_RESOURCE_DIMENSION_TEXTURE2D = 3,
	D3D11_RESOURCE_DIMENSION_TEXTURE3D = 4,
}

/// <summary>How an unordered-access view sees its resource.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_UAV_DIMENSION
{
	D3D11_UAV_DIMENSION_UNKNOWN = 0,
	D3D11_UAV_DIMENSION_BUFFER = 1,
	D3D11_UAV_DIMENSION_TEXTURE1D = 2,
	D3D11_UAV_DIMENSION_TEXTURE1DARRAY = 3,
	D3D11_UAV_DIMENSION_TEXTURE2D = 4,
	D3D11_UAV_DIMENSION_TEXTURE2DARRAY = 5,
	D3D11_UAV_DIMENSION_TEXTURE3D = 8,
}

/// <summary>The blend state of one render target.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D3D11_RENDER_TARGET_BLEND_DESC
{
	internal global::Windows.Win32.Foundation.BOOL BlendEnable;
	internal D3D11_BLEND SrcBlend;
	internal D3D11_BLEND DestBlend;
	internal D3D11_BLEND_OP BlendOp;
	internal D3D11_BLEND SrcBlendAlpha;
	internal D3D11_BLEND DestBlendAlpha;
	internal D3D11_BLEND_OP BlendOpAlpha;
	internal byte RenderTargetWriteMask;
}

/// <summary>A blend factor: what source or destination colour is multiplied by.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_BLEND
{
	D3D11_BLEND_ZERO = 1,
	D3D11_BLEND_ONE = 2,
	D3D11_BLEND_SRC_COLOR = 3,
	D3D11_BLEND_INV_SRC_COLOR = 4,
	D3D11_BLEND_SRC_ALPHA = 5,
	D3D11_BLEND_INV_SRC_ALPHA = 6,
	D3D11_BLEND_DEST_ALPHA = 7,
	D3D11_BLEND_INV_DEST_ALPHA = 8,
	D3D11_BLEND_DEST_COLOR = 9,
	D3D11_BLEND_INV_DEST_COLOR = 10,
	D3D11_BLEND_SRC_ALPHA_SAT = 11,
	D3D11_BLEND_BLEND_FACTOR = 14,
	D3D11_BLEND_INV_BLEND_FACTOR = 15,
	D3D11_BLEND_SRC1_COLOR = 16,
	D3D11_BLEND_INV_SRC1_COLOR = 17,
	D3D11_BLEND_SRC1_ALPHA = 18,
	D3D11_BLEND_INV_SRC1_ALPHA = 19,
}

/// <summary>How the weighted source and destination are combined.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D3D11_BLEND_OP
{
	D3D11_BLEND_OP_ADD = 1,
	D3D11_BLEND_OP_SUBTRACT = 2,
	D3D11_BLEND_OP_REV_SUBTRACT = 3,
	D3D11_BLEND_OP_MIN = 4,
	D3D11_BLEND_OP_MAX = 5,
}

/// <summary>
/// What an unordered-access view shows of its resource: format, dimension and, in the union
/// that follows, the elements or mip slice it covers (twelve bytes, the size of the largest case).
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D3D11_UNORDERED_ACCESS_VIEW_DESC
{
	internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
	internal D3D11_UAV_DIMENSION ViewDimension;
	internal _Anonymous_e__Union Anonymous;

	/// <summary>The per-dimension part; which member is valid follows <see cref="ViewDimension"/>.</summary>
	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
	internal partial struct _Anonymous_e__Union
	{
		[global::System.Runtime.InteropServices.FieldOffset(0)]
		internal D3D11_BUFFER_UAV Buffer;

		[global::System.Runtime.InteropServices.FieldOffset(0)]
		internal D3D11_TEX1D_UAV Texture1D;

		[global::System.Runtime.InteropServices.FieldOffset(0)]
		internal D3D11_TEX1D_ARRAY_UAV Texture1DArray;

		[global::System.Runtime.InteropServices.FieldOffset(0)]
		internal D3D11_TEX2D_UAV Texture2D;

		[global::System.Runtime.InteropServices.FieldOffset(0)]
		internal D3D11_TEX2D_ARRAY_UAV Texture2DArray;

		[global::System.Runtime.InteropServices.FieldOffset(0)]
		internal D3D11_TEX3D_UAV Texture3D;
	}

	/// <summary>The first element, element count and flags of a buffer view.</summary>
	internal partial struct D3D11_BUFFER_UAV
	{
		internal uint FirstElement;
		internal uint NumElements;
		internal uint Flags;
	}

	/// <summary>The mip slice of a 1D texture view.</summary>
	internal partial struct D3D11_TEX1D_UAV
	{
		internal uint MipSlice;
	}

	/// <summary>The mip slice and array range of a 1D texture array view.</summary>
	internal partial struct D3D11_TEX1D_ARRAY_UAV
	{
		internal uint MipSlice;
		internal uint FirstArraySlice;
		internal uint ArraySize;
	}

	/// <summary>The mip slice of a 2D texture view.</summary>
	internal partial struct D3D11_TEX2D_UAV
	{
		internal uint MipSlice;
	}

	/// <summary>The mip slice and array range of a 2D texture array view.</summary>
	internal partial struct D3D11_TEX2D_ARRAY_UAV
	{
		internal uint MipSlice;
		internal uint FirstArraySlice;
		internal uint ArraySize;
	}

	/// <summary>The mip slice and depth range of a 3D texture view.</summary>
	internal partial struct D3D11_TEX3D_UAV
	{
		internal uint MipSlice;
		internal uint FirstWSlice;
		internal uint WSize;
	}
}
