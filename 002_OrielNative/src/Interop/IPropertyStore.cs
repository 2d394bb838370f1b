using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Oriel.Native.Interop;

/// <summary>
/// COM interface definition for IPropertyStore (propsys.h):
/// <code>
/// MIDL_INTERFACE("886d8eeb-8cf2-4446-8d02-cdba1dbdcf99")
/// IPropertyStore : public IUnknown
/// {
///     virtual HRESULT STDMETHODCALLTYPE GetCount(DWORD *cProps) = 0;
///     virtual HRESULT STDMETHODCALLTYPE GetAt(DWORD iProp, PROPERTYKEY *pkey) = 0;
///     virtual HRESULT STDMETHODCALLTYPE GetValue(REFPROPERTYKEY key, PROPVARIANT *pv) = 0;
///     virtual HRESULT STDMETHODCALLTYPE SetValue(REFPROPERTYKEY key, REFPROPVARIANT propvar) = 0;
///     virtual HRESULT STDMETHODCALLTYPE Commit(void) = 0;
/// };
/// </code></summary>
[GeneratedComInterface]
// GUID from propsys.h
[Guid("886d8eeb-8cf2-4446-8d02-cdba1dbdcf99")]
internal partial interface IPropertyStore
{
    [PreserveSig]
    int GetCount(
        out uint cProps);

    [PreserveSig]
    unsafe int GetAt(
        uint iProp,
        PROPERTYKEY* pkey);

    /// <summary>
    /// The caller owns what is written into pv: a VT_LPWSTR value holds a string to free.
    /// </summary>
    [PreserveSig]
    unsafe int GetValue(
        PROPERTYKEY* key,
        PROPVARIANT* pv);

    [PreserveSig]
    unsafe int SetValue(
        PROPERTYKEY* key,
        PROPVARIANT* propvar);

    [PreserveSig]
    int Commit();
}
