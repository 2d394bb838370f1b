namespace Windows.Win32.Graphics.Direct2D.Common;

// The plain value types of dcommon.h / d2d1.h that Direct2D calls take. Field order and types
// are the native layout: they are passed by pointer, so nothing may be added or moved.

/// <summary>A rectangle in floating-point device-independent pixels.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_RECT_F
{
	internal float left;
	internal float top;
	internal float right;
	internal float bottom;
}

/// <summary>A rectangle in whole pixels, as bitmap copies address.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_RECT_U
{
	internal uint left;
	internal uint top;
	internal uint right;
	internal uint bottom;
}

/// <summary>A point in floating-point coordinates.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_POINT_2F
{
	internal float x;
	internal float y;
}

/// <summary>A point in whole pixels.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_POINT_2U
{
	internal uint x;
	internal uint y;
}

/// <summary>A size in floating-point device-independent pixels.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_SIZE_F
{
	internal float width;
	internal float height;
}

/// <summary>A size in whole pixels.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_SIZE_U
{
	internal uint width;
	internal uint height;
}

/// <summary>A 3×2 affine transform, row by row (_11 _12 / _21 _22 / _31 _32 = offset).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_MATRIX_3X2_F
{
	internal float _11;
	internal float _12;
	internal float _21;
	internal float _22;
	internal float _31;
	internal float _32;
}

/// <summary>A 4×4 matrix of sixteen floats in row order, as 3D perspective transforms take.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D_MATRIX_4X4_F
{
	internal global::Windows.Win32.__float_16 m;
}

/// <summary>A colour as four floats: red, green, blue, alpha.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_COLOR_F
{
	internal float r;
	internal float g;
	internal float b;
	internal float a;
}

/// <summary>One stop of a gradient: where it sits (0 to 1) and its colour.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_GRADIENT_STOP
{
	internal float position;
	internal D2D1_COLOR_F color;
}

/// <summary>A cubic Bézier segment: two control points and the end point.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_BEZIER_SEGMENT
{
	internal D2D_POINT_2F point1;
	internal D2D_POINT_2F point2;
	internal D2D_POINT_2F point3;
}

/// <summary>A pixel format: the DXGI format and how alpha is stored.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_PIXEL_FORMAT
{
	internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT format;
	internal D2D1_ALPHA_MODE alphaMode;
}

/// <summary>How the alpha channel of a bitmap or target is read.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_ALPHA_MODE
{
	D2D1_ALPHA_MODE_UNKNOWN = 0,
	D2D1_ALPHA_MODE_PREMULTIPLIED = 1,
	D2D1_ALPHA_MODE_STRAIGHT = 2,
	D2D1_ALPHA_MODE_IGNORE = 3,
}

/// <summary>Which areas of a self-crossing geometry count as inside.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_FILL_MODE
{
	D2D1_FILL_MODE_ALTERNATE = 0,
	D2D1_FILL_MODE_WINDING = 1,
}

/// <summary>How drawn pixels are combined with what is already there.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_COMPOSITE_MODE
{
	D2D1_COMPOSITE_MODE_SOURCE_OVER = 0,
	D2D1_COMPOSITE_MODE_DESTINATION_OVER = 1,
	D2D1_COMPOSITE_MODE_SOURCE_IN = 2,
	D2D1_COMPOSITE_MODE_DESTINATION_IN = 3,
	D2D1_COMPOSITE_MODE_SOURCE_OUT = 4,
	D2D1_COMPOSITE_MODE_DESTINATION_OUT = 5,
	D2D1_COMPOSITE_MODE_SOURCE_ATOP = 6,
	D2D1_COMPOSITE_MODE_DESTINATION_ATOP = 7,
	D2D1_COMPOSITE_MODE_XOR = 8,
	D2D1_COMPOSITE_MODE_PLUS = 9,
	D2D1_COMPOSITE_MODE_SOURCE_COPY = 10,
	D2D1_COMPOSITE_MODE_BOUNDED_SOURCE_COPY = 11,
	D2D1_COMPOSITE_MODE_MASK_INVERT = 12,
}

/// <summary>Per-segment flags of a path: unstroked, or drawn with round joins.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_PATH_SEGMENT
{
	D2D1_PATH_SEGMENT_NONE = 0,
	D2D1_PATH_SEGMENT_FORCE_UNSTROKED = 1,
	D2D1_PATH_SEGMENT_FORCE_ROUND_LINE_JOIN = 2,
}

/// <summary>Whether a figure ends open or closed.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_FIGURE_END
{
	D2D1_FIGURE_END_OPEN = 0,
	D2D1_FIGURE_END_CLOSED = 1,
}

/// <summary>Whether a new figure is filled or only outlined.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_FIGURE_BEGIN
{
	D2D1_FIGURE_BEGIN_FILLED = 0,
	D2D1_FIGURE_BEGIN_HOLLOW = 1,
}
