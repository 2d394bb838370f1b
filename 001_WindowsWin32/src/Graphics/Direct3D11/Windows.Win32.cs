/*
 * Describes Direct3D 11 resources in native layout: description structs for 1D, 2D and 3D textures
 * and for buffers, plus a fixed eight-slot array of render-target blend descriptions. Each struct
 * is a plain sequence of fields, and that order is its memory layout, so reordering fields changes
 * the layout. Flag fields are stored as raw uint values behind enum-typed properties. The blend
 * array hands out spans over its inline fields and can be filled from a shorter span.
 */
namespace Windows.Win32.Graphics.Direct3D11;
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe struct D3D11_TEXTURE1D_DESC
{
    internal uint Width;
    internal uint MipLevels;
    internal uint ArraySize;
    internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
    internal D3D11_USAGE Usage;
    /// <summary>
    /// The flag is stored as a uint, so this slot is four bytes at this position whatever the
    /// enum's underlying type. The property below only casts, so bit combinations with no named
    /// enum member pass through unchanged.
    /// </summary>
    private uint _BindFlags;
    internal D3D11_BIND_FLAG BindFlags
    {
        // Marking the getter readonly lets it be called on readonly instances without a defensive
        // copy of the struct.
        readonly get => (D3D11_BIND_FLAG)_BindFlags;
        set => _BindFlags = (uint)value;
    }
    private uint _CPUAccessFlags;
    internal D3D11_CPU_ACCESS_FLAG CPUAccessFlags
    {
        readonly get => (D3D11_CPU_ACCESS_FLAG)_CPUAccessFlags;
        set => _CPUAccessFlags = (uint)value;
    }
    private uint _MiscFlags;
    internal D3D11_RESOURCE_MISC_FLAG MiscFlags
    {
        readonly get => (D3D11_RESOURCE_MISC_FLAG)_MiscFlags;
        set => _MiscFlags = (uint)value;
    }
}
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe struct D3D11_TEXTURE2D_DESC
{
    internal uint Width;
    internal uint Height;
    internal uint MipLevels;
    internal uint ArraySize;
    internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
    internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_SAMPLE_DESC SampleDesc;
    internal D3D11_USAGE Usage;
    private uint _BindFlags;
    internal D3D11_BIND_FLAG BindFlags
    {
        readonly get => (D3D11_BIND_FLAG)_BindFlags;
        set => _BindFlags = (uint)value;
    }
    private uint _CPUAccessFlags;
    internal D3D11_CPU_ACCESS_FLAG CPUAccessFlags
    {
        readonly get => (D3D11_CPU_ACCESS_FLAG)_CPUAccessFlags;
        set => _CPUAccessFlags = (uint)value;
    }
    private uint _MiscFlags;
    internal D3D11_RESOURCE_MISC_FLAG MiscFlags
    {
        readonly get => (D3D11_RESOURCE_MISC_FLAG)_MiscFlags;
        set => _MiscFlags = (uint)value;
    }
}
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe struct D3D11_TEXTURE3D_DESC
{
    internal uint Width;
    internal uint Height;
    internal uint Depth;
    internal uint MipLevels;
    internal global::Windows.Win32.Graphics.Dxgi.Common.DXGI_FORMAT Format;
    internal D3D11_USAGE Usage;
    private uint _BindFlags;
    internal D3D11_BIND_FLAG BindFlags
    {
        readonly get => (D3D11_BIND_FLAG)_BindFlags;
        set => _BindFlags = (uint)value;
    }
    private uint _CPUAccessFlags;
    internal D3D11_CPU_ACCESS_FLAG CPUAccessFlags
    {
        readonly get => (D3D11_CPU_ACCESS_FLAG)_CPUAccessFlags;
        set => _CPUAccessFlags = (uint)value;
    }
    private uint _MiscFlags;
    internal D3D11_RESOURCE_MISC_FLAG MiscFlags
    {
        readonly get => (D3D11_RESOURCE_MISC_FLAG)_MiscFlags;
        set => _MiscFlags = (uint)value;
    }
}
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal unsafe struct D3D11_BUFFER_DESC
{
    internal uint ByteWidth;
    internal D3D11_USAGE Usage;
    private uint _BindFlags;
    internal D3D11_BIND_FLAG BindFlags
    {
        readonly get => (D3D11_BIND_FLAG)_BindFlags;
        set => _BindFlags = (uint)value;
    }
    private uint _CPUAccessFlags;
    internal D3D11_CPU_ACCESS_FLAG CPUAccessFlags
    {
        readonly get => (D3D11_CPU_ACCESS_FLAG)_CPUAccessFlags;
        set => _CPUAccessFlags = (uint)value;
    }
    private uint _MiscFlags;
    internal D3D11_RESOURCE_MISC_FLAG MiscFlags
    {
        readonly get => (D3D11_RESOURCE_MISC_FLAG)_MiscFlags;
        set => _MiscFlags = (uint)value;
    }
    internal uint StructureByteStride;
}
/// <summary>
/// Holds eight blend descriptions as consecutive fields so they can be seen as one contiguous
/// array. AsSpan and AsReadOnlySpan rely on RenderTarget0 through RenderTarget7 being laid out back
/// to back.
/// </summary>
internal struct __D3D11_RENDER_TARGET_BLEND_DESC_8
{
    private const int SpanLength = 8;

    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget0;
    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget1;
    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget2;
    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget3;
    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget4;
    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget5;
    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget6;
    internal D3D11_RENDER_TARGET_BLEND_DESC RenderTarget7;

    /// <summary>
    /// UnscopedRef lets the returned span refer to this struct's own storage. Writes through the
    /// span change RenderTarget0 to RenderTarget7 directly.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal global::System.Span<D3D11_RENDER_TARGET_BLEND_DESC> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this.RenderTarget0, 8);

    /// <summary>
    /// Unsafe.AsRef removes the readonly qualifier from the field reference only so the span can be
    /// built. The resulting ReadOnlySpan still allows no writes.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly global::System.ReadOnlySpan<D3D11_RENDER_TARGET_BLEND_DESC> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(in global::System.Runtime.CompilerServices.Unsafe.AsRef(in this.RenderTarget0), 8);

    /// <summary>
    /// Copies the span's elements in and zeroes the rest. For example, a span of three fills
    /// RenderTarget0 to RenderTarget2, and Slice(3, 5) clears RenderTarget3 to RenderTarget7. An
    /// empty span clears all eight. A span longer than eight makes CopyTo throw an
    /// ArgumentException because the destination is too short.
    /// </summary>
    public static implicit operator __D3D11_RENDER_TARGET_BLEND_DESC_8(global::System.ReadOnlySpan<D3D11_RENDER_TARGET_BLEND_DESC> value)
    {
        __D3D11_RENDER_TARGET_BLEND_DESC_8 @this;
        // SkipInit skips the up-front zeroing. This is sound only because the copy and the clear
        // below together write every one of the eight elements.
        global::System.Runtime.CompilerServices.Unsafe.SkipInit(out @this);
        value.CopyTo(@this.AsSpan());
        int count = value.Length;
        @this.AsSpan().Slice(count, 8 - count).Clear();
        return @this;
    }

    /// <summary>
    /// Always 8, the same count used to build both spans.
    /// </summary>
    internal readonly int Length => 8;
}
