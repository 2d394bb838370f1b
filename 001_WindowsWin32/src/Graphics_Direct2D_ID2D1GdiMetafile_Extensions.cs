/*
 * Lets a caller read ID2D1GdiMetafile bounds into a D2D_RECT_F out variable; the variable is
 * pinned and the callee writes through the pointer.
 */
namespace Windows.Win32;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1GdiMetafile_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile.GetBounds(Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT GetBounds(this Windows.Win32.Graphics.Direct2D.ID2D1GdiMetafile.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F bounds)
        {
            // Taking the address of the out parameter counts as assigning it, so only the callee
            // sets its value.
            fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* pbounds = &bounds)
            {
                return @this.GetBounds(pbounds);
            }
        }
}
