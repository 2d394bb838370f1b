namespace Windows.Win32.Graphics.Direct2D;

/// <summary>How the edges of geometry are antialiased.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_ANTIALIAS_MODE
{
	D2D1_ANTIALIAS_MODE_PER_PRIMITIVE = 0,
	D2D1_ANTIALIAS_MODE_ALIASED = 1,
}

/// <summary>How a brush paints outside its source area.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_EXTEND_MODE
{
	D2D1_EXTEND_MODE_CLAMP = 0,
	D2D1_EXTEND_MODE_WRAP = 1,
	D2D1_EXTEND_MODE_MIRROR = 2,
}

/// <summary>Whether text is snapped to pixels, clipped to its layout box, drawn with colour fonts.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_DRAW_TEXT_OPTIONS
{
	D2D1_DRAW_TEXT_OPTIONS_NONE = 0,
	D2D1_DRAW_TEXT_OPTIONS_NO_SNAP = 1,
	D2D1_DRAW_TEXT_OPTIONS_CLIP = 2,
	D2D1_DRAW_TEXT_OPTIONS_ENABLE_COLOR_FONT = 4,
	D2D1_DRAW_TEXT_OPTIONS_DISABLE_COLOR_BITMAP_SNAPPING = 8,
}

/// <summary>The colour space a colour or bitmap is interpreted in.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_COLOR_SPACE
{
	D2D1_COLOR_SPACE_CUSTOM = 0,
	D2D1_COLOR_SPACE_SRGB = 1,
	D2D1_COLOR_SPACE_SCRGB = 2,
}

/// <summary>The type of an effect property value.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_PROPERTY_TYPE
{
	D2D1_PROPERTY_TYPE_UNKNOWN = 0,
	D2D1_PROPERTY_TYPE_STRING = 1,
	D2D1_PROPERTY_TYPE_BOOL = 2,
	D2D1_PROPERTY_TYPE_UINT32 = 3,
	D2D1_PROPERTY_TYPE_INT32 = 4,
	D2D1_PROPERTY_TYPE_FLOAT = 5,
	D2D1_PROPERTY_TYPE_VECTOR2 = 6,
	D2D1_PROPERTY_TYPE_VECTOR3 = 7,
	D2D1_PROPERTY_TYPE_VECTOR4 = 8,
	D2D1_PROPERTY_TYPE_BLOB = 9,
	D2D1_PROPERTY_TYPE_IUNKNOWN = 10,
	D2D1_PROPERTY_TYPE_ENUM = 11,
	D2D1_PROPERTY_TYPE_ARRAY = 12,
	D2D1_PROPERTY_TYPE_CLSID = 13,
	D2D1_PROPERTY_TYPE_MATRIX_3X2 = 14,
	D2D1_PROPERTY_TYPE_MATRIX_4X3 = 15,
	D2D1_PROPERTY_TYPE_MATRIX_4X4 = 16,
	D2D1_PROPERTY_TYPE_MATRIX_5X4 = 17,
	D2D1_PROPERTY_TYPE_COLOR_CONTEXT = 18,
}

/// <summary>How text and glyph edges are antialiased.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_TEXT_ANTIALIAS_MODE
{
	D2D1_TEXT_ANTIALIAS_MODE_DEFAULT = 0,
	D2D1_TEXT_ANTIALIAS_MODE_CLEARTYPE = 1,
	D2D1_TEXT_ANTIALIAS_MODE_GRAYSCALE = 2,
	D2D1_TEXT_ANTIALIAS_MODE_ALIASED = 3,
}

/// <summary>The gamma space in which gradient stops are interpolated.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_GAMMA
{
	D2D1_GAMMA_2_2 = 0,
	D2D1_GAMMA_1_0 = 1,
}

/// <summary>The gamma curve of a simple colour profile.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_GAMMA1
{
	D2D1_GAMMA1_G22 = 0,
	D2D1_GAMMA1_G10 = 1,
	D2D1_GAMMA1_G2084 = 2,
}

/// <summary>The precision of the intermediate buffers a device context renders through.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_BUFFER_PRECISION
{
	D2D1_BUFFER_PRECISION_UNKNOWN = 0,
	D2D1_BUFFER_PRECISION_8BPC_UNORM = 1,
	D2D1_BUFFER_PRECISION_8BPC_UNORM_SRGB = 2,
	D2D1_BUFFER_PRECISION_16BPC_UNORM = 3,
	D2D1_BUFFER_PRECISION_16BPC_FLOAT = 4,
	D2D1_BUFFER_PRECISION_32BPC_FLOAT = 5,
}

