namespace Windows.Win32.Storage.Xps.Printing;

/// <summary>The print job target that a Direct2D print control writes to.</summary>
[global::System.Runtime.InteropServices.Guid("1B8EFEC4-3019-4C27-964E-367202156906")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe partial struct IPrintDocumentPackageTarget : IComIID
{
	/// <summary>The native object's first word: its method table.</summary>
	private void** lpVtbl;
}
