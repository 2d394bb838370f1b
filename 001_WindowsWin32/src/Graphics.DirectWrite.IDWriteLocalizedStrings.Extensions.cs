/*
 * Looks up a locale and queries string lengths on a localized string list using a C# string and
 * out parameters. Each method pins its arguments for the single native call and returns the
 * HRESULT unchanged.
 */
namespace Windows.Win32;

using global::System;
using global::System.Buffers;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Drawing;
using global::System.Numerics;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.InteropServices.Marshalling;
using global::System.Runtime.Versioning;
using global::System.Text;
using global::Windows.Win32.Foundation;
using global::Windows.Win32.System.Com;

using global::System.Runtime.CompilerServices;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_DirectWrite_IDWriteLocalizedStrings_Extensions
{
    internal static unsafe Windows.Win32.Foundation.HRESULT FindLocaleName(this Windows.Win32.Graphics.DirectWrite.IDWriteLocalizedStrings.Interface @this, string localeName, out uint index, out Windows.Win32.Foundation.BOOL exists)
    {
        fixed (Windows.Win32.Foundation.BOOL* exists2 = &exists)
        {
            fixed (uint* index2 = &index)
            {
                // The locale string is pinned and exposed as a pointer to its first character.
                // .NET keeps a null character after the last one, so the name arrives terminated.
                // A null string gives a null pointer.
                fixed (char* localeName2 = localeName)
                {
                    return @this.FindLocaleName(localeName2, index2, exists2);
                }
            }
        }
    }

    /// <summary>
    /// index is passed by value and not range-checked here. The length is written into the caller's
    /// variable, and a failing index is reported only through the HRESULT.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetLocaleNameLength(this Windows.Win32.Graphics.DirectWrite.IDWriteLocalizedStrings.Interface @this, uint index, out uint length)
    {
        fixed (uint* length2 = &length)
        {
            return @this.GetLocaleNameLength(index, length2);
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT GetStringLength(this Windows.Win32.Graphics.DirectWrite.IDWriteLocalizedStrings.Interface @this, uint index, out uint length)
    {
        fixed (uint* length2 = &length)
        {
            return @this.GetStringLength(index, length2);
        }
    }
}
