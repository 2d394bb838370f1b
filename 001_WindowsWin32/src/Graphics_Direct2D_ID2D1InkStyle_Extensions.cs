/*
 * Wraps the ink style's nib transform setter and getter so that a 3x2 matrix moves by readonly or
 * out reference. Each method pins the matrix and forwards to the pointer-taking member.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1InkStyle_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1InkStyle.SetNibTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void SetNibTransform(this Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // Pins the caller's matrix for this call only, so native code reads it in place.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.SetNibTransform(_transform);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1InkStyle.GetNibTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void GetNibTransform(this Windows.Win32.Graphics.Direct2D.ID2D1InkStyle.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // Pins the out matrix. Taking its address counts as assigning it, so its final value is
        // what native code wrote.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.GetNibTransform(_transform);
        }
    }
}
