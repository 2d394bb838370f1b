using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.DirectWrite;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.Graphics.Imaging;
using Windows.Win32.System.Com;
using Guid = global::System.Guid;
using Unsafe = global::System.Runtime.CompilerServices.Unsafe;

namespace Windows.Win32.Graphics.DirectWrite;

// The pointer forms of the methods: each calls its slot of the native method table, with the
// object itself as the first argument. The managed overloads (in, out, spans, strings) in the
// other files pin their arguments and forward to these.

internal unsafe partial struct IDWriteFont
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteFont*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteFont*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 9 (GetInformationalStrings_10) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetInformationalStrings(global::Windows.Win32.Graphics.DirectWrite.DWRITE_INFORMATIONAL_STRING_ID informationalStringID, IDWriteLocalizedStrings** informationalStrings, global::Windows.Win32.Foundation.BOOL* exists) => ((delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_INFORMATIONAL_STRING_ID, IDWriteLocalizedStrings**, global::Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.HRESULT>)lpVtbl[9])((IDWriteFont*)Unsafe.AsPointer(ref this), informationalStringID, informationalStrings, exists);

	/// <summary>Calls slot 11 (GetMetrics_12) of the native method table.</summary>
	internal unsafe void GetMetrics(global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS* fontMetrics) => ((delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS*, void>)lpVtbl[11])((IDWriteFont*)Unsafe.AsPointer(ref this), fontMetrics);

	/// <summary>Calls slot 12 (HasCharacter_13) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT HasCharacter(uint unicodeValue, global::Windows.Win32.Foundation.BOOL* exists) => ((delegate* unmanaged[Stdcall]<IDWriteFont*, uint, global::Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.HRESULT>)lpVtbl[12])((IDWriteFont*)Unsafe.AsPointer(ref this), unicodeValue, exists);
}

internal unsafe partial struct IDWriteFontCollection
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteFontCollection*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteFontCollection*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (FindFamilyName_6) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT FindFamilyName(global::Windows.Win32.Foundation.PCWSTR familyName, uint* index, global::Windows.Win32.Foundation.BOOL* exists) => ((delegate* unmanaged[Stdcall]<IDWriteFontCollection*, global::Windows.Win32.Foundation.PCWSTR, uint*, global::Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.HRESULT>)lpVtbl[5])((IDWriteFontCollection*)Unsafe.AsPointer(ref this), familyName, index, exists);
}

internal unsafe partial struct IDWriteFontFace
{
	/// <summary>Calls slot 0 (QueryInterface12) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteFontFace*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (GetFiles2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetFiles(uint* numberOfFiles, IDWriteFontFile** fontFiles) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint*, IDWriteFontFile**, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[4])((IDWriteFontFace*)Unsafe.AsPointer(ref this), numberOfFiles, fontFiles);