/// <summary>How images are sampled when scaled or rotated.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_INTERPOLATION_MODE
{
	D2D1_INTERPOLATION_MODE_NEAREST_NEIGHBOR = 0,
	D2D1_INTERPOLATION_MODE_LINEAR = 1,
	D2D1_INTERPOLATION_MODE_CUBIC = 2,
	D2D1_INTERPOLATION_MODE_MULTI_SAMPLE_LINEAR = 3,
	D2D1_INTERPOLATION_MODE_ANISOTROPIC = 4,
	D2D1_INTERPOLATION_MODE_HIGH_QUALITY_CUBIC = 5,
}

/// <summary>How bitmaps are sampled when drawn scaled (the Direct2D 1.0 set).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_BITMAP_INTERPOLATION_MODE
{
	D2D1_BITMAP_INTERPOLATION_MODE_NEAREST_NEIGHBOR = 0,
	D2D1_BITMAP_INTERPOLATION_MODE_LINEAR = 1,
}

/// <summary>What an opacity mask holds, so it is antialiased to suit.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_OPACITY_MASK_CONTENT
{
	D2D1_OPACITY_MASK_CONTENT_GRAPHICS = 0,
	D2D1_OPACITY_MASK_CONTENT_TEXT_NATURAL = 1,
	D2D1_OPACITY_MASK_CONTENT_TEXT_GDI_COMPATIBLE = 2,
}

/// <summary>Whether a compatible render target can hand out a GDI device context.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS
{
	D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS_NONE = 0,
	D2D1_COMPATIBLE_RENDER_TARGET_OPTIONS_GDI_COMPATIBLE = 1,
}

/// <summary>Whether drawing coordinates are device-independent pixels or pixels.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_UNIT_MODE
{
	D2D1_UNIT_MODE_DIPS = 0,
	D2D1_UNIT_MODE_PIXELS = 1,
}

/// <summary>How primitives are blended into the target.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_PRIMITIVE_BLEND
{
	D2D1_PRIMITIVE_BLEND_SOURCE_OVER = 0,
	D2D1_PRIMITIVE_BLEND_COPY = 1,
	D2D1_PRIMITIVE_BLEND_MIN = 2,
	D2D1_PRIMITIVE_BLEND_ADD = 3,
	D2D1_PRIMITIVE_BLEND_MAX = 4,
}

/// <summary>Whether a simplified geometry keeps cubic curves or only lines.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_GEOMETRY_SIMPLIFICATION_OPTION
{
	D2D1_GEOMETRY_SIMPLIFICATION_OPTION_CUBICS_AND_LINES = 0,
	D2D1_GEOMETRY_SIMPLIFICATION_OPTION_LINES = 1,
}

/// <summary>How two geometries lie relative to each other.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_GEOMETRY_RELATION
{
	D2D1_GEOMETRY_RELATION_UNKNOWN = 0,
	D2D1_GEOMETRY_RELATION_DISJOINT = 1,
	D2D1_GEOMETRY_RELATION_IS_CONTAINED = 2,
	D2D1_GEOMETRY_RELATION_CONTAINS = 3,
	D2D1_GEOMETRY_RELATION_OVERLAP = 4,
}

/// <summary>How two geometries are combined.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_COMBINE_MODE
{
	D2D1_COMBINE_MODE_UNION = 0,
	D2D1_COMBINE_MODE_INTERSECT = 1,
	D2D1_COMBINE_MODE_XOR = 2,
	D2D1_COMBINE_MODE_EXCLUDE = 3,
}

/// <summary>The shape at the end of a line or dash.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_CAP_STYLE
{
	D2D1_CAP_STYLE_FLAT = 0,
	D2D1_CAP_STYLE_SQUARE = 1,
	D2D1_CAP_STYLE_ROUND = 2,
	D2D1_CAP_STYLE_TRIANGLE = 3,
}

/// <summary>The shape where two stroked segments meet.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_LINE_JOIN
{
	D2D1_LINE_JOIN_MITER = 0,
	D2D1_LINE_JOIN_BEVEL = 1,
	D2D1_LINE_JOIN_ROUND = 2,
	D2D1_LINE_JOIN_MITER_OR_BEVEL = 3,
}

