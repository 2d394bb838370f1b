/*
 * Wraps a native icon handle in its own type; it converts to a raw pointer implicitly, but back
 * only by explicit cast.
 */
namespace Windows.Win32.UI.WindowsAndMessaging;

/// <summary>An icon handle, as DestroyIcon frees.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct HICON
{
	internal readonly nint Value;

	internal HICON(nint value) => this.Value = value;

	public static implicit operator nint(HICON value) => value.Value;

	/// <summary>
	/// The cast checks nothing, so any value, zero included, becomes a handle.
	/// </summary>
	public static explicit operator HICON(nint value) => new HICON(value);
}