	/// <summary>Calls slot 8 (GetMetrics2) of the native method table.</summary>
	internal unsafe void GetMetrics(DWRITE_FONT_METRICS* fontFaceMetrics) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, DWRITE_FONT_METRICS*, void>)lpVtbl[8])((IDWriteFontFace*)Unsafe.AsPointer(ref this), fontFaceMetrics);

	/// <summary>Calls slot 10 (GetDesignGlyphMetrics2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetDesignGlyphMetrics(ushort* glyphIndices, uint glyphCount, DWRITE_GLYPH_METRICS* glyphMetrics, global::Windows.Win32.Foundation.BOOL isSideways) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, ushort*, uint, DWRITE_GLYPH_METRICS*, global::Windows.Win32.Foundation.BOOL, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[10])((IDWriteFontFace*)Unsafe.AsPointer(ref this), glyphIndices, glyphCount, glyphMetrics, isSideways);

	/// <summary>Calls slot 11 (GetGlyphIndices2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetGlyphIndices(uint* codePoints, uint codePointCount, ushort* glyphIndices) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint*, uint, ushort*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[11])((IDWriteFontFace*)Unsafe.AsPointer(ref this), codePoints, codePointCount, glyphIndices);

	/// <summary>Calls slot 12 (TryGetFontTable2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT TryGetFontTable(uint openTypeTableTag, void** tableData, uint* tableSize, void** tableContext, global::Windows.Win32.Foundation.BOOL* exists) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, uint, void**, uint*, void**, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[12])((IDWriteFontFace*)Unsafe.AsPointer(ref this), openTypeTableTag, tableData, tableSize, tableContext, exists);

	/// <summary>Calls slot 14 (GetGlyphRunOutline2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetGlyphRunOutline(float emSize, ushort* glyphIndices, float* glyphAdvances, DWRITE_GLYPH_OFFSET* glyphOffsets, uint glyphCount, global::Windows.Win32.Foundation.BOOL isSideways, global::Windows.Win32.Foundation.BOOL isRightToLeft, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, float, ushort*, float*, DWRITE_GLYPH_OFFSET*, uint, global::Windows.Win32.Foundation.BOOL, global::Windows.Win32.Foundation.BOOL, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[14])((IDWriteFontFace*)Unsafe.AsPointer(ref this), emSize, glyphIndices, glyphAdvances, glyphOffsets, glyphCount, isSideways, isRightToLeft, geometrySink);

	/// <summary>Calls slot 15 (GetRecommendedRenderingMode2) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetRecommendedRenderingMode(float emSize, float pixelsPerDip, DWRITE_MEASURING_MODE measuringMode, IDWriteRenderingParams* renderingParams, DWRITE_RENDERING_MODE* renderingMode) => ((delegate* unmanaged[Stdcall]<IDWriteFontFace*, float, float, DWRITE_MEASURING_MODE, IDWriteRenderingParams*, DWRITE_RENDERING_MODE*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[15])((IDWriteFontFace*)Unsafe.AsPointer(ref this), emSize, pixelsPerDip, measuringMode, renderingParams, renderingMode);
}

internal unsafe partial struct IDWriteFontFamily
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteFontFamily*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteFontFamily*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct IDWriteFontFileLoader
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteFontFileLoader*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteFontFileLoader*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct IDWriteFontFileStream
{
	/// <summary>Calls slot 0 (QueryInterface_1) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteFontFileStream*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 3 (ReadFileFragment_4) of the native method table.</summary>
	internal unsafe HRESULT ReadFileFragment(void** @fragmentStart, ulong @fileOffset, ulong @fragmentSize, void** @fragmentContext) => ((delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, void**, ulong, ulong, void**, HRESULT>)lpVtbl[3])((IDWriteFontFileStream*)Unsafe.AsPointer(ref this), @fragmentStart, @fileOffset, @fragmentSize, @fragmentContext);

	/// <summary>Calls slot 5 (GetFileSize_6) of the native method table.</summary>
	internal unsafe HRESULT GetFileSize(ulong* @fileSize) => ((delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, ulong*, HRESULT>)lpVtbl[5])((IDWriteFontFileStream*)Unsafe.AsPointer(ref this), @fileSize);

	/// <summary>Calls slot 6 (GetLastWriteTime_7) of the native method table.</summary>
	internal unsafe HRESULT GetLastWriteTime(ulong* @lastWriteTime) => ((delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, ulong*, HRESULT>)lpVtbl[6])((IDWriteFontFileStream*)Unsafe.AsPointer(ref this), @lastWriteTime);
}

