namespace Windows.Win32;

/// <summary>The Win32 functions that the safe handles call to free what they own.</summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static partial class PInvoke
{
	/// <summary>Destroys an icon and frees its memory; what <see cref="DestroyIconSafeHandle"/> releases with.</summary>
	[global::System.Runtime.InteropServices.LibraryImport("USER32.dll", SetLastError = true)]
	internal static partial Foundation.BOOL DestroyIcon(UI.WindowsAndMessaging.HICON hIcon);

	/// <summary>Deletes a GDI object and frees its system resources; what <see cref="DeleteObjectSafeHandle"/> releases with.</summary>
	[global::System.Runtime.InteropServices.LibraryImport("GDI32.dll")]
	internal static partial Foundation.BOOL DeleteObject(Graphics.Gdi.HGDIOBJ ho);

	/// <summary>Drops a reference to a loaded module; what <see cref="FreeLibrarySafeHandle"/> releases with.</summary>
	[global::System.Runtime.InteropServices.LibraryImport("KERNEL32.dll", SetLastError = true)]
	internal static partial Foundation.BOOL FreeLibrary(Foundation.HMODULE hLibModule);

	/// <summary>Cuts a fixed character buffer at its first null, so only the text before it is compared or turned into a string.</summary>
	internal static global::System.ReadOnlySpan<char> SliceAtNull(this global::System.ReadOnlySpan<char> value)
	{
		int length = global::System.MemoryExtensions.IndexOf(value, '\0');
		return length < 0 ? value : value.Slice(0, length);
	}
}
