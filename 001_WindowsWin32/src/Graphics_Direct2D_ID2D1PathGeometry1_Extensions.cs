/*
 * Returns the segment and figure counts of a ID2D1PathGeometry1 path through out uint values. Each
 * count is pinned and filled in by the matching pointer-taking member.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1PathGeometry1_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1PathGeometry.GetSegmentCount(uint*)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetSegmentCount(this Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface @this, out uint count)
    {
        // The out count is pinned so native code writes into it directly, and the HRESULT is
        // returned unchanged.
        fixed (uint* _count = &count)
        {
            return @this.GetSegmentCount(_count);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1PathGeometry.GetFigureCount(uint*)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetFigureCount(this Windows.Win32.Graphics.Direct2D.ID2D1PathGeometry1.Interface @this, out uint count)
    {
        // The count is written in place, and a failing HRESULT is handed back rather than thrown.
        fixed (uint* _count = &count)
        {
            return @this.GetFigureCount(_count);
        }
    }
}
