namespace Windows.Win32.Graphics.DirectWrite;

/// <summary>How glyph advances are measured: ideal outlines or GDI-compatible.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_MEASURING_MODE
{
	DWRITE_MEASURING_MODE_NATURAL = 0,
	DWRITE_MEASURING_MODE_GDI_CLASSIC = 1,
	DWRITE_MEASURING_MODE_GDI_NATURAL = 2,
}

/// <summary>The weight (boldness) of a font, 1 to 999.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FONT_WEIGHT
{
	DWRITE_FONT_WEIGHT_THIN = 100,
	DWRITE_FONT_WEIGHT_EXTRA_LIGHT = 200,
	DWRITE_FONT_WEIGHT_ULTRA_LIGHT = 200,
	DWRITE_FONT_WEIGHT_LIGHT = 300,
	DWRITE_FONT_WEIGHT_SEMI_LIGHT = 350,
	DWRITE_FONT_WEIGHT_NORMAL = 400,
	DWRITE_FONT_WEIGHT_REGULAR = 400,
	DWRITE_FONT_WEIGHT_MEDIUM = 500,
	DWRITE_FONT_WEIGHT_DEMI_BOLD = 600,
	DWRITE_FONT_WEIGHT_SEMI_BOLD = 600,
	DWRITE_FONT_WEIGHT_BOLD = 700,
	DWRITE_FONT_WEIGHT_EXTRA_BOLD = 800,
	DWRITE_FONT_WEIGHT_ULTRA_BOLD = 800,
	DWRITE_FONT_WEIGHT_BLACK = 900,
	DWRITE_FONT_WEIGHT_HEAVY = 900,
	DWRITE_FONT_WEIGHT_EXTRA_BLACK = 950,
	DWRITE_FONT_WEIGHT_ULTRA_BLACK = 950,
}

/// <summary>Whether a font is upright, oblique or italic.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FONT_STYLE
{
	DWRITE_FONT_STYLE_NORMAL = 0,
	DWRITE_FONT_STYLE_OBLIQUE = 1,
	DWRITE_FONT_STYLE_ITALIC = 2,
}

/// <summary>How condensed or expanded a font is.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FONT_STRETCH
{
	DWRITE_FONT_STRETCH_UNDEFINED = 0,
	DWRITE_FONT_STRETCH_ULTRA_CONDENSED = 1,
	DWRITE_FONT_STRETCH_EXTRA_CONDENSED = 2,
	DWRITE_FONT_STRETCH_CONDENSED = 3,
	DWRITE_FONT_STRETCH_SEMI_CONDENSED = 4,
	DWRITE_FONT_STRETCH_NORMAL = 5,
	DWRITE_FONT_STRETCH_MEDIUM = 5,
	DWRITE_FONT_STRETCH_SEMI_EXPANDED = 6,
	DWRITE_FONT_STRETCH_EXPANDED = 7,
	DWRITE_FONT_STRETCH_EXTRA_EXPANDED = 8,
	DWRITE_FONT_STRETCH_ULTRA_EXPANDED = 9,
}

/// <summary>The bold or oblique simulation applied to a font face.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FONT_SIMULATIONS
{
	DWRITE_FONT_SIMULATIONS_NONE = 0,
	DWRITE_FONT_SIMULATIONS_BOLD = 1,
	DWRITE_FONT_SIMULATIONS_OBLIQUE = 2,
}

/// <summary>Where text that overflows its box is trimmed.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_TRIMMING_GRANULARITY
{
	DWRITE_TRIMMING_GRANULARITY_NONE = 0,
	DWRITE_TRIMMING_GRANULARITY_CHARACTER = 1,
	DWRITE_TRIMMING_GRANULARITY_WORD = 2,
}

/// <summary>How the distance between lines is set.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_LINE_SPACING_METHOD
{
	DWRITE_LINE_SPACING_METHOD_DEFAULT = 0,
	DWRITE_LINE_SPACING_METHOD_UNIFORM = 1,
	DWRITE_LINE_SPACING_METHOD_PROPORTIONAL = 2,
}

