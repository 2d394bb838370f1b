namespace Windows.Win32.Foundation;

/// <summary>A window handle, as a render target is bound to.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct HWND
{
	internal readonly nint Value;

	internal HWND(nint value) => this.Value = value;

	public static implicit operator nint(HWND value) => value.Value;

	public static explicit operator HWND(nint value) => new HWND(value);
}

/// <summary>A loaded module's handle, such as a software rasteriser DLL handed to DXGI.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct HMODULE
{
	internal readonly nint Value;

	internal HMODULE(nint value) => this.Value = value;

	public static implicit operator nint(HMODULE value) => value.Value;

	public static explicit operator HMODULE(nint value) => new HMODULE(value);
}

/// <summary>A rectangle in whole pixels, edges in the order of the native RECT.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct RECT
{
	internal int left;
	internal int top;
	internal int right;
	internal int bottom;
}

/// <summary>A kernel object handle, such as a shared DXGI resource is passed by.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct HANDLE
{
	internal readonly nint Value;

	internal HANDLE(nint value) => this.Value = value;

	public static implicit operator nint(HANDLE value) => value.Value;

	public static explicit operator HANDLE(nint value) => new HANDLE(value);
}

/// <summary>A 64-bit value unique on this machine until restart, as adapters are told apart by.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct LUID
{
	internal uint LowPart;
	internal int HighPart;
}
