using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Oriel.Native.Interop;

/// <summary>
/// COM interface definition for IShellItem (shobjidl_core.h):
/// <code>
/// MIDL_INTERFACE("43826d1e-e718-42ee-bc55-a1e261c37bfe")
/// IShellItem : public IUnknown
/// {
///     virtual HRESULT STDMETHODCALLTYPE BindToHandler(IBindCtx *pbc, REFGUID bhid, REFIID riid, void **ppv) = 0;
///     virtual HRESULT STDMETHODCALLTYPE GetParent(IShellItem **ppsi) = 0;
///     virtual HRESULT STDMETHODCALLTYPE GetDisplayName(SIGDN sigdnName, LPWSTR *ppszName) = 0;
///     virtual HRESULT STDMETHODCALLTYPE GetAttributes(SFGAOF sfgaoMask, SFGAOF *psfgaoAttribs) = 0;
///     virtual HRESULT STDMETHODCALLTYPE Compare(IShellItem *psi, SICHINTF hint, int *piOrder) = 0;
/// };
/// </code></summary>
[GeneratedComInterface]
// GUID from shobjidl_core.h
[Guid("43826d1e-e718-42ee-bc55-a1e261c37bfe")]
internal partial interface IShellItem
{
    /// <summary>
    /// Members are declared in vtable order; IShellItem2 continues the vtable after Compare.
    /// No member here takes a pointer: the COM generator repeats these members in IShellItem2
    /// without `unsafe`, so the GUIDs go as `in`, which passes them by address.
    /// pbc may be zero for no bind context. ppv is a reference the caller owns.
    /// </summary>
    [PreserveSig]
    int BindToHandler(
        nint pbc,
        in Guid bhid,
        in Guid riid,
        out nint ppv);

    [PreserveSig]
    int GetParent(
        out nint ppsi);

    /// <summary>
    /// On success ppszName is a CoTaskMem string the caller owns; pass it to ComUtil.TakeString.
    /// </summary>
    [PreserveSig]
    int GetDisplayName(
        uint sigdnName,
        out nint ppszName);

    [PreserveSig]
    int GetAttributes(
        uint sfgaoMask,
        out uint psfgaoAttribs);

    [PreserveSig]
    int Compare(
        nint psi,
        uint hint,
        out int piOrder);
}