/// <summary>The kinds of glyph image data a font holds.</summary>
[global::System.Flags]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_GLYPH_IMAGE_FORMATS
{
	DWRITE_GLYPH_IMAGE_FORMATS_NONE = 0,
	DWRITE_GLYPH_IMAGE_FORMATS_TRUETYPE = 1,
	DWRITE_GLYPH_IMAGE_FORMATS_CFF = 2,
	DWRITE_GLYPH_IMAGE_FORMATS_COLR = 4,
	DWRITE_GLYPH_IMAGE_FORMATS_SVG = 8,
	DWRITE_GLYPH_IMAGE_FORMATS_PNG = 16,
	DWRITE_GLYPH_IMAGE_FORMATS_JPEG = 32,
	DWRITE_GLYPH_IMAGE_FORMATS_TIFF = 64,
	DWRITE_GLYPH_IMAGE_FORMATS_PREMULTIPLIED_B8G8R8A8 = 128,
}

/// <summary>How text wraps at the edge of its box.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_WORD_WRAPPING
{
	DWRITE_WORD_WRAPPING_WRAP = 0,
	DWRITE_WORD_WRAPPING_NO_WRAP = 1,
	DWRITE_WORD_WRAPPING_EMERGENCY_BREAK = 2,
	DWRITE_WORD_WRAPPING_WHOLE_WORD = 3,
	DWRITE_WORD_WRAPPING_CHARACTER = 4,
}

/// <summary>How text lines up along the reading direction.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_TEXT_ALIGNMENT
{
	DWRITE_TEXT_ALIGNMENT_LEADING = 0,
	DWRITE_TEXT_ALIGNMENT_TRAILING = 1,
	DWRITE_TEXT_ALIGNMENT_CENTER = 2,
	DWRITE_TEXT_ALIGNMENT_JUSTIFIED = 3,
}

/// <summary>How a paragraph lines up along the flow direction.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_PARAGRAPH_ALIGNMENT
{
	DWRITE_PARAGRAPH_ALIGNMENT_NEAR = 0,
	DWRITE_PARAGRAPH_ALIGNMENT_FAR = 1,
	DWRITE_PARAGRAPH_ALIGNMENT_CENTER = 2,
}

/// <summary>The direction characters are read in.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_READING_DIRECTION
{
	DWRITE_READING_DIRECTION_LEFT_TO_RIGHT = 0,
	DWRITE_READING_DIRECTION_RIGHT_TO_LEFT = 1,
	DWRITE_READING_DIRECTION_TOP_TO_BOTTOM = 2,
	DWRITE_READING_DIRECTION_BOTTOM_TO_TOP = 3,
}

/// <summary>The direction lines follow each other in.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FLOW_DIRECTION
{
	DWRITE_FLOW_DIRECTION_TOP_TO_BOTTOM = 0,
	DWRITE_FLOW_DIRECTION_BOTTOM_TO_TOP = 1,
	DWRITE_FLOW_DIRECTION_LEFT_TO_RIGHT = 2,
	DWRITE_FLOW_DIRECTION_RIGHT_TO_LEFT = 3,
}

/// <summary>How glyphs are rasterised.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_RENDERING_MODE
{
	DWRITE_RENDERING_MODE_DEFAULT = 0,
	DWRITE_RENDERING_MODE_ALIASED = 1,
	DWRITE_RENDERING_MODE_GDI_CLASSIC = 2,
	DWRITE_RENDERING_MODE_GDI_NATURAL = 3,
	DWRITE_RENDERING_MODE_NATURAL = 4,
	DWRITE_RENDERING_MODE_NATURAL_SYMMETRIC = 5,
	DWRITE_RENDERING_MODE_OUTLINE = 6,
}

/// <summary>The order of a display's subpixels.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_PIXEL_GEOMETRY
{
	DWRITE_PIXEL_GEOMETRY_FLAT = 0,
	DWRITE_PIXEL_GEOMETRY_RGB = 1,
	DWRITE_PIXEL_GEOMETRY_BGR = 2,
}

/// <summary>An OpenType feature tag (four characters, first in the low byte).</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FONT_FEATURE_TAG : uint
{
	DWRITE_FONT_FEATURE_TAG_DEFAULT = 0x746c6664,
	DWRITE_FONT_FEATURE_TAG_KERNING = 0x6e72656b,
	DWRITE_FONT_FEATURE_TAG_STANDARD_LIGATURES = 0x6167696c,
}

