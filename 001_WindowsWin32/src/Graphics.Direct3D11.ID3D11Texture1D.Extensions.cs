/*
 * Lets callers use the one-dimensional texture interface with C# by-reference parameters instead
 * of raw pointers. Each extension method pins the caller's variables with fixed, passes the
 * pointers to the interface member of the same name and returns that member's HRESULT unchanged.
 * Failure codes are therefore never turned into exceptions here. The pointers stay valid only
 * inside the fixed blocks, and no state is kept between calls.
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
internal static class Graphics_Direct3D11_ID3D11Texture1D_Extensions
{
    /// <summary>
    /// pDataSize is read and written through one pointer. The callee sees the caller's current
    /// value, and anything it writes lands straight in the caller's variable. pData is forwarded as
    /// given.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
    {
        fixed (uint* pDataSize2 = &pDataSize)
        {
            fixed (Guid* guid2 = &guid)
            {
                return @this.GetPrivateData(guid2, pDataSize2, pData);
            }
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateData(guid2, DataSize, pData);
        }
    }

    /// <summary>
    /// The guid is pinned at its own address. pData is an interface pointer that is passed on
    /// without any reference-count handling in this method.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateDataInterface(guid2, pData);
        }
    }

    /// <summary>
    /// Only this one-argument form binds to the extension. A call with no arguments resolves to
    /// object.GetType instead.
    /// </summary>
    internal static unsafe void GetType(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
    {
        fixed (Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimension2 = &pResourceDimension)
        {
            @this.GetType(pResourceDimension2);
        }
    }

    internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11Texture1D.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC pDesc)
    {
        fixed (Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE1D_DESC* pDesc2 = &pDesc)
        {
            @this.GetDesc(pDesc2);
        }
    }
}