/// <summary>The dash pattern of a stroke.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_DASH_STYLE
{
	D2D1_DASH_STYLE_SOLID = 0,
	D2D1_DASH_STYLE_DASH = 1,
	D2D1_DASH_STYLE_DOT = 2,
	D2D1_DASH_STYLE_DASH_DOT = 3,
	D2D1_DASH_STYLE_DASH_DOT_DOT = 4,
	D2D1_DASH_STYLE_CUSTOM = 5,
}

/// <summary>Whether a stroke's width follows the world transform.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_STROKE_TRANSFORM_TYPE
{
	D2D1_STROKE_TRANSFORM_TYPE_NORMAL = 0,
	D2D1_STROKE_TRANSFORM_TYPE_FIXED = 1,
	D2D1_STROKE_TRANSFORM_TYPE_HAIRLINE = 2,
}

/// <summary>Whether gradient colours are interpolated straight or premultiplied.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_COLOR_INTERPOLATION_MODE
{
	D2D1_COLOR_INTERPOLATION_MODE_STRAIGHT = 0,
	D2D1_COLOR_INTERPOLATION_MODE_PREMULTIPLIED = 1,
}

/// <summary>Whether an SVG string attribute is general text or an element id.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_SVG_ATTRIBUTE_STRING_TYPE
{
	D2D1_SVG_ATTRIBUTE_STRING_TYPE_SVG = 0,
	D2D1_SVG_ATTRIBUTE_STRING_TYPE_ID = 1,
}

/// <summary>The plain-data type of an SVG attribute value.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_SVG_ATTRIBUTE_POD_TYPE
{
	D2D1_SVG_ATTRIBUTE_POD_TYPE_FLOAT = 0,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_COLOR = 1,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_FILL_MODE = 2,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_DISPLAY = 3,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_OVERFLOW = 4,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_LINE_CAP = 5,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_LINE_JOIN = 6,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_VISIBILITY = 7,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_MATRIX = 8,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_UNIT_TYPE = 9,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_EXTEND_MODE = 10,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_PRESERVE_ASPECT_RATIO = 11,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_VIEWBOX = 12,
	D2D1_SVG_ATTRIBUTE_POD_TYPE_LENGTH = 13,
}

/// <summary>What an SVG fill or stroke paint holds.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_SVG_PAINT_TYPE
{
	D2D1_SVG_PAINT_TYPE_NONE = 0,
	D2D1_SVG_PAINT_TYPE_COLOR = 1,
	D2D1_SVG_PAINT_TYPE_CURRENT_COLOR = 2,
	D2D1_SVG_PAINT_TYPE_URI = 3,
	D2D1_SVG_PAINT_TYPE_URI_NONE = 4,
	D2D1_SVG_PAINT_TYPE_URI_COLOR = 5,
	D2D1_SVG_PAINT_TYPE_URI_CURRENT_COLOR = 6,
}

/// <summary>Whether an SVG length is a number or a percentage.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_SVG_LENGTH_UNITS
{
	D2D1_SVG_LENGTH_UNITS_NUMBER = 0,
	D2D1_SVG_LENGTH_UNITS_PERCENTAGE = 1,
}

/// <summary>One command of SVG path data.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_SVG_PATH_COMMAND
{
	D2D1_SVG_PATH_COMMAND_ARC_ABSOLUTE = 0,
	D2D1_SVG_PATH_COMMAND_ARC_RELATIVE = 1,
	D2D1_SVG_PATH_COMMAND_CLOSE_PATH = 2,
	D2D1_SVG_PATH_COMMAND_CUBIC_ABSOLUTE = 3,
	D2D1_SVG_PATH_COMMAND_CUBIC_RELATIVE = 4,
	D2D1_SVG_PATH_COMMAND_CUBIC_SMOOTH_ABSOLUTE = 5,
	D2D1_SVG_PATH_COMMAND_CUBIC_SMOOTH_RELATIVE = 6,
	D2D1_SVG_PATH_COMMAND_HORIZONTAL_ABSOLUTE = 7,
	D2D1_SVG_PATH_COMMAND_HORIZONTAL_RELATIVE = 8,
	D2D1_SVG_PATH_COMMAND_LINE_ABSOLUTE = 9,
	D2D1_SVG_PATH_COMMAND_LINE_RELATIVE = 10,
	D2D1_SVG_PATH_COMMAND_MOVE_ABSOLUTE = 11,
	D2D1_SVG_PATH_COMMAND_MOVE_RELATIVE = 12,
	D2D1_SVG_PATH_COMMAND_QUADRADIC_ABSOLUTE = 13,
	D2D1_SVG_PATH_COMMAND_QUADRADIC_RELATIVE = 14,
	D2D1_SVG_PATH_COMMAND_QUADRADIC_SMOOTH_ABSOLUTE = 15,
	D2D1_SVG_PATH_COMMAND_QUADRADIC_SMOOTH_RELATIVE = 16,
	D2D1_SVG_PATH_COMMAND_VERTICAL_ABSOLUTE = 17,
	D2D1_SVG_PATH_COMMAND_VERTICAL_RELATIVE = 18,
}