/// <summary>Which informational string of a font is asked for.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_INFORMATIONAL_STRING_ID
{
	DWRITE_INFORMATIONAL_STRING_ID_NONE = 0,
	DWRITE_INFORMATIONAL_STRING_ID_COPYRIGHT_NOTICE = 1,
	DWRITE_INFORMATIONAL_STRING_ID_VERSION_STRINGS = 2,
	DWRITE_INFORMATIONAL_STRING_ID_TRADEMARK = 3,
	DWRITE_INFORMATIONAL_STRING_ID_MANUFACTURER = 4,
	DWRITE_INFORMATIONAL_STRING_ID_DESIGNER = 5,
	DWRITE_INFORMATIONAL_STRING_ID_DESIGNER_URL = 6,
	DWRITE_INFORMATIONAL_STRING_ID_DESCRIPTION = 7,
	DWRITE_INFORMATIONAL_STRING_ID_FONT_VENDOR_URL = 8,
	DWRITE_INFORMATIONAL_STRING_ID_LICENSE_DESCRIPTION = 9,
	DWRITE_INFORMATIONAL_STRING_ID_LICENSE_INFO_URL = 10,
	DWRITE_INFORMATIONAL_STRING_ID_WIN32_FAMILY_NAMES = 11,
	DWRITE_INFORMATIONAL_STRING_ID_WIN32_SUBFAMILY_NAMES = 12,
	DWRITE_INFORMATIONAL_STRING_ID_PREFERRED_FAMILY_NAMES = 13,
	DWRITE_INFORMATIONAL_STRING_ID_PREFERRED_SUBFAMILY_NAMES = 14,
	DWRITE_INFORMATIONAL_STRING_ID_SAMPLE_TEXT = 15,
	DWRITE_INFORMATIONAL_STRING_ID_FULL_NAME = 16,
	DWRITE_INFORMATIONAL_STRING_ID_POSTSCRIPT_NAME = 17,
	DWRITE_INFORMATIONAL_STRING_ID_POSTSCRIPT_CID_NAME = 18,
}

/// <summary>The file format of a font face.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FONT_FACE_TYPE
{
	DWRITE_FONT_FACE_TYPE_CFF = 0,
	DWRITE_FONT_FACE_TYPE_TRUETYPE = 1,
	DWRITE_FONT_FACE_TYPE_OPENTYPE_COLLECTION = 2,
	DWRITE_FONT_FACE_TYPE_TYPE1 = 3,
	DWRITE_FONT_FACE_TYPE_VECTOR = 4,
	DWRITE_FONT_FACE_TYPE_BITMAP = 5,
	DWRITE_FONT_FACE_TYPE_UNKNOWN = 6,
	DWRITE_FONT_FACE_TYPE_RAW_CFF = 7,
}

/// <summary>The file format of a font file.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_FONT_FILE_TYPE
{
	DWRITE_FONT_FILE_TYPE_UNKNOWN = 0,
	DWRITE_FONT_FILE_TYPE_CFF = 1,
	DWRITE_FONT_FILE_TYPE_TRUETYPE = 2,
	DWRITE_FONT_FILE_TYPE_OPENTYPE_COLLECTION = 3,
	DWRITE_FONT_FILE_TYPE_TYPE1_PFM = 4,
	DWRITE_FONT_FILE_TYPE_TYPE1_PFB = 5,
	DWRITE_FONT_FILE_TYPE_VECTOR = 6,
	DWRITE_FONT_FILE_TYPE_BITMAP = 7,
}

/// <summary>Whether a line may break before or after an inline object.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal enum DWRITE_BREAK_CONDITION
{
	DWRITE_BREAK_CONDITION_NEUTRAL = 0,
	DWRITE_BREAK_CONDITION_CAN_BREAK = 1,
	DWRITE_BREAK_CONDITION_MAY_NOT_BREAK = 2,
	DWRITE_BREAK_CONDITION_MUST_BREAK = 3,
}

/// <summary>A run of text: first character and length.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_TEXT_RANGE
{
	internal uint startPosition;
	internal uint length;
}

/// <summary>How far a glyph is moved from its default position.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_GLYPH_OFFSET
{
	internal float advanceOffset;
	internal float ascenderOffset;
}

/// <summary>A run of glyphs of one font face at one size.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct DWRITE_GLYPH_RUN
{
	internal IDWriteFontFace* fontFace;
	internal float fontEmSize;
	internal uint glyphCount;
	internal ushort* glyphIndices;
	internal float* glyphAdvances;
	internal DWRITE_GLYPH_OFFSET* glyphOffsets;
	internal global::Windows.Win32.Foundation.BOOL isSideways;
	internal uint bidiLevel;
}

