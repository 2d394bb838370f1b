namespace Windows.Win32.System.Com;

/// <summary>The root COM interface; here only passed by pointer (effect factories, private data, font file keys).</summary>
[global::System.Runtime.InteropServices.Guid("00000000-0000-0000-C000-000000000046")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IUnknown
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>A COM byte stream, as SVG documents, metafiles and effect XML are read from.</summary>
[global::System.Runtime.InteropServices.Guid("0000000C-0000-0000-C000-000000000046")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IStream
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}