/// <summary>Whether colour bitmap glyphs are snapped to pixels.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION
{
	D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION_DEFAULT = 0,
	D2D1_COLOR_BITMAP_GLYPH_SNAP_OPTION_DISABLE = 1,
}

/// <summary>The shape of an ink pen's nib.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_INK_NIB_SHAPE
{
	D2D1_INK_NIB_SHAPE_ROUND = 0,
	D2D1_INK_NIB_SHAPE_SQUARE = 1,
}

/// <summary>How sprites of a sprite batch are sampled.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_SPRITE_OPTIONS
{
	D2D1_SPRITE_OPTIONS_NONE = 0,
	D2D1_SPRITE_OPTIONS_CLAMP_TO_SOURCE_RECTANGLE = 1,
}

/// <summary>How an image source created from WIC keeps its pixels.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_IMAGE_SOURCE_LOADING_OPTIONS
{
	D2D1_IMAGE_SOURCE_LOADING_OPTIONS_NONE = 0,
	D2D1_IMAGE_SOURCE_LOADING_OPTIONS_RELEASE_SOURCE = 1,
	D2D1_IMAGE_SOURCE_LOADING_OPTIONS_CACHE_ON_DEMAND = 2,
}

/// <summary>How an image source created from DXGI surfaces converts them.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS
{
	D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS_NONE = 0,
	D2D1_IMAGE_SOURCE_FROM_DXGI_OPTIONS_LOW_QUALITY_PRIMARY_CONVERSION = 1,
}

/// <summary>Whether a window render target's window is hidden.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_WINDOW_STATE
{
	D2D1_WINDOW_STATE_NONE = 0,
	D2D1_WINDOW_STATE_OCCLUDED = 1,
}

/// <summary>Options for a new device context.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_DEVICE_CONTEXT_OPTIONS
{
	D2D1_DEVICE_CONTEXT_OPTIONS_NONE = 0,
	D2D1_DEVICE_CONTEXT_OPTIONS_ENABLE_MULTITHREADED_OPTIMIZATIONS = 1,
}

/// <summary>How a colour context describes its colour space.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_COLOR_CONTEXT_TYPE
{
	D2D1_COLOR_CONTEXT_TYPE_ICC = 0,
	D2D1_COLOR_CONTEXT_TYPE_SIMPLE = 1,
	D2D1_COLOR_CONTEXT_TYPE_DXGI = 2,
}

/// <summary>How a bitmap's memory is mapped for the CPU.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_MAP_OPTIONS
{
	D2D1_MAP_OPTIONS_NONE = 0,
	D2D1_MAP_OPTIONS_READ = 1,
	D2D1_MAP_OPTIONS_WRITE = 2,
	D2D1_MAP_OPTIONS_DISCARD = 4,
}

/// <summary>Whether a render target draws in hardware, software or either.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_RENDER_TARGET_TYPE
{
	D2D1_RENDER_TARGET_TYPE_DEFAULT = 0,
	D2D1_RENDER_TARGET_TYPE_SOFTWARE = 1,
	D2D1_RENDER_TARGET_TYPE_HARDWARE = 2,
}

/// <summary>How a render target is used with GDI and remoting.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_RENDER_TARGET_USAGE
{
	D2D1_RENDER_TARGET_USAGE_NONE = 0,
	D2D1_RENDER_TARGET_USAGE_FORCE_BITMAP_REMOTING = 1,
	D2D1_RENDER_TARGET_USAGE_GDI_COMPATIBLE = 2,
}

