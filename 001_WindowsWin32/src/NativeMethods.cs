using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32;

/// <summary>
/// A <see cref="SafeHandle"/> for <c>HICON</c> values released by <c>DestroyIcon</c>.
/// </summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal class DestroyIconSafeHandle : SafeHandle
{
    /// <inheritdoc cref="SafeHandle()" />
    internal DestroyIconSafeHandle()
        : base(INVALID_HANDLE_VALUE, true)
    {
    }

    /// <inheritdoc cref="SafeHandle(nint, bool)" />
    internal DestroyIconSafeHandle(nint preexistingHandle, bool ownsHandle = true)
        : base(INVALID_HANDLE_VALUE, ownsHandle)
    {
        this.SetHandle(preexistingHandle);
    }

    /// <inheritdoc />
    public override bool IsInvalid => this.handle.ToInt64() is -1 or 0;

    /// <inheritdoc/>
    protected override bool ReleaseHandle()
    {
        return PInvoke.DestroyIcon((Windows.Win32.UI.WindowsAndMessaging.HICON)this.handle);
    }

    private static readonly nint INVALID_HANDLE_VALUE = new IntPtr(-1L);
}

/// <summary>
/// A <see cref="SafeHandle"/> for <c>HGDIOBJ</c> values released by <c>DeleteObject</c>.
/// </summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal class DeleteObjectSafeHandle : SafeHandle
{
    /// <inheritdoc cref="SafeHandle()" />
    internal DeleteObjectSafeHandle()
        : base(INVALID_HANDLE_VALUE, true)
    {
    }

    /// <inheritdoc cref="SafeHandle(nint, bool)" />
    internal DeleteObjectSafeHandle(nint preexistingHandle, bool ownsHandle = true)
        : base(INVALID_HANDLE_VALUE, ownsHandle)
    {
        this.SetHandle(preexistingHandle);
    }

    /// <inheritdoc />
    public override bool IsInvalid => this.handle.ToInt64() is -1 or 0;

    /// <inheritdoc/>
    protected override bool ReleaseHandle()
    {
        return PInvoke.DeleteObject((Windows.Win32.Graphics.Gdi.HGDIOBJ)this.handle);
    }

    private static readonly nint INVALID_HANDLE_VALUE = new IntPtr(-1L);
}

/// <summary>
/// A <see cref="SafeHandle"/> for <c>HMODULE</c> values released by <c>FreeLibrary</c>.
/// </summary>
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal class FreeLibrarySafeHandle : SafeHandle
{
    /// <inheritdoc cref="SafeHandle()" />
    internal FreeLibrarySafeHandle()
        : base(INVALID_HANDLE_VALUE, true)
    {
    }

    /// <inheritdoc cref="SafeHandle(nint, bool)" />
    internal FreeLibrarySafeHandle(nint preexistingHandle, bool ownsHandle = true)
        : base(INVALID_HANDLE_VALUE, ownsHandle)
    {
        this.SetHandle(preexistingHandle);
    }

    /// <inheritdoc />
    public override bool IsInvalid => this.handle.ToInt64() == 0;

    /// <inheritdoc/>
    protected override bool ReleaseHandle()
    {
        return PInvoke.FreeLibrary((HMODULE)this.handle);
    }

    private static readonly nint INVALID_HANDLE_VALUE = new IntPtr(0L);
}

internal struct __float_16
{
    private const int SpanLength = 16;

    /// <summary>
    /// Provides the underlying fixed array.
    /// </summary>
    internal unsafe fixed float Value[SpanLength];

    /// <inheritdoc/>
    internal readonly int Length => SpanLength;

    /// <summary>
    /// Gets or sets the element at the specified index.
    /// </summary>
    [UnscopedRef]
    internal ref float this[int index] => ref this.AsSpan()[index];

    /// <summary>
    /// Obtains a <see cref="Span{T}" /> of the inline array.
    /// </summary>
    /// <returns>The span.</returns>
    [UnscopedRef]
    internal unsafe Span<float> AsSpan() => MemoryMarshal.CreateSpan(ref this.Value[0], SpanLength);

    /// <summary>
    /// Obtains a <see cref="ReadOnlySpan{T}" /> of the inline array.
    /// </summary>
    /// <returns>The span.</returns>
    [UnscopedRef]
    internal readonly unsafe ReadOnlySpan<float> AsReadOnlySpan() => MemoryMarshal.CreateReadOnlySpan(ref Unsafe.AsRef(in this.Value[0]), SpanLength);

    /// <inheritdoc cref="IStructuralEquatable.Equals(object?, IEqualityComparer)"/>
    internal readonly bool Equals(ReadOnlySpan<float> value) => this.AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// Obtains a <see cref="__float_16"/> from a <see cref="ReadOnlySpan{T}" />.
    /// </summary>
    /// <param name="value">The span to copy from.</param>
    public static implicit operator __float_16(ReadOnlySpan<float> value)
    {
        __float_16 buffer = default;
        value.CopyTo(buffer.AsSpan());
        int numberOfElementsNotCopied = value.Length;
        buffer.AsSpan().Slice(numberOfElementsNotCopied, SpanLength - numberOfElementsNotCopied).Clear();
        return buffer;
    }
}