internal unsafe partial struct IDWriteFontList
{
	/// <summary>Calls slot 0 (QueryInterfacePointer) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteFontList*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteFontList*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct IDWriteLocalizedStrings
{
	/// <summary>Calls slot 0 (QueryInterfacePointer) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteLocalizedStrings*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 4 (FindLocaleNamePointer) of the native method table.</summary>
	internal unsafe HRESULT FindLocaleName(PCWSTR localeName, uint* index, BOOL* exists) => ((delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, PCWSTR, uint*, BOOL*, HRESULT>)lpVtbl[4])((IDWriteLocalizedStrings*)Unsafe.AsPointer(ref this), localeName, index, exists);

	/// <summary>Calls slot 5 (GetLocaleNameLengthPointer) of the native method table.</summary>
	internal unsafe HRESULT GetLocaleNameLength(uint index, uint* length) => ((delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint, uint*, HRESULT>)lpVtbl[5])((IDWriteLocalizedStrings*)Unsafe.AsPointer(ref this), index, length);

	/// <summary>Calls slot 7 (GetStringLengthPointer) of the native method table.</summary>
	internal unsafe HRESULT GetStringLength(uint index, uint* length) => ((delegate* unmanaged[Stdcall]<IDWriteLocalizedStrings*, uint, uint*, HRESULT>)lpVtbl[7])((IDWriteLocalizedStrings*)Unsafe.AsPointer(ref this), index, length);
}

internal unsafe partial struct IDWritePixelSnapping
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWritePixelSnapping*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 3 (IsPixelSnappingDisabledSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT IsPixelSnappingDisabled(void* clientDrawingContext, global::Windows.Win32.Foundation.BOOL* isDisabled) => ((delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, void*, global::Windows.Win32.Foundation.BOOL*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[3])((IDWritePixelSnapping*)Unsafe.AsPointer(ref this), clientDrawingContext, isDisabled);

	/// <summary>Calls slot 4 (GetCurrentTransformSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetCurrentTransform(void* clientDrawingContext, DWRITE_MATRIX* transform) => ((delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, void*, DWRITE_MATRIX*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[4])((IDWritePixelSnapping*)Unsafe.AsPointer(ref this), clientDrawingContext, transform);

	/// <summary>Calls slot 5 (GetPixelsPerDipSlot) of the native method table.</summary>
	internal unsafe global::Windows.Win32.Foundation.HRESULT GetPixelsPerDip(void* clientDrawingContext, float* pixelsPerDip) => ((delegate* unmanaged[Stdcall]<IDWritePixelSnapping*, void*, float*, global::Windows.Win32.Foundation.HRESULT>)lpVtbl[5])((IDWritePixelSnapping*)Unsafe.AsPointer(ref this), clientDrawingContext, pixelsPerDip);
}

internal unsafe partial struct IDWriteRenderingParams
{
	/// <summary>Calls slot 0 (QueryInterfaceSlot) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteRenderingParams*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteRenderingParams*)Unsafe.AsPointer(ref this), riid, ppvObject);
}

internal unsafe partial struct IDWriteTextFormat
{
	/// <summary>Calls slot 0 (QueryInterface13) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteTextFormat*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteTextFormat*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 9 (SetTrimming2) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT SetTrimming(DWRITE_TRIMMING* trimmingOptions, IDWriteInlineObject* trimmingSign) => ((delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_TRIMMING*, IDWriteInlineObject*, Windows.Win32.Foundation.HRESULT>)lpVtbl[9])((IDWriteTextFormat*)Unsafe.AsPointer(ref this), trimmingOptions, trimmingSign);

	/// <summary>Calls slot 17 (GetTrimming2) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetTrimming(DWRITE_TRIMMING* trimmingOptions, IDWriteInlineObject** trimmingSign) => ((delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_TRIMMING*, IDWriteInlineObject**, Windows.Win32.Foundation.HRESULT>)lpVtbl[17])((IDWriteTextFormat*)Unsafe.AsPointer(ref this), trimmingOptions, trimmingSign);

	/// <summary>Calls slot 18 (GetLineSpacing2) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetLineSpacing(DWRITE_LINE_SPACING_METHOD* lineSpacingMethod, float* lineSpacing, float* baseline) => ((delegate* unmanaged[Stdcall]<IDWriteTextFormat*, DWRITE_LINE_SPACING_METHOD*, float*, float*, Windows.Win32.Foundation.HRESULT>)lpVtbl[18])((IDWriteTextFormat*)Unsafe.AsPointer(ref this), lineSpacingMethod, lineSpacing, baseline);
}

internal unsafe partial struct IDWriteTextLayout
{
	/// <summary>Calls slot 0 (QueryInterfacePointer) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 9 (SetTrimmingPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT SetTrimming(DWRITE_TRIMMING* trimmingOptions, IDWriteInlineObject* trimmingSign) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_TRIMMING*, IDWriteInlineObject*, Windows.Win32.Foundation.HRESULT>)lpVtbl[9])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), trimmingOptions, trimmingSign);

	/// <summary>Calls slot 17 (GetTrimmingPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetTrimming(DWRITE_TRIMMING* trimmingOptions, IDWriteInlineObject** trimmingSign) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_TRIMMING*, IDWriteInlineObject**, Windows.Win32.Foundation.HRESULT>)lpVtbl[17])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), trimmingOptions, trimmingSign);

	/// <summary>Calls slot 18 (GetLineSpacingPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetLineSpacing(DWRITE_LINE_SPACING_METHOD* lineSpacingMethod, float* lineSpacing, float* baseline) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_LINE_SPACING_METHOD*, float*, float*, Windows.Win32.Foundation.HRESULT>)lpVtbl[18])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), lineSpacingMethod, lineSpacing, baseline);

	/// <summary>Calls slot 20 (GetFontFamilyNameLengthPointer) of the native method table.</summary>
	internal unsafe uint GetFontFamilyNameLength() => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint>)lpVtbl[20])((IDWriteTextLayout*)Unsafe.AsPointer(ref this));

