namespace Windows.Win32.Graphics.DirectWrite;

/// <summary>An object placed inline in laid-out text, such as an ellipsis sign.</summary>
[global::System.Runtime.InteropServices.Guid("8339FDE3-106F-47AB-8373-1C6295EB10B3")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDWriteInlineObject : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x8339FDE3, 0x106F, 0x47AB, 0x83, 0x73, 0x1C, 0x62, 0x95, 0xEB, 0x10, 0xB3);

	/// <summary>
	/// The managed view of the interface. Its own methods are listed in native slot order (the
	/// inherited ones come from the base interfaces), as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("8339FDE3-106F-47AB-8373-1C6295EB10B3")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT Draw(void* clientDrawingContext, IDWriteTextRenderer* renderer, float originX, float originY, global::Windows.Win32.Foundation.BOOL isSideways, global::Windows.Win32.Foundation.BOOL isRightToLeft, global::Windows.Win32.System.Com.IUnknown* clientDrawingEffect);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetMetrics(DWRITE_INLINE_OBJECT_METRICS* metrics);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetOverhangMetrics(DWRITE_OVERHANG_METRICS* overhangs);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetBreakConditions(DWRITE_BREAK_CONDITION* breakConditionBefore, DWRITE_BREAK_CONDITION* breakConditionAfter);
	}
}

/// <summary>A font file, local or custom-loaded.</summary>
[global::System.Runtime.InteropServices.Guid("739D886A-CEF5-47DC-8769-1A8B41BEBBB0")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IDWriteFontFile : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;

	/// <summary>The interface identifier; the same value as the Guid attribute above.</summary>
	internal static readonly global::System.Guid IID_Guid = new(0x739D886A, 0xCEF5, 0x47DC, 0x87, 0x69, 0x1A, 0x8B, 0x41, 0xBE, 0xBB, 0xB0);

	/// <summary>
	/// The managed view of the interface. Its own methods are listed in native slot order (the
	/// inherited ones come from the base interfaces), as far as the callers here need them.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("739D886A-CEF5-47DC-8769-1A8B41BEBBB0")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	internal interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetReferenceKey(void** fontFileReferenceKey, uint* fontFileReferenceKeySize);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT GetLoader(IDWriteFontFileLoader** fontFileLoader);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe global::Windows.Win32.Foundation.HRESULT Analyze(global::Windows.Win32.Foundation.BOOL* isSupportedFontType, DWRITE_FONT_FILE_TYPE* fontFileType, DWRITE_FONT_FACE_TYPE* fontFaceType, uint* numberOfFaces);
	}
}
