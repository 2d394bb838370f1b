using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Oriel.Native.Interop;

/// <summary>
/// COM interface definition for IEnumShellItems (shobjidl_core.h):
/// <code>
/// MIDL_INTERFACE("70629033-e363-4a28-a567-0db78006e6d7")
/// IEnumShellItems : public IUnknown
/// {
///     virtual HRESULT STDMETHODCALLTYPE Next(ULONG celt, IShellItem **rgelt, ULONG *pceltFetched) = 0;
///     virtual HRESULT STDMETHODCALLTYPE Skip(ULONG celt) = 0;
///     virtual HRESULT STDMETHODCALLTYPE Reset(void) = 0;
///     virtual HRESULT STDMETHODCALLTYPE Clone(IEnumShellItems **ppenum) = 0;
/// };
/// </code></summary>
[GeneratedComInterface]
// GUID from shobjidl_core.h
[Guid("70629033-e363-4a28-a567-0db78006e6d7")]
internal partial interface IEnumShellItems
{
    /// <summary>
    /// Returns S_OK when all celt items came back and S_FALSE on a short batch; each item written to
    /// rgelt is a reference the caller owns.
    /// </summary>
    [PreserveSig]
    unsafe int Next(
        uint celt,
        nint* rgelt,
        uint* pceltFetched);

    [PreserveSig]
    int Skip(
        uint celt);

    [PreserveSig]
    int Reset();

    [PreserveSig]
    int Clone(
        out nint ppenum);
}