	/// <summary>Calls slot 45 (GetFontFamilyNameLengthWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetFontFamilyNameLength(uint currentPosition, uint* nameLength, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, uint*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[45])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, nameLength, textRange);

	/// <summary>Calls slot 22 (GetFontWeightPointer) of the native method table.</summary>
	internal unsafe DWRITE_FONT_WEIGHT GetFontWeight() => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_FONT_WEIGHT>)lpVtbl[22])((IDWriteTextLayout*)Unsafe.AsPointer(ref this));

	/// <summary>Calls slot 47 (GetFontWeightWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetFontWeight(uint currentPosition, DWRITE_FONT_WEIGHT* fontWeight, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, DWRITE_FONT_WEIGHT*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[47])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, fontWeight, textRange);

	/// <summary>Calls slot 23 (GetFontStylePointer) of the native method table.</summary>
	internal unsafe DWRITE_FONT_STYLE GetFontStyle() => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_FONT_STYLE>)lpVtbl[23])((IDWriteTextLayout*)Unsafe.AsPointer(ref this));

	/// <summary>Calls slot 48 (GetFontStyleWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetFontStyle(uint currentPosition, DWRITE_FONT_STYLE* fontStyle, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, DWRITE_FONT_STYLE*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[48])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, fontStyle, textRange);

	/// <summary>Calls slot 24 (GetFontStretchPointer) of the native method table.</summary>
	internal unsafe DWRITE_FONT_STRETCH GetFontStretch() => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_FONT_STRETCH>)lpVtbl[24])((IDWriteTextLayout*)Unsafe.AsPointer(ref this));

	/// <summary>Calls slot 49 (GetFontStretchWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetFontStretch(uint currentPosition, DWRITE_FONT_STRETCH* fontStretch, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, DWRITE_FONT_STRETCH*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[49])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, fontStretch, textRange);

	/// <summary>Calls slot 25 (GetFontSizePointer) of the native method table.</summary>
	internal unsafe float GetFontSize() => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, float>)lpVtbl[25])((IDWriteTextLayout*)Unsafe.AsPointer(ref this));

	/// <summary>Calls slot 50 (GetFontSizeWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetFontSize(uint currentPosition, float* fontSize, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, float*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[50])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, fontSize, textRange);

	/// <summary>Calls slot 26 (GetLocaleNameLengthPointer) of the native method table.</summary>
	internal unsafe uint GetLocaleNameLength() => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint>)lpVtbl[26])((IDWriteTextLayout*)Unsafe.AsPointer(ref this));

	/// <summary>Calls slot 56 (GetLocaleNameLengthWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetLocaleNameLength(uint currentPosition, uint* nameLength, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, uint*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[56])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, nameLength, textRange);

	/// <summary>Calls slot 31 (SetFontFamilyNamePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT SetFontFamilyName(Windows.Win32.Foundation.PCWSTR fontFamilyName, DWRITE_TEXT_RANGE textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, Windows.Win32.Foundation.PCWSTR, DWRITE_TEXT_RANGE, Windows.Win32.Foundation.HRESULT>)lpVtbl[31])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), fontFamilyName, textRange);

	/// <summary>Calls slot 41 (SetLocaleNamePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT SetLocaleName(Windows.Win32.Foundation.PCWSTR localeName, DWRITE_TEXT_RANGE textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, Windows.Win32.Foundation.PCWSTR, DWRITE_TEXT_RANGE, Windows.Win32.Foundation.HRESULT>)lpVtbl[41])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), localeName, textRange);

	/// <summary>Calls slot 51 (GetUnderlineWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetUnderline(uint currentPosition, Windows.Win32.Foundation.BOOL* hasUnderline, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, Windows.Win32.Foundation.BOOL*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[51])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, hasUnderline, textRange);

	/// <summary>Calls slot 52 (GetStrikethroughWithRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetStrikethrough(uint currentPosition, Windows.Win32.Foundation.BOOL* hasStrikethrough, DWRITE_TEXT_RANGE* textRange) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, Windows.Win32.Foundation.BOOL*, DWRITE_TEXT_RANGE*, Windows.Win32.Foundation.HRESULT>)lpVtbl[52])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), currentPosition, hasStrikethrough, textRange);

	/// <summary>Calls slot 59 (GetLineMetricsPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetLineMetrics(DWRITE_LINE_METRICS* lineMetrics, uint maxLineCount, uint* actualLineCount) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_LINE_METRICS*, uint, uint*, Windows.Win32.Foundation.HRESULT>)lpVtbl[59])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), lineMetrics, maxLineCount, actualLineCount);

	/// <summary>Calls slot 60 (GetMetricsPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetMetrics(DWRITE_TEXT_METRICS* textMetrics) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_TEXT_METRICS*, Windows.Win32.Foundation.HRESULT>)lpVtbl[60])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), textMetrics);

	/// <summary>Calls slot 61 (GetOverhangMetricsPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetOverhangMetrics(DWRITE_OVERHANG_METRICS* overhangs) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_OVERHANG_METRICS*, Windows.Win32.Foundation.HRESULT>)lpVtbl[61])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), overhangs);

	/// <summary>Calls slot 62 (GetClusterMetricsPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT GetClusterMetrics(DWRITE_CLUSTER_METRICS* clusterMetrics, uint maxClusterCount, uint* actualClusterCount) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, DWRITE_CLUSTER_METRICS*, uint, uint*, Windows.Win32.Foundation.HRESULT>)lpVtbl[62])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), clusterMetrics, maxClusterCount, actualClusterCount);

	/// <summary>Calls slot 63 (DetermineMinWidthPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT DetermineMinWidth(float* minWidth) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, float*, Windows.Win32.Foundation.HRESULT>)lpVtbl[63])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), minWidth);

	/// <summary>Calls slot 64 (HitTestPointPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT HitTestPoint(float pointX, float pointY, Windows.Win32.Foundation.BOOL* isTrailingHit, Windows.Win32.Foundation.BOOL* isInside, DWRITE_HIT_TEST_METRICS* hitTestMetrics) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, float, float, Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.BOOL*, DWRITE_HIT_TEST_METRICS*, Windows.Win32.Foundation.HRESULT>)lpVtbl[64])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), pointX, pointY, isTrailingHit, isInside, hitTestMetrics);

	/// <summary>Calls slot 65 (HitTestTextPositionPointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT HitTestTextPosition(uint textPosition, Windows.Win32.Foundation.BOOL isTrailingHit, float* pointX, float* pointY, DWRITE_HIT_TEST_METRICS* hitTestMetrics) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, Windows.Win32.Foundation.BOOL, float*, float*, DWRITE_HIT_TEST_METRICS*, Windows.Win32.Foundation.HRESULT>)lpVtbl[65])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), textPosition, isTrailingHit, pointX, pointY, hitTestMetrics);

	/// <summary>Calls slot 66 (HitTestTextRangePointer) of the native method table.</summary>
	internal unsafe Windows.Win32.Foundation.HRESULT HitTestTextRange(uint textPosition, uint textLength, float originX, float originY, DWRITE_HIT_TEST_METRICS* hitTestMetrics, uint maxHitTestMetricsCount, uint* actualHitTestMetricsCount) => ((delegate* unmanaged[Stdcall]<IDWriteTextLayout*, uint, uint, float, float, DWRITE_HIT_TEST_METRICS*, uint, uint*, Windows.Win32.Foundation.HRESULT>)lpVtbl[66])((IDWriteTextLayout*)Unsafe.AsPointer(ref this), textPosition, textLength, originX, originY, hitTestMetrics, maxHitTestMetricsCount, actualHitTestMetricsCount);
}

