/*
 * Looks up a family name in a font collection using a C# string instead of a character pointer.
 * The string and both outputs are pinned for the one native call, whose HRESULT is returned
 * unchanged.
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
internal static class Graphics_DirectWrite_IDWriteFontCollection_Extensions
{
    internal static unsafe Windows.Win32.Foundation.HRESULT FindFamilyName(this Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection.Interface @this, string familyName, out uint index, out Windows.Win32.Foundation.BOOL exists)
    {
        fixed (Windows.Win32.Foundation.BOOL* exists2 = &exists)
        {
            fixed (uint* index2 = &index)
            {
                // Fixing a string pins it and points at its first character. A .NET string is
                // followed in memory by a null character, so the callee sees a terminated name. A
                // null string yields a null pointer.
                fixed (char* familyName2 = familyName)
                {
                    return @this.FindFamilyName(familyName2, index2, exists2);
                }
            }
        }
    }
}
