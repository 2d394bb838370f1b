namespace Windows.Win32.Foundation;

/// <summary>
/// The four-byte Win32 boolean: zero is false, anything else true. Kept as an int so structs and
/// vtable signatures keep the native size.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct BOOL
{
	private readonly int value;

	internal int Value => this.value;

	internal BOOL(bool value) => this.value = value ? 1 : 0;

	internal BOOL(int value) => this.value = value;

	public static implicit operator bool(BOOL value) => value.Value != 0;

	public static implicit operator BOOL(bool value) => new BOOL(value);

	public static explicit operator BOOL(int value) => new BOOL(value);
}
