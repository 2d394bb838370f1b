/*
 * Exposes TryReclaimResources on the WIC-backed image source so that the discard flag comes back
 * through an out BOOL instead of a pointer.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1ImageSourceFromWic_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1ImageSource.TryReclaimResources(BOOL*)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT TryReclaimResources(this Windows.Win32.Graphics.Direct2D.ID2D1ImageSourceFromWic.Interface @this, out Windows.Win32.Foundation.BOOL resourcesDiscarded)
    {
        // The return value and the flag are separate results: the HRESULT is passed straight back,
        // and the flag holds whatever native code stored.
        fixed (Windows.Win32.Foundation.BOOL* _resourcesDiscarded = &resourcesDiscarded)
        {
            return @this.TryReclaimResources(_resourcesDiscarded);
        }
    }
}
