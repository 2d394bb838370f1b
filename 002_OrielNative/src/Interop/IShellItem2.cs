using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Oriel.Native.Interop;

/// <summary>
/// COM interface definition for IShellItem2 (windows.h; shobjidl.h):
/// <code>
/// MIDL_INTERFACE("7e9fb0d3-919f-4307-ab2e-9b1860310c93")
/// IShellItem2 : public IShellItem
/// {
/// public:
///     virtual HRESULT STDMETHODCALLTYPE GetPropertyStore(
///         /* [in] */ __RPC__in GETPROPERTYSTOREFLAGS flags,
///         /* [in] */ __RPC__in REFIID riid,
///         /* [iid_is][out] */ __RPC__deref_out_opt void **ppv) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetPropertyStoreWithCreateObject(
///         /* [in] */ __RPC__in GETPROPERTYSTOREFLAGS flags,
///         /* [in][iid_is] */ __RPC__in_opt IUnknown *punkCreateObject,
///         /* [in] */ __RPC__in REFIID riid,
///         /* [iid_is][out] */ __RPC__deref_out_opt void **ppv) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetPropertyStoreForKeys(
///         /* [size_is][in] */ __RPC__in_ecount_full(cKeys) const PROPERTYKEY *rgKeys,
///         /* [in] */ __RPC__in UINT32 cKeys,
///         /* [in] */ __RPC__in GETPROPERTYSTOREFLAGS flags,
///         /* [in] */ __RPC__in REFIID riid,
///         /* [iid_is][out] */ __RPC__deref_out_opt void **ppv) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetPropertyDescriptionList(
///         /* [in] */ __RPC__in REFPROPERTYKEY keyType,
///         /* [in] */ __RPC__in REFIID riid,
///         /* [iid_is][out] */ __RPC__deref_out_opt void **ppv) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE Update(
///         /* [unique][in] */ __RPC__in_opt IBindCtx *pbc) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetProperty(
///         /* [in] */ __RPC__in REFPROPERTYKEY key,
///         /* [out] */ __RPC__out PROPVARIANT *ppropvar) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetCLSID(
///         /* [in] */ __RPC__in REFPROPERTYKEY key,
///         /* [out] */ __RPC__out CLSID *pclsid) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetFileTime(
///         /* [in] */ __RPC__in REFPROPERTYKEY key,
///         /* [out] */ __RPC__out FILETIME *pft) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetInt32(
///         /* [in] */ __RPC__in REFPROPERTYKEY key,
///         /* [out] */ __RPC__out int *pi) = 0;
///     
///     virtual HRESULT STDMETHODCALLTYPE GetString(
///         /* [in] */ __RPC__in REFPROPERTYKEY key,
///         /* [string][out] */ __RPC__deref_out_opt_string PWSTR *ppsz) = 0;
/// };
/// </code></summary>
[GeneratedComInterface]
// GUID from shobjidl.h
[Guid("7e9fb0d3-919f-4307-ab2e-9b1860310c93")]
internal partial interface IShellItem2 : IShellItem
{
    /// <summary>
    /// Members are declared in the same order as the native vtable, after the IShellItem slots.
    /// Moving or removing one shifts every later slot, so calls would land on the wrong native
    /// method.
    /// </summary>
    [PreserveSig]
    unsafe int GetPropertyStore(
        int flags,
        Guid* riid,
        out nint ppv);

    /// <summary>
    /// punkCreateObject may be zero because the native parameter is optional.
    /// </summary>
    [PreserveSig]
    unsafe int GetPropertyStoreWithCreateObject(
        int flags,
        nint punkCreateObject,
        Guid* riid,
        out nint ppv);

    [PreserveSig]
    unsafe int GetPropertyStoreForKeys(
        PROPERTYKEY* rgKeys,
        uint cKeys,
        int flags,
        Guid* riid,
        out nint ppv);

    [PreserveSig]
    unsafe int GetPropertyDescriptionList(
        PROPERTYKEY* keyType,
        Guid* riid,
        out nint ppv);

    /// <summary>
    /// With pbc as zero, no bind context is passed.
    /// </summary>
    [PreserveSig]
    int Update(
        nint pbc);

    /// <summary>
    /// The caller provides the PROPVARIANT and owns what gets written into it. A VT_LPWSTR result
    /// holds a string the caller has to free.
    /// </summary>
    [PreserveSig]
    unsafe int GetProperty(
        PROPERTYKEY* key,
        PROPVARIANT* ppropvar);

    [PreserveSig]
    unsafe int GetCLSID(
        PROPERTYKEY* key,
        out Guid pclsid);

    /// <summary>
    /// The FILETIME comes back as one 64-bit value: 100-nanosecond ticks since 1601, in the layout
    /// DateTime.FromFileTime expects.
    /// </summary>
    [PreserveSig]
    unsafe int GetFileTime(
        PROPERTYKEY* key,
        out long pft);

    [PreserveSig]
    unsafe int GetInt32(
        PROPERTYKEY* key,
        out int pi);

    /// <summary>
    /// On success ppsz points to a CoTaskMem block that the caller owns. Pass it to
    /// ComUtil.TakeString so it gets converted and freed. On failure it may be zero.
    /// </summary>
    [PreserveSig]
    unsafe int GetString(
        PROPERTYKEY* key,
        out nint ppsz);
}
