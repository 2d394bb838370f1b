/*
 * Lets callers set and read an image brush's transform and source rectangle through readonly and
 * out references instead of pointers. Each method pins its argument with fixed and forwards to the
 * pointer-taking member of the same name. The getters pin their out target so that native code
 * writes directly into the caller's variable.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1ImageBrush_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1ImageBrush.SetTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void SetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1ImageBrush.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        // The matrix is pinned for this call only and is read from the caller's storage in place.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.SetTransform(_transform);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1ImageBrush.GetTransform(D2D_MATRIX_3X2_F*)"]/*' />
    internal static unsafe void GetTransform(this Windows.Win32.Graphics.Direct2D.ID2D1ImageBrush.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
    {
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* _transform = &transform)
        {
            @this.GetTransform(_transform);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1ImageBrush.SetSourceRectangle(D2D_RECT_F*)"]/*' />
    internal static unsafe void SetSourceRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1ImageBrush.Interface @this, in Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F sourceRectangle)
    {
        // The source rectangle is pinned in the same way as the transform. No bounds checking
        // happens here.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* _sourceRectangle = &sourceRectangle)
        {
            @this.SetSourceRectangle(_sourceRectangle);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1ImageBrush.GetSourceRectangle(D2D_RECT_F*)"]/*' />
    internal static unsafe void GetSourceRectangle(this Windows.Win32.Graphics.Direct2D.ID2D1ImageBrush.Interface @this, out Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F sourceRectangle)
    {
        // Because taking its address counts as assignment, the out rectangle holds exactly what
        // the native getter stored.
        fixed (Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* _sourceRectangle = &sourceRectangle)
        {
            @this.GetSourceRectangle(_sourceRectangle);
        }
    }
}