internal unsafe partial struct IDWriteTextRenderer
{
	/// <summary>Calls slot 0 (QueryInterfacePointer) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteTextRenderer*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 3 (IsPixelSnappingDisabledPointer) of the native method table.</summary>
	internal unsafe HRESULT IsPixelSnappingDisabled(void* clientDrawingContext, BOOL* isDisabled) => ((delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, BOOL*, HRESULT>)lpVtbl[3])((IDWriteTextRenderer*)Unsafe.AsPointer(ref this), clientDrawingContext, isDisabled);

	/// <summary>Calls slot 4 (GetCurrentTransformPointer) of the native method table.</summary>
	internal unsafe HRESULT GetCurrentTransform(void* clientDrawingContext, DWRITE_MATRIX* transform) => ((delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, DWRITE_MATRIX*, HRESULT>)lpVtbl[4])((IDWriteTextRenderer*)Unsafe.AsPointer(ref this), clientDrawingContext, transform);

	/// <summary>Calls slot 5 (GetPixelsPerDipPointer) of the native method table.</summary>
	internal unsafe HRESULT GetPixelsPerDip(void* clientDrawingContext, float* pixelsPerDip) => ((delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float*, HRESULT>)lpVtbl[5])((IDWriteTextRenderer*)Unsafe.AsPointer(ref this), clientDrawingContext, pixelsPerDip);

