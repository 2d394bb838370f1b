/*
 * Wraps the radial gradient brush's transform setter and getter so that a 3x2 matrix passes by
 * readonly or out reference. Each method pins the matrix and forwards to the pointer-taking member
 * of the same name.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1RadialGradientBrush_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RadialGradientBrush.SetTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void SetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1RadialGradientBrush.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // The matrix is pinned only for the call, so native code reads the caller's six floats in
        // place.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.SetTransform(_transform);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1RadialGradientBrush.GetTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void GetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1RadialGradientBrush.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // Pinning the out matrix counts as assigning it, so afterwards it holds whatever the
        // native getter stored.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.GetTransform(_transform);
        }
    }
}
