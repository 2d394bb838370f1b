/*
 * Lets callers attach and read private data on a vertex shader object with an in Guid instead of a
 * Guid pointer. Each method pins the guid, plus the size for the getter, and returns the native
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
internal static class Graphics_Direct3D11_ID3D11VertexShader_Extensions
{
    /// <summary>
    /// The size goes in with the caller's value and comes back through the same variable. The data
    /// pointer is passed through as given.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
    {
        fixed (uint* pDataSize2 = &pDataSize)
        {
            fixed (Guid* guid2 = &guid)
            {
                return @this.GetPrivateData(guid2, pDataSize2, pData);
            }
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateData(guid2, DataSize, pData);
        }
    }

    /// <summary>
    /// The interface pointer is forwarded as is. This method adds no AddRef or Release of its own.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateDataInterface(guid2, pData);
        }
    }
}
