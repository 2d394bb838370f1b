namespace Windows.Win32.Graphics.Gdi;

/// <summary>A GDI device context, as a DC render target binds to.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct HDC
{
	internal readonly nint Value;

	internal HDC(nint value) => this.Value = value;

	public static implicit operator nint(HDC value) => value.Value;

	public static explicit operator HDC(nint value) => new HDC(value);
}

/// <summary>Any GDI object (bitmap, brush, font…), as DeleteObject frees.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct HGDIOBJ
{
	internal readonly nint Value;

	internal HGDIOBJ(nint value) => this.Value = value;

	public static implicit operator nint(HGDIOBJ value) => value.Value;

	public static explicit operator HGDIOBJ(nint value) => new HGDIOBJ(value);
}
