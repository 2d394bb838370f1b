/*
 * Fixed-length inline buffers of floats, chars and ushorts that live directly inside a struct, so
 * a layout with an embedded array can be declared in C# and read or written through spans. The
 * float and char buffers hold a fixed array and build their spans with MemoryMarshal from its
 * first element. The ushort buffers declare one field per element and span them from Element0,
 * which works because the fields follow one another in order. Each float and char buffer can be
 * built implicitly from a span: the source is copied to the front, the rest is zeroed, and a
 * source longer than the buffer makes CopyTo throw. The ushort buffers have no conversion and are
 * filled through their indexer or span.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32;

/// <summary>
/// Holds exactly 1025 floats inline, 4100 bytes in the struct itself. Length, AsSpan and
/// AsReadOnlySpan all cover the whole array, and Equals uses SequenceEqual, so a span is equal only
/// when it has exactly 1025 elements with matching values.
/// </summary>
internal struct __float_1025
{
    /// <summary>
    /// Single element count used by the fixed array, Length, both span factories and the tail
    /// clearing in the conversion.
    /// </summary>
    private const int SpanLength = 1025;

    /// <summary>
    /// Provides the underlying fixed array.
    /// </summary>
    internal unsafe fixed float Value[SpanLength];

    /// <inheritdoc />
    internal readonly int Length => SpanLength;

    /// <inheritdoc cref="__float_16.AsSpan()"/>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal unsafe Span<float> AsSpan() => MemoryMarshal.CreateSpan(ref this.Value[0], SpanLength);

    /// <inheritdoc cref="__float_16.AsReadOnlySpan()"/>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly unsafe ReadOnlySpan<float> AsReadOnlySpan() => MemoryMarshal.CreateReadOnlySpan(ref Unsafe.AsRef(in this.Value[0]), SpanLength);

    /// <inheritdoc cref="__float_16.Equals(ReadOnlySpan{float})"/>
    internal readonly bool Equals(ReadOnlySpan<float> value) => this.AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// Obtains a <see cref="__float_1025"/> from a <see cref="ReadOnlySpan{T}" /> .
    /// </summary>
    /// <param name="value">The span to copy from.</param>
    public static implicit operator __float_1025(ReadOnlySpan<float> value)
    {
        // Starts from default, so every element is 0f before the copy.
        __float_1025 buffer = default;
        // Copies the source to the start of the buffer; more than 1025 elements makes CopyTo throw
        // ArgumentException, and an empty span copies nothing, leaving the buffer all zeros.
        value.CopyTo(buffer.AsSpan());
        // The copied count is also the index of the first unwritten element.
        int numberOfElementsNotCopied = value.Length;
        // Zeroes the rest: a 1000-element source gives Slice(1000, 25), clearing indices 1000 to
        // 1024, and a full 1025-element source gives an empty slice.
        buffer.AsSpan().Slice(numberOfElementsNotCopied, SpanLength - numberOfElementsNotCopied).Clear();
        // Returned by value, so the caller gets its own copy of all 1025 floats.
        return buffer;
    }
}

/// <summary>
/// Four floats inline, 16 bytes, with the same span access, element-wise Equals and zero-filling
/// conversion as the other float buffers.
/// </summary>
internal struct __float_4
{
    /// <summary>
    /// Upper bound for the conversion: a source of five or more floats throws rather than being cut
    /// short.
    /// </summary>
    private const int SpanLength = 4;

    /// <summary>
    /// Provides the underlying fixed array.
    /// </summary>
    internal unsafe fixed float Value[SpanLength];

    /// <inheritdoc />
    internal readonly int Length => SpanLength;

    /// <inheritdoc cref="__float_16.AsSpan()"/>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal unsafe Span<float> AsSpan() => MemoryMarshal.CreateSpan(ref this.Value[0], SpanLength);

    /// <inheritdoc cref="__float_16.AsReadOnlySpan()"/>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly unsafe ReadOnlySpan<float> AsReadOnlySpan() => MemoryMarshal.CreateReadOnlySpan(ref Unsafe.AsRef(in this.Value[0]), SpanLength);

    /// <inheritdoc cref="__float_16.Equals(ReadOnlySpan{float})"/>
    internal readonly bool Equals(ReadOnlySpan<float> value) => this.AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// Obtains a <see cref="__float_4"/> from a <see cref="ReadOnlySpan{T}" /> .
    /// </summary>
    /// <param name="value">The span to copy from.</param>
    public static implicit operator __float_4(ReadOnlySpan<float> value)
    {
        __float_4 buffer = default;
        // Places the source at indices 0 upward; an empty span copies nothing.
        value.CopyTo(buffer.AsSpan());
        int numberOfElementsNotCopied = value.Length;
        // A two-element source gives Slice(2, 2), zeroing indices 2 and 3.
        buffer.AsSpan().Slice(numberOfElementsNotCopied, SpanLength - numberOfElementsNotCopied).Clear();
        return buffer;
    }
}

/// <summary>
/// Six floats inline, 24 bytes; Equals is true only for a span of exactly six equal elements,
/// because SequenceEqual also compares lengths.
/// </summary>
internal struct __float_6
{
    /// <summary>
    /// Capacity six; the slice below uses 6 minus the copied count as the number of elements to
    /// clear.
    /// </summary>
    private const int SpanLength = 6;

    /// <summary>
    /// Provides the underlying fixed array.
    /// </summary>
    internal unsafe fixed float Value[SpanLength];

    /// <inheritdoc />
    internal readonly int Length => SpanLength;

    /// <inheritdoc cref="__float_16.AsSpan()"/>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal unsafe Span<float> AsSpan() => MemoryMarshal.CreateSpan(ref this.Value[0], SpanLength);

    /// <inheritdoc cref="__float_16.AsReadOnlySpan()"/>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly unsafe ReadOnlySpan<float> AsReadOnlySpan() => MemoryMarshal.CreateReadOnlySpan(ref Unsafe.AsRef(in this.Value[0]), SpanLength);

    /// <inheritdoc cref="__float_16.Equals(ReadOnlySpan{float})"/>
    internal readonly bool Equals(ReadOnlySpan<float> value) => this.AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// Obtains a <see cref="__float_6"/> from a <see cref="ReadOnlySpan{T}" /> .
    /// </summary>
    /// <param name="value">The span to copy from.</param>
    public static implicit operator __float_6(ReadOnlySpan<float> value)
    {
        __float_6 buffer = default;
        // Copies the source; seven or more floats throw ArgumentException before any clearing.
        value.CopyTo(buffer.AsSpan());
        int numberOfElementsNotCopied = value.Length;
        // For {1, 2, 3}, Slice(3, 3) zeroes indices 3 to 5, giving {1, 2, 3, 0, 0, 0}.
        buffer.AsSpan().Slice(numberOfElementsNotCopied, SpanLength - numberOfElementsNotCopied).Clear();
        return buffer;
    }
}

/// <summary>
/// Holds 32 chars as two-byte UTF-16 units, 64 bytes, laid out sequentially with Unicode CharSet.
/// Equals(string) passes the string's span to Equals(span), which compares a 32-char value with all
/// stored chars and a value of any other length with the SliceAtNull result of the stored chars; a
/// null string counts as an empty span. ToString(int) returns the first length chars as stored and
/// throws ArgumentOutOfRangeException for a length below 0 or above 32.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_32
{
    /// <summary>
    /// Capacity in chars; a 32-char value fills the buffer with no zero char after it, and Equals
    /// then compares all 32 chars directly instead of using SliceAtNull.
    /// </summary>
    private const int SpanLength = 32;

    /// <summary>
    /// Provides the underlying fixed array.
    /// </summary>
    internal unsafe fixed char Value[SpanLength];

    /// <inheritdoc />
    internal readonly int Length => SpanLength;

    /// <summary>
    /// Gets a span over the inline array.
    /// </summary>
    /// <returns>The span.</returns>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal unsafe Span<char> AsSpan() => MemoryMarshal.CreateSpan(ref this.Value[0], SpanLength);

    /// <summary>
    /// Gets a read-only span over the inline array.
    /// </summary>
    /// <returns>The span.</returns>
    [global::System.Diagnostics.CodeAnalysis.UnscopedRef]
    internal readonly unsafe ReadOnlySpan<char> AsReadOnlySpan() => MemoryMarshal.CreateReadOnlySpan(ref Unsafe.AsRef(in this.Value[0]), SpanLength);

    /// <inheritdoc cref="IStructuralEquatable.Equals(object?, IEqualityComparer)"/>
    internal readonly bool Equals(ReadOnlySpan<char> value) => (value.Length != SpanLength) ? this.AsReadOnlySpan().SliceAtNull().SequenceEqual(value) : this.AsReadOnlySpan().SequenceEqual(value);

    /// <summary>
    /// Compares the contents of this inline array to a value.
    /// </summary>
    internal readonly bool Equals(string value) => this.Equals(value.AsSpan());

    /// <summary>
    /// Extracts a Span to a string.
    /// </summary>
    internal readonly string ToString(int length) => this.AsReadOnlySpan().Slice(0, length).ToString();

    /// <inheritdoc cref="object.ToString" />
    public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

    /// <summary>
    /// Obtains a <see cref="__char_32"/> from a <see cref="string" />.
    /// </summary>
    /// <param name="value">The string to copy from.</param>
    public static implicit operator __char_32(string value) => value.AsSpan();

    /// <summary>
    /// Obtains a <see cref="__char_32"/> from a <see cref="ReadOnlySpan{T}" /> of the underlying type.
    /// </summary>
    /// <param name="value">The span to copy from.</param>
    public static implicit operator __char_32(ReadOnlySpan<char> value)
    {
        // Starts zeroed, so positions past the text read as zero chars.
        __char_32 buffer = default;
        // More than 32 chars throws ArgumentException; a null string arrives from the string
        // conversion as an empty span and produces an all-zero buffer.
        value.CopyTo(buffer.AsSpan());
        int numberOfElementsNotCopied = value.Length;
        // For "abc", Slice(3, 29) zeroes indices 3 to 31.
        buffer.AsSpan().Slice(numberOfElementsNotCopied, SpanLength - numberOfElementsNotCopied).Clear();
        return buffer;
    }
}

/// <summary>
/// Sixty-four ushorts, 128 bytes, declared as separate fields instead of a fixed array. AsSpan
/// hands MemoryMarshal.CreateSpan a ref to Element0 and a length of 64, which relies on the fields
/// following each other in declaration order with no gaps. The indexer goes through that span, so
/// it returns a writable ref and throws IndexOutOfRangeException for indices outside 0 to 63.
/// </summary>
internal struct __ushort_64
{
    /// <summary>
    /// Index 0 of the span and the anchor passed to CreateSpan.
    /// </summary>
    internal ushort Element0;
    internal ushort Element1;
    internal ushort Element2;
    internal ushort Element3;
    internal ushort Element4;
    internal ushort Element5;
    internal ushort Element6;
    internal ushort Element7;
    internal ushort Element8;
    internal ushort Element9;
    internal ushort Element10;
    internal ushort Element11;
    internal ushort Element12;
    internal ushort Element13;
    internal ushort Element14;
    internal ushort Element15;
    internal ushort Element16;
    internal ushort Element17;
    internal ushort Element18;
    internal ushort Element19;
    internal ushort Element20;
    internal ushort Element21;
    internal ushort Element22;
    internal ushort Element23;
    internal ushort Element24;
    internal ushort Element25;
    internal ushort Element26;
    internal ushort Element27;
    internal ushort Element28;
    internal ushort Element29;
    internal ushort Element30;
    internal ushort Element31;
    internal ushort Element32;
    internal ushort Element33;
    internal ushort Element34;
    internal ushort Element35;
    internal ushort Element36;
    internal ushort Element37;
    internal ushort Element38;
    internal ushort Element39;
    internal ushort Element40;
    internal ushort Element41;
    internal ushort Element42;
    internal ushort Element43;
    internal ushort Element44;
    internal ushort Element45;
    internal ushort Element46;
    internal ushort Element47;
    internal ushort Element48;
    internal ushort Element49;
    internal ushort Element50;
    internal ushort Element51;
    internal ushort Element52;
    internal ushort Element53;
    internal ushort Element54;
    internal ushort Element55;
    internal ushort Element56;
    internal ushort Element57;
    internal ushort Element58;
    internal ushort Element59;
    internal ushort Element60;
    internal ushort Element61;
    internal ushort Element62;
    /// <summary>
    /// Index 63, the last field; the literal 64 in Length and AsSpan must match the field count.
    /// </summary>
    internal ushort Element63;

    /// <inheritdoc />
    internal int Length => 64;

    /// <inheritdoc cref="__float_16.this[int]"/>
    internal ref ushort this[int index] => ref this.AsSpan()[index];

    /// <inheritdoc cref="__float_16.AsSpan()"/>
    internal Span<ushort> AsSpan() => MemoryMarshal.CreateSpan(ref this.Element0, 64);
}

/// <summary>
/// Same scheme with 128 ushort fields, 256 bytes; the literal 128 in Length and AsSpan must equal
/// the field count, and indices outside 0 to 127 throw.
/// </summary>
internal struct __ushort_128
{
    /// <summary>
    /// Anchor of the span, index 0.
    /// </summary>
    internal ushort Element0;
    internal ushort Element1;
    internal ushort Element2;
    internal ushort Element3;
    internal ushort Element4;
    internal ushort Element5;
    internal ushort Element6;
    internal ushort Element7;
    internal ushort Element8;
    internal ushort Element9;
    internal ushort Element10;
    internal ushort Element11;
    internal ushort Element12;
    internal ushort Element13;
    internal ushort Element14;
    internal ushort Element15;
    internal ushort Element16;
    internal ushort Element17;
    internal ushort Element18;
    internal ushort Element19;
    internal ushort Element20;
    internal ushort Element21;
    internal ushort Element22;
    internal ushort Element23;
    internal ushort Element24;
    internal ushort Element25;
    internal ushort Element26;
    internal ushort Element27;
    internal ushort Element28;
    internal ushort Element29;
    internal ushort Element30;
    internal ushort Element31;
    internal ushort Element32;
    internal ushort Element33;
    internal ushort Element34;
    internal ushort Element35;
    internal ushort Element36;
    internal ushort Element37;
    internal ushort Element38;
    internal ushort Element39;
    internal ushort Element40;
    internal ushort Element41;
    internal ushort Element42;
    internal ushort Element43;
    internal ushort Element44;
    internal ushort Element45;
    internal ushort Element46;
    internal ushort Element47;
    internal ushort Element48;
    internal ushort Element49;
    internal ushort Element50;
    internal ushort Element51;
    internal ushort Element52;
    internal ushort Element53;
    internal ushort Element54;
    internal ushort Element55;
    internal ushort Element56;
    internal ushort Element57;
    internal ushort Element58;
    internal ushort Element59;
    internal ushort Element60;
    internal ushort Element61;
    internal ushort Element62;
    internal ushort Element63;
    internal ushort Element64;
    internal ushort Element65;
    internal ushort Element66;
    internal ushort Element67;
    internal ushort Element68;
    internal ushort Element69;
    internal ushort Element70;
    internal ushort Element71;
    internal ushort Element72;
    internal ushort Element73;
    internal ushort Element74;
    internal ushort Element75;
    internal ushort Element76;
    internal ushort Element77;
    internal ushort Element78;
    internal ushort Element79;
    internal ushort Element80;
    internal ushort Element81;
    internal ushort Element82;
    internal ushort Element83;
    internal ushort Element84;
    internal ushort Element85;
    internal ushort Element86;
    internal ushort Element87;
    internal ushort Element88;
    internal ushort Element89;
    internal ushort Element90;
    internal ushort Element91;
    internal ushort Element92;
    internal ushort Element93;
    internal ushort Element94;
    internal ushort Element95;
    internal ushort Element96;
    internal ushort Element97;
    internal ushort Element98;
    internal ushort Element99;
    internal ushort Element100;
    internal ushort Element101;
    internal ushort Element102;
    internal ushort Element103;
    internal ushort Element104;
    internal ushort Element105;
    internal ushort Element106;
    internal ushort Element107;
    internal ushort Element108;
    internal ushort Element109;
    internal ushort Element110;
    internal ushort Element111;
    internal ushort Element112;
    internal ushort Element113;
    internal ushort Element114;
    internal ushort Element115;
    internal ushort Element116;
    internal ushort Element117;
    internal ushort Element118;
    internal ushort Element119;
    internal ushort Element120;
    internal ushort Element121;
    internal ushort Element122;
    internal ushort Element123;
    internal ushort Element124;
    internal ushort Element125;
    internal ushort Element126;
    /// <summary>
    /// Index 127, the last element the span covers.
    /// </summary>
    internal ushort Element127;

    /// <inheritdoc />
    internal int Length => 128;

    /// <inheritdoc cref="__float_16.this[int]"/>
    internal ref ushort this[int index] => ref this.AsSpan()[index];

    /// <inheritdoc cref="__float_16.AsSpan()"/>
    internal Span<ushort> AsSpan() => MemoryMarshal.CreateSpan(ref this.Element0, 128);
}
