namespace Windows.Win32.Graphics.Direct2D;

/// <summary>The opacity and transform a new brush starts with.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_BRUSH_PROPERTIES
{
	internal float opacity;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform;
}

/// <summary>An ellipse: centre and the two radii.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_ELLIPSE
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point;
	internal float radiusX;
	internal float radiusY;
}

/// <summary>A rectangle with rounded corners.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_ROUNDED_RECT
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect;
	internal float radiusX;
	internal float radiusY;
}

/// <summary>How a render target is made: type, pixel format, DPI, usage, least feature level.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_RENDER_TARGET_PROPERTIES
{
	internal D2D1_RENDER_TARGET_TYPE type;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT pixelFormat;
	internal float dpiX;
	internal float dpiY;
	internal D2D1_RENDER_TARGET_USAGE usage;
	internal D2D1_FEATURE_LEVEL minLevel;
}

/// <summary>The window, pixel size and present options of a window render target.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_HWND_RENDER_TARGET_PROPERTIES
{
	internal global::Windows.Win32.Foundation.HWND hwnd;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U pixelSize;
	internal D2D1_PRESENT_OPTIONS presentOptions;
}

/// <summary>The pixel format and DPI of a bitmap.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_BITMAP_PROPERTIES
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT pixelFormat;
	internal float dpiX;
	internal float dpiY;
}

/// <summary>The pixel format, DPI, options and colour context of a Direct2D 1.1 bitmap.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct D2D1_BITMAP_PROPERTIES1
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D1_PIXEL_FORMAT pixelFormat;
	internal float dpiX;
	internal float dpiY;
	internal D2D1_BITMAP_OPTIONS bitmapOptions;
	internal ID2D1ColorContext* colorContext;
}

/// <summary>The bounds, mask, opacity and options of a pushed layer (Direct2D 1.0).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct D2D1_LAYER_PARAMETERS
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F contentBounds;
	internal ID2D1Geometry* geometricMask;
	internal D2D1_ANTIALIAS_MODE maskAntialiasMode;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F maskTransform;
	internal float opacity;
	internal ID2D1Brush* opacityBrush;
	internal D2D1_LAYER_OPTIONS layerOptions;
}

/// <summary>The bounds, mask, opacity and options of a pushed layer (Direct2D 1.1).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct D2D1_LAYER_PARAMETERS1
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F contentBounds;
	internal ID2D1Geometry* geometricMask;
	internal D2D1_ANTIALIAS_MODE maskAntialiasMode;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F maskTransform;
	internal float opacity;
	internal ID2D1Brush* opacityBrush;
	internal D2D1_LAYER_OPTIONS1 layerOptions;
}

/// <summary>The buffer precision and tile size a device context renders with.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_RENDERING_CONTROLS
{
	internal D2D1_BUFFER_PRECISION bufferPrecision;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_U tileSize;
}

/// <summary>The start and end points of a linear gradient.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_LINEAR_GRADIENT_BRUSH_PROPERTIES
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F startPoint;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F endPoint;
}

/// <summary>The centre, origin offset and radii of a radial gradient.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_RADIAL_GRADIENT_BRUSH_PROPERTIES
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F center;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F gradientOriginOffset;
	internal float radiusX;
	internal float radiusY;
}

/// <summary>How a bitmap brush tiles and samples (Direct2D 1.0).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_BITMAP_BRUSH_PROPERTIES
{
	internal D2D1_EXTEND_MODE extendModeX;
	internal D2D1_EXTEND_MODE extendModeY;
	internal D2D1_BITMAP_INTERPOLATION_MODE interpolationMode;
}

/// <summary>How a bitmap brush tiles and samples (Direct2D 1.1).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_BITMAP_BRUSH_PROPERTIES1
{
	internal D2D1_EXTEND_MODE extendModeX;
	internal D2D1_EXTEND_MODE extendModeY;
	internal D2D1_INTERPOLATION_MODE interpolationMode;
}

/// <summary>The source rectangle, tiling and sampling of an image brush.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_IMAGE_BRUSH_PROPERTIES
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F sourceRectangle;
	internal D2D1_EXTEND_MODE extendModeX;
	internal D2D1_EXTEND_MODE extendModeY;
	internal D2D1_INTERPOLATION_MODE interpolationMode;
}

/// <summary>A point of an ink stroke with the pen's radius there.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_INK_POINT
{
	internal float x;
	internal float y;
	internal float radius;
}

/// <summary>A cubic Bézier segment of an ink stroke.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_INK_BEZIER_SEGMENT
{
	internal D2D1_INK_POINT point1;
	internal D2D1_INK_POINT point2;
	internal D2D1_INK_POINT point3;
}

/// <summary>The nib shape and nib transform of an ink style.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_INK_STYLE_PROPERTIES
{
	internal D2D1_INK_NIB_SHAPE nibShape;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F nibTransform;
}

