/*
 * Exposes TryReclaimResources on the image source so that the resources-discarded flag returns
 * through an out BOOL rather than a raw pointer.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1ImageSource_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1ImageSource.TryReclaimResources(BOOL*)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT TryReclaimResources(this Windows.Win32.Graphics.Direct2D.ID2D1ImageSource.Interface @this, out Windows.Win32.Foundation.BOOL resourcesDiscarded)
    {
        // The out flag is pinned so native code writes it in place, and the HRESULT is passed back
        // unchanged.
        fixed (Windows.Win32.Foundation.BOOL* _resourcesDiscarded = &resourcesDiscarded)
        {
            return @this.TryReclaimResources(_resourcesDiscarded);
        }
    }
}