/// <summary>The text behind a glyph run: locale, characters and cluster map.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct DWRITE_GLYPH_RUN_DESCRIPTION
{
	internal global::Windows.Win32.Foundation.PCWSTR localeName;
	internal global::Windows.Win32.Foundation.PCWSTR @string;
	internal uint stringLength;
	internal ushort* clusterMap;
	internal uint textPosition;
}

/// <summary>Where overflowing text is trimmed and at which delimiter.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_TRIMMING
{
	internal DWRITE_TRIMMING_GRANULARITY granularity;
	internal uint delimiter;
	internal uint delimiterCount;
}

/// <summary>A 2D affine transform for text.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_MATRIX
{
	internal float m11;
	internal float m12;
	internal float m21;
	internal float m22;
	internal float dx;
	internal float dy;
}

/// <summary>Where a hit-tested range of text lies.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_HIT_TEST_METRICS
{
	internal uint textPosition;
	internal uint length;
	internal float left;
	internal float top;
	internal float width;
	internal float height;
	internal uint bidiLevel;
	internal global::Windows.Win32.Foundation.BOOL isText;
	internal global::Windows.Win32.Foundation.BOOL isTrimmed;
}

/// <summary>A font's overall metrics in design units.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_FONT_METRICS
{
	internal ushort designUnitsPerEm;
	internal ushort ascent;
	internal ushort descent;
	internal short lineGap;
	internal ushort capHeight;
	internal ushort xHeight;
	internal short underlinePosition;
	internal ushort underlineThickness;
	internal short strikethroughPosition;
	internal ushort strikethroughThickness;
}

/// <summary>One glyph's metrics in design units.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_GLYPH_METRICS
{
	internal int leftSideBearing;
	internal uint advanceWidth;
	internal int rightSideBearing;
	internal int topSideBearing;
	internal uint advanceHeight;
	internal int bottomSideBearing;
	internal int verticalOriginY;
}

/// <summary>An OpenType feature and its parameter.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_FONT_FEATURE
{
	internal DWRITE_FONT_FEATURE_TAG nameTag;
	internal uint parameter;
}

/// <summary>How far ink reaches beyond the layout box on each side.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_OVERHANG_METRICS
{
	internal float left;
	internal float top;
	internal float right;
	internal float bottom;
}

/// <summary>An underline to draw: size, place, direction and locale.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct DWRITE_UNDERLINE
{
	internal float width;
	internal float thickness;
	internal float offset;
	internal float runHeight;
	internal DWRITE_READING_DIRECTION readingDirection;
	internal DWRITE_FLOW_DIRECTION flowDirection;
	internal global::Windows.Win32.Foundation.PCWSTR localeName;
	internal DWRITE_MEASURING_MODE measuringMode;
}

/// <summary>A strikethrough to draw: size, place, direction and locale.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct DWRITE_STRIKETHROUGH
{
	internal float width;
	internal float thickness;
	internal float offset;
	internal DWRITE_READING_DIRECTION readingDirection;
	internal DWRITE_FLOW_DIRECTION flowDirection;
	internal global::Windows.Win32.Foundation.PCWSTR localeName;
	internal DWRITE_MEASURING_MODE measuringMode;
}

/// <summary>The measured size of a laid-out text.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_TEXT_METRICS
{
	internal float left;
	internal float top;
	internal float width;
	internal float widthIncludingTrailingWhitespace;
	internal float height;
	internal float layoutWidth;
	internal float layoutHeight;
	internal uint maxBidiReorderingDepth;
	internal uint lineCount;
}

/// <summary>The measured size of one line of laid-out text.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_LINE_METRICS
{
	internal uint length;
	internal uint trailingWhitespaceLength;
	internal uint newlineLength;
	internal float height;
	internal float baseline;
	internal global::Windows.Win32.Foundation.BOOL isTrimmed;
}

/// <summary>The size and baseline of an inline object.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct DWRITE_INLINE_OBJECT_METRICS
{
	internal float width;
	internal float height;
	internal float baseline;
	internal global::Windows.Win32.Foundation.BOOL supportsSideways;
}
