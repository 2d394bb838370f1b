namespace Windows.Win32.Foundation;

/// <summary>
/// The 32-bit status code that every COM method here returns: negative means failure.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal readonly partial struct HRESULT
{
	internal readonly int Value;

	internal HRESULT(int value) => this.Value = value;

	/// <summary>The call succeeded.</summary>
	internal static readonly HRESULT S_OK = (HRESULT)0;

	/// <summary>The object does not support the interface asked for; what a failed unwrap of a managed COM object reports.</summary>
	internal static readonly HRESULT E_NOINTERFACE = (HRESULT)unchecked((int)0x80004002);

	public static implicit operator int(HRESULT value) => value.Value;

	/// <summary>Lets the entry points return an exception's HResult as it is.</summary>
	public static implicit operator HRESULT(int value) => new HRESULT(value);

	/// <summary>Whether the code stands for failure (negative).</summary>
	internal bool Failed => this.Value < 0;

	/// <summary>Turns a failure code into the matching .NET exception; a success code passes through, so calls can be chained.</summary>
	internal HRESULT ThrowOnFailure(nint errorInfo = default)
	{
		global::System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(this.Value, errorInfo);
		return this;
	}
}
