/*
 * Provides by-reference overloads for the unordered access view interface. Each method pins its
 * in, ref or out arguments, forwards raw pointers to the native member of the same name and
 * returns whatever that member returns. No state is shared between the methods.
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
internal static class Graphics_Direct3D11_ID3D11UnorderedAccessView_Extensions
{
    /// <summary>
    /// pDataSize is an in/out value: the callee reads the caller's number and may overwrite it
    /// through the pinned pointer. The guid is pinned only for the length of the call.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
    {
        fixed (uint* pDataSize2 = &pDataSize)
        {
            fixed (Guid* guid2 = &guid)
            {
                return @this.GetPrivateData(guid2, pDataSize2, pData);
            }
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, in global::System.Guid guid, uint DataSize, void* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateData(guid2, DataSize, pData);
        }
    }

    internal static unsafe Windows.Win32.Foundation.HRESULT SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData)
    {
        fixed (Guid* guid2 = &guid)
        {
            return @this.SetPrivateDataInterface(guid2, pData);
        }
    }

    /// <summary>
    /// The view description lands directly in the caller's out struct. The native member returns no
    /// status.
    /// </summary>
    internal static unsafe void GetDesc(this Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView.Interface @this, out Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC pDesc)
    {
        fixed (Windows.Win32.Graphics.Direct3D11.D3D11_UNORDERED_ACCESS_VIEW_DESC* pDesc2 = &pDesc)
        {
            @this.GetDesc(pDesc2);
        }
    }
}