/// <summary>One tensor patch of a gradient mesh: sixteen control points, four corner colours, four edge modes.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_GRADIENT_MESH_PATCH
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point00;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point01;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point02;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point03;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point10;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point11;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point12;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point13;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point20;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point21;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point22;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point23;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point30;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point31;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point32;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point33;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F color00;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F color03;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F color30;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D1_COLOR_F color33;
	internal D2D1_PATCH_EDGE_MODE topEdgeMode;
	internal D2D1_PATCH_EDGE_MODE leftEdgeMode;
	internal D2D1_PATCH_EDGE_MODE bottomEdgeMode;
	internal D2D1_PATCH_EDGE_MODE rightEdgeMode;
}

/// <summary>The orientation, scale, sampling and options of a transformed image source.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_TRANSFORMED_IMAGE_SOURCE_PROPERTIES
{
	internal D2D1_ORIENTATION orientation;
	internal float scaleX;
	internal float scaleY;
	internal D2D1_INTERPOLATION_MODE interpolationMode;
	internal D2D1_TRANSFORMED_IMAGE_SOURCE_OPTIONS options;
}

/// <summary>The caps, join, miter limit and dashes of a stroke style (Direct2D 1.0).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_STROKE_STYLE_PROPERTIES
{
	internal D2D1_CAP_STYLE startCap;
	internal D2D1_CAP_STYLE endCap;
	internal D2D1_CAP_STYLE dashCap;
	internal D2D1_LINE_JOIN lineJoin;
	internal float miterLimit;
	internal D2D1_DASH_STYLE dashStyle;
	internal float dashOffset;
}

/// <summary>The caps, join, miter limit, dashes and transform type of a stroke style (Direct2D 1.1).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_STROKE_STYLE_PROPERTIES1
{
	internal D2D1_CAP_STYLE startCap;
	internal D2D1_CAP_STYLE endCap;
	internal D2D1_CAP_STYLE dashCap;
	internal D2D1_LINE_JOIN lineJoin;
	internal float miterLimit;
	internal D2D1_DASH_STYLE dashStyle;
	internal float dashOffset;
	internal D2D1_STROKE_TRANSFORM_TYPE transformType;
}

/// <summary>A quadratic Bézier segment: control point and end point.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_QUADRATIC_BEZIER_SEGMENT
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point2;
}

/// <summary>An elliptical arc segment: end point, radii, rotation, sweep and size.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_ARC_SEGMENT
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_SIZE_F size;
	internal float rotationAngle;
	internal D2D1_SWEEP_DIRECTION sweepDirection;
	internal D2D1_ARC_SIZE arcSize;
}

/// <summary>A triangle of a tessellated mesh.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_TRIANGLE
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point1;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point2;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point3;
}

/// <summary>A point on a geometry with its tangent and where along the figure it lies.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_POINT_DESCRIPTION
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F unitTangentVector;
	internal uint endSegment;
	internal uint endFigure;
	internal float lengthToEndSegment;
}

/// <summary>Binds an effect property name to the functions that set and get it.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct D2D1_PROPERTY_BINDING
{
	internal global::Windows.Win32.Foundation.PCWSTR propertyName;
	internal delegate* unmanaged[Stdcall]<global::Windows.Win32.System.Com.IUnknown*, byte*, uint, global::Windows.Win32.Foundation.HRESULT> setFunction;
	internal delegate* unmanaged[Stdcall]<global::Windows.Win32.System.Com.IUnknown*, byte*, uint, uint*, global::Windows.Win32.Foundation.HRESULT> getFunction;
}

/// <summary>The antialias modes, tags and transform a drawing state block saves (Direct2D 1.0).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_DRAWING_STATE_DESCRIPTION
{
	internal D2D1_ANTIALIAS_MODE antialiasMode;
	internal D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode;
	internal ulong tag1;
	internal ulong tag2;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform;
}

/// <summary>The drawing state a Direct2D 1.1 state block saves, with primitive blend and unit mode.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_DRAWING_STATE_DESCRIPTION1
{
	internal D2D1_ANTIALIAS_MODE antialiasMode;
	internal D2D1_TEXT_ANTIALIAS_MODE textAntialiasMode;
	internal ulong tag1;
	internal ulong tag2;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform;
	internal D2D1_PRIMITIVE_BLEND primitiveBlend;
	internal D2D1_UNIT_MODE unitMode;
}

/// <summary>A colour space given by primaries, white point and gamma.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_SIMPLE_COLOR_PROFILE
{
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F redPrimary;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F greenPrimary;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F bluePrimary;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F whitePointXZ;
	internal D2D1_GAMMA1 gamma;
}

/// <summary>An effect input and the rectangle of it that is asked about.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct D2D1_EFFECT_INPUT_DESCRIPTION
{
	internal ID2D1Effect* effect;
	internal uint inputIndex;
	internal global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F inputRectangle;
}

/// <summary>The pitch and first byte of a bitmap's mapped memory.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct D2D1_MAPPED_RECT
{
	internal uint pitch;
	internal byte* bits;
}

/// <summary>An SVG length: a value and its unit.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_SVG_LENGTH
{
	internal float value;
	internal D2D1_SVG_LENGTH_UNITS units;
}

/// <summary>How a print control subsets fonts, rasterises and treats colour.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct D2D1_PRINT_CONTROL_PROPERTIES
{
	internal D2D1_PRINT_FONT_SUBSET_MODE fontSubset;
	internal float rasterDPI;
	internal D2D1_COLOR_SPACE colorSpace;
}
