/*
 * Extension overloads on ID2D1BitmapBrush1.Interface that take the 3x2 matrix by in or out
 * reference, pin it with fixed, and pass its address to the pointer-based SetTransform or
 * GetTransform.
 */
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1BitmapBrush1_Extensions
    {
        /// <summary>
        /// Taking the matrix by in avoids copying it, and the native call reads the caller's own
        /// storage while it is pinned.
        /// </summary>
        internal unsafe static void SetTransform(this ID2D1BitmapBrush1.Interface @this, in global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transformLocal = &transform)
            {
                @this.SetTransform(transformLocal);
            }
        }

        internal unsafe static void GetTransform(this ID2D1BitmapBrush1.Interface @this, out global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F transform)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* transformLocal = &transform)
            {
                @this.GetTransform(transformLocal);
            }
        }
    }
}
