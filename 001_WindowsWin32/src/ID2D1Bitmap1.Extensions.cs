/*
 * Extension overloads on ID2D1Bitmap1.Interface that take out variables instead of raw pointers:
 * each one pins the caller's variables with fixed and forwards their addresses to the
 * pointer-taking interface method.
 */
using Windows.Win32.Graphics.Direct2D;

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1Bitmap1_Extensions
    {
        internal unsafe static void GetDpi(this ID2D1Bitmap1.Interface @this, out float dpiX, out float dpiY)
        {
            fixed (float* dpiYLocal = &dpiY)
            {
                fixed (float* dpiXLocal = &dpiX)
                {
                    @this.GetDpi(dpiXLocal, dpiYLocal);
                }
            }
        }

        /// <summary>
        /// The HRESULT from Map is returned unchanged, so a failure code reaches the caller instead
        /// of being thrown.
        /// </summary>
        internal unsafe static global::Windows.Win32.Foundation.HRESULT Map(this ID2D1Bitmap1.Interface @this, global::Windows.Win32.Graphics.Direct2D.D2D1_MAP_OPTIONS options, out global::Windows.Win32.Graphics.Direct2D.D2D1_MAPPED_RECT mappedRect)
        {
            fixed (global::Windows.Win32.Graphics.Direct2D.D2D1_MAPPED_RECT* mappedRectLocal = &mappedRect)
            {
                return @this.Map(options, mappedRectLocal);
            }
        }
    }
}
