using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Oriel.Native.Interop;

/// <summary>
/// COM interface definition for IShellItemImageFactory (shobjidl_core.h):
/// <code>
/// MIDL_INTERFACE("bcc18b79-ba16-442f-80c4-8a59c30c463b")
/// IShellItemImageFactory : public IUnknown
/// {
///     virtual HRESULT STDMETHODCALLTYPE GetImage(SIZE size, SIIGBF flags, HBITMAP *phbm) = 0;
/// };
/// </code></summary>
[GeneratedComInterface]
// GUID from shobjidl_core.h
[Guid("bcc18b79-ba16-442f-80c4-8a59c30c463b")]
internal partial interface IShellItemImageFactory
{
    /// <summary>
    /// SIZE goes by value, as the native signature has it. On success phbm is an HBITMAP the caller
    /// owns and must pass to DeleteObject.
    /// </summary>
    [PreserveSig]
    int GetImage(
        SIZE size,
        uint flags,
        out nint phbm);
}
