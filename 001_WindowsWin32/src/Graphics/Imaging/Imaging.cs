namespace Windows.Win32.Graphics.Imaging;

/// <summary>A WIC source of pixels, as Direct2D image sources and bitmaps are made from.</summary>
[global::System.Runtime.InteropServices.Guid("00000120-A8F2-4877-BA0A-FD2B6645FB94")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IWICBitmapSource : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>A WIC bitmap held in memory.</summary>
[global::System.Runtime.InteropServices.Guid("00000121-A8F2-4877-BA0A-FD2B6645FB94")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IWICBitmap : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>A WIC colour context (an ICC profile or EXIF colour space).</summary>
[global::System.Runtime.InteropServices.Guid("3C613A02-34B2-44EA-9A7C-45AEA9C6FD6D")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IWICColorContext : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}

/// <summary>The WIC factory that print controls use to make images.</summary>
[global::System.Runtime.InteropServices.Guid("EC5EC8A9-C395-4314-9C77-54D7A935FF70")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IWICImagingFactory : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}
