namespace Windows.Win32.Graphics.Dxgi.Common;

/// <summary>How the raster draws a frame: progressive or interlaced.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DXGI_MODE_SCANLINE_ORDER
{
	DXGI_MODE_SCANLINE_ORDER_UNSPECIFIED = 0,
	DXGI_MODE_SCANLINE_ORDER_PROGRESSIVE = 1,
	DXGI_MODE_SCANLINE_ORDER_UPPER_FIELD_FIRST = 2,
	DXGI_MODE_SCANLINE_ORDER_LOWER_FIELD_FIRST = 3,
}

/// <summary>How an image is stretched to the display's resolution.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DXGI_MODE_SCALING
{
	DXGI_MODE_SCALING_UNSPECIFIED = 0,
	DXGI_MODE_SCALING_CENTERED = 1,
	DXGI_MODE_SCALING_STRETCHED = 2,
}

/// <summary>A rational number, as refresh rates are given.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_RATIONAL
{
	internal uint Numerator;
	internal uint Denominator;
}

/// <summary>A display mode: size, refresh rate, format, scanline order and scaling.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DXGI_MODE_DESC
{
	internal uint Width;
	internal uint Height;
	internal DXGI_RATIONAL RefreshRate;
	internal DXGI_FORMAT Format;
	internal DXGI_MODE_SCANLINE_ORDER ScanlineOrdering;
	internal DXGI_MODE_SCALING Scaling;
}