/// <summary>The least Direct3D feature level a hardware render target needs.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_FEATURE_LEVEL
{
	D2D1_FEATURE_LEVEL_DEFAULT = 0,
	D2D1_FEATURE_LEVEL_9 = 37120,
	D2D1_FEATURE_LEVEL_10 = 40960,
}

/// <summary>How a window render target presents.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_PRESENT_OPTIONS
{
	D2D1_PRESENT_OPTIONS_NONE = 0,
	D2D1_PRESENT_OPTIONS_RETAIN_CONTENTS = 1,
	D2D1_PRESENT_OPTIONS_IMMEDIATELY = 2,
}

/// <summary>Options for a layer (Direct2D 1.0).</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_LAYER_OPTIONS
{
	D2D1_LAYER_OPTIONS_NONE = 0,
	D2D1_LAYER_OPTIONS_INITIALIZE_FOR_CLEARTYPE = 1,
}

/// <summary>Options for a layer (Direct2D 1.1).</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_LAYER_OPTIONS1
{
	D2D1_LAYER_OPTIONS1_NONE = 0,
	D2D1_LAYER_OPTIONS1_INITIALIZE_FROM_BACKGROUND = 1,
	D2D1_LAYER_OPTIONS1_IGNORE_ALPHA = 2,
}

/// <summary>How a bitmap may be used: as a target, by the CPU, with GDI.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_BITMAP_OPTIONS
{
	D2D1_BITMAP_OPTIONS_NONE = 0,
	D2D1_BITMAP_OPTIONS_TARGET = 1,
	D2D1_BITMAP_OPTIONS_CANNOT_DRAW = 2,
	D2D1_BITMAP_OPTIONS_CPU_READ = 4,
	D2D1_BITMAP_OPTIONS_GDI_COMPATIBLE = 8,
}

/// <summary>Whether an arc is the smaller or larger of the two possible.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_ARC_SIZE
{
	D2D1_ARC_SIZE_SMALL = 0,
	D2D1_ARC_SIZE_LARGE = 1,
}

/// <summary>The direction in which an arc is swept.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_SWEEP_DIRECTION
{
	D2D1_SWEEP_DIRECTION_COUNTER_CLOCKWISE = 0,
	D2D1_SWEEP_DIRECTION_CLOCKWISE = 1,
}

/// <summary>How an edge of a gradient mesh patch is antialiased.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_PATCH_EDGE_MODE
{
	D2D1_PATCH_EDGE_MODE_ALIASED = 0,
	D2D1_PATCH_EDGE_MODE_ANTIALIASED = 1,
	D2D1_PATCH_EDGE_MODE_ALIASED_INFLATED = 2,
}

/// <summary>The orientation (flip and rotation) applied to a transformed image source.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_ORIENTATION
{
	D2D1_ORIENTATION_DEFAULT = 1,
	D2D1_ORIENTATION_FLIP_HORIZONTAL = 2,
	D2D1_ORIENTATION_ROTATE_CLOCKWISE180 = 3,
	D2D1_ORIENTATION_ROTATE_CLOCKWISE180_FLIP_HORIZONTAL = 4,
	D2D1_ORIENTATION_ROTATE_CLOCKWISE90_FLIP_HORIZONTAL = 5,
	D2D1_ORIENTATION_ROTATE_CLOCKWISE270 = 6,
	D2D1_ORIENTATION_ROTATE_CLOCKWISE270_FLIP_HORIZONTAL = 7,
	D2D1_ORIENTATION_ROTATE_CLOCKWISE90 = 8,
}

/// <summary>Options for a transformed image source.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_TRANSFORMED_IMAGE_SOURCE_OPTIONS
{
	D2D1_TRANSFORMED_IMAGE_SOURCE_OPTIONS_NONE = 0,
	D2D1_TRANSFORMED_IMAGE_SOURCE_OPTIONS_DISABLE_DPI_SCALE = 1,
}

/// <summary>How fonts are subset when printing.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum D2D1_PRINT_FONT_SUBSET_MODE
{
	D2D1_PRINT_FONT_SUBSET_MODE_DEFAULT = 0,
	D2D1_PRINT_FONT_SUBSET_MODE_EACHPAGE = 1,
	D2D1_PRINT_FONT_SUBSET_MODE_NONE = 2,
}
