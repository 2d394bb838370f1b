namespace Windows.Win32.Graphics.Dxgi.Common;

/// <summary>A pixel format (only the ones Direct2D targets use are listed).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DXGI_FORMAT
{
	DXGI_FORMAT_UNKNOWN = 0,
	DXGI_FORMAT_R16G16B16A16_FLOAT = 10,
	DXGI_FORMAT_R8G8B8A8_UNORM = 28,
	DXGI_FORMAT_R8G8B8A8_UNORM_SRGB = 29,
	DXGI_FORMAT_A8_UNORM = 65,
	DXGI_FORMAT_B8G8R8A8_UNORM = 87,
	DXGI_FORMAT_B8G8R8A8_UNORM_SRGB = 91,
}

/// <summary>A colour space: range, gamma, siting and primaries (the RGB ones listed).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DXGI_COLOR_SPACE_TYPE
{
	DXGI_COLOR_SPACE_TYPE_RGB_FULL_G22_NONE_P709 = 0,
	DXGI_COLOR_SPACE_TYPE_RGB_FULL_G10_NONE_P709 = 1,
	DXGI_COLOR_SPACE_TYPE_RGB_STUDIO_G22_NONE_P709 = 2,
	DXGI_COLOR_SPACE_TYPE_RGB_STUDIO_G22_NONE_P2020 = 3,
	DXGI_COLOR_SPACE_TYPE_RGB_FULL_G2084_NONE_P2020 = 12,
	DXGI_COLOR_SPACE_TYPE_RGB_STUDIO_G2084_NONE_P2020 = 14,
	DXGI_COLOR_SPACE_TYPE_RGB_FULL_G22_NONE_P2020 = 17,
	DXGI_COLOR_SPACE_TYPE_CUSTOM = -1,
}

/// <summary>Multisampling: sample count and quality level.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_SAMPLE_DESC
{
	internal uint Count;
	internal uint Quality;
}
