/*
 * Returns a rectangle geometry's bounds through an out rectangle rather than a pointer.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1RectangleGeometry_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RectangleGeometry.GetRect(D2D_RECT_F*)"]/*' />
    internal static unsafe void GetRect(this Windows.Win32.Graphics.Direct2D.ID2D1RectangleGeometry.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F rect)
    {
        // The out rectangle is pinned, and native code writes the bounds into it directly.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* _rect = &rect)
        {
            @this.GetRect(_rect);
        }
    }
}