	/// <summary>Calls slot 6 (DrawGlyphRunPointer) of the native method table.</summary>
	internal unsafe HRESULT DrawGlyphRun(void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_MEASURING_MODE measuringMode, DWRITE_GLYPH_RUN* glyphRun, DWRITE_GLYPH_RUN_DESCRIPTION* glyphRunDescription, IUnknown* clientDrawingEffect) => ((delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float, float, DWRITE_MEASURING_MODE, DWRITE_GLYPH_RUN*, DWRITE_GLYPH_RUN_DESCRIPTION*, IUnknown*, HRESULT>)lpVtbl[6])((IDWriteTextRenderer*)Unsafe.AsPointer(ref this), clientDrawingContext, baselineOriginX, baselineOriginY, measuringMode, glyphRun, glyphRunDescription, clientDrawingEffect);

	/// <summary>Calls slot 7 (DrawUnderlinePointer) of the native method table.</summary>
	internal unsafe HRESULT DrawUnderline(void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_UNDERLINE* underline, IUnknown* clientDrawingEffect) => ((delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float, float, DWRITE_UNDERLINE*, IUnknown*, HRESULT>)lpVtbl[7])((IDWriteTextRenderer*)Unsafe.AsPointer(ref this), clientDrawingContext, baselineOriginX, baselineOriginY, underline, clientDrawingEffect);

	/// <summary>Calls slot 8 (DrawStrikethroughPointer) of the native method table.</summary>
	internal unsafe HRESULT DrawStrikethrough(void* clientDrawingContext, float baselineOriginX, float baselineOriginY, DWRITE_STRIKETHROUGH* strikethrough, IUnknown* clientDrawingEffect) => ((delegate* unmanaged[Stdcall]<IDWriteTextRenderer*, void*, float, float, DWRITE_STRIKETHROUGH*, IUnknown*, HRESULT>)lpVtbl[8])((IDWriteTextRenderer*)Unsafe.AsPointer(ref this), clientDrawingContext, baselineOriginX, baselineOriginY, strikethrough, clientDrawingEffect);
}

internal unsafe partial struct IDWriteTypography
{
	/// <summary>Calls slot 0 (QueryInterfacePointer) of the native method table.</summary>
	internal unsafe HRESULT QueryInterface(Guid* riid, void** ppvObject) => ((delegate* unmanaged[Stdcall]<IDWriteTypography*, Guid*, void**, HRESULT>)lpVtbl[0])((IDWriteTypography*)Unsafe.AsPointer(ref this), riid, ppvObject);

	/// <summary>Calls slot 5 (GetFontFeaturePointer) of the native method table.</summary>
	internal unsafe HRESULT GetFontFeature(uint fontFeatureIndex, DWRITE_FONT_FEATURE* fontFeature) => ((delegate* unmanaged[Stdcall]<IDWriteTypography*, uint, DWRITE_FONT_FEATURE*, HRESULT>)lpVtbl[5])((IDWriteTypography*)Unsafe.AsPointer(ref this), fontFeatureIndex, fontFeature);
}
