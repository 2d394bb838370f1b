namespace Windows.Win32.Foundation;

/// <summary>
/// A pointer to a constant, null-terminated string of 16-bit characters, as native methods take
/// names and text. The caller keeps the characters pinned for the call.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe readonly partial struct PCWSTR
{
	internal readonly char* Value;

	internal PCWSTR(char* value) => this.Value = value;

	public static explicit operator char*(PCWSTR value) => value.Value;

	public static implicit operator PCWSTR(char* value) => new PCWSTR(value);
}

/// <summary>
/// A pointer to a writable, null-terminated string of 16-bit characters: a buffer that a native
/// method fills, such as a property name.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe readonly partial struct PWSTR
{
	internal readonly char* Value;

	internal PWSTR(char* value) => this.Value = value;

	public static implicit operator char*(PWSTR value) => value.Value;

	public static implicit operator PWSTR(char* value) => new PWSTR(value);
}
