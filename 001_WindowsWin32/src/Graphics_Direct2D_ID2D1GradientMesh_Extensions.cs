/*
 * Lets callers of ID2D1GradientMesh read patches into a Span starting at startIndex. The span is
 * pinned and its length is sent as the number of patches to read.
 */
namespace Windows.Win32;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal static class Graphics_Direct2D_ID2D1GradientMesh_Extensions
    {
        /// <inheritdoc cref="Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh.GetPatches(uint, Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH*, uint)"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
        internal static unsafe Windows.Win32.Foundation.HRESULT GetPatches(this Windows.Win32.Graphics.Direct2D.ID2D1GradientMesh.Interface @this, uint startIndex, global::System.Span<Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH> patches)
        {
            // startIndex passes through unchanged. An empty span sends a null pointer with the
            // count 0, and a span of 4 asks for 4 patches.
            fixed (Windows.Win32.Graphics.Direct2D.D2D1_GRADIENT_MESH_PATCH* _patches = &patches.GetPinnableReference())
            {
                return @this.GetPatches(startIndex, _patches, (uint)patches.Length);
            }
        }
}
