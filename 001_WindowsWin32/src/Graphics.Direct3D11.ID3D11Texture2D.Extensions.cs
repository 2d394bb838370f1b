/*
 * Gives the two-dimensional texture interface overloads that take in, ref and out parameters. Each
 * overload pins those variables, forwards the pointers to the pointer-taking member of the same
 * name and hands back the native result. Nothing is cached, and calls can be made in any order. An
 * HRESULT failure is returned to the caller rather than thrown.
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
internal static class Graphics_Direct3D11_ID3D11Texture2D_Extensions
{
    /// <summary>
    /// The value the caller puts in pDataSize is visible to the callee. Any size the callee writes
    /// back replaces it in place. The buffer pointer pData is not pinned or checked here.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
    {
        fixed (uint* pDataSize2 = &pDataSize)
        {
            fixed (Guid* guid2 = &guid)
            {
                return @this.GetPrivateData(guid2, pDataSize2, pData);
            }
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateData(guid2, DataSize, pData);
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateDataInterface(guid2, pData);
        }
    }

    /// <summary>
    /// Writing x.GetType(out d) reaches this method. Plain x.GetType() still means object.GetType.
    /// </summary>
    internal static unsafe void GetType(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
    {
        fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimension2 = &pResourceDimension)
        {
            @this.GetType(pResourceDimension2);
        }
    }

    /// <summary>
    /// The callee fills the caller's description struct directly through the pinned address.
    /// Because the native member returns nothing, there is no result code to inspect.
    /// </summary>
    internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC pDesc)
    {
        fixed (Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC* pDesc2 = &pDesc)
        {
            @this.GetDesc(pDesc2);
        }
    }
}
