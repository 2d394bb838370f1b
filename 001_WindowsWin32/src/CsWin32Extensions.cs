/*
 * A 128-char inline text buffer and a 256-element ushort buffer, both meant to be embedded in
 * structs whose layout holds a fixed-size array. The char buffer stores a fixed char array:
 * strings enter through the implicit string conversion, which hands off to the span conversion
 * that copies and zero-fills, and they leave through ToString or ToString(int). The ushort buffer
 * instead declares 256 consecutive fields and exposes them as one Span<ushort> starting at
 * Element0, with an indexer built on that span. Both mark their span members UnscopedRef, so the
 * returned span or ref may refer to the struct's own storage.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Graphics.Direct2D;
using Windows.Win32.Graphics.Direct2D.Common;

namespace Windows.Win32;

/// <summary>
/// Holds 128 UTF-16 chars, 256 bytes, laid out sequentially with Unicode CharSet. Equals(string)
/// forwards to the span overload: a value of exactly 128 chars is compared with all 128 stored
/// chars, while any other length, including a null string seen as an empty span, is compared with
/// the SliceAtNull result of the stored chars. ToString() also goes through SliceAtNull, whereas
/// ToString(int) returns the first length chars as stored and throws ArgumentOutOfRangeException
/// for a length below 0 or above 128. Both span getters always cover all 128 chars, whatever their
/// content.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct __char_128
{
    /// <summary>
    /// The capacity in chars; every span, the copy limit and the tail clearing derive from it, so a
    /// 128-char string fills the buffer with no zero char left after it.
    /// </summary>
    private const int SpanLength = 128;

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
    [UnscopedRef]
    internal unsafe Span<char> AsSpan() => MemoryMarshal.CreateSpan(ref this.Value[0], SpanLength);

    /// <summary>
    /// Gets a read-only span over the inline array.
    /// </summary>
    /// <returns>The span.</returns>
    [UnscopedRef]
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
    /// Obtains a <see cref="__char_128"/> from a <see cref="string" />.
    /// </summary>
    /// <param name="value">The string to copy from.</param>
    public static implicit operator __char_128(string value) => value.AsSpan();

    /// <summary>
    /// Obtains a <see cref="__char_128"/> from a <see cref="ReadOnlySpan{T}" /> of the underlying type.
    /// </summary>
    /// <param name="value">The span to copy from.</param>
    public static implicit operator __char_128(ReadOnlySpan<char> value)
    {
        // Starts zeroed, so the result holds only what is copied below and zero chars elsewhere.
        __char_128 buffer = default;
        // Source text over 128 chars makes CopyTo throw ArgumentException and no buffer is
        // returned; the implicit string conversion ends up here as well, so assigning an over-long
        // string to the buffer throws at this point.
        value.CopyTo(buffer.AsSpan());
        // Number of chars copied, which is also the first index left unwritten.
        int numberOfElementsNotCopied = value.Length;
        // Zeroes from the end of the copied text to the end of the buffer: "Hi" gives Slice(2,
        // 126), clearing indices 2 to 127, while a 128-char source gives Slice(128, 0) and clears
        // nothing.
        buffer.AsSpan().Slice(numberOfElementsNotCopied, SpanLength - numberOfElementsNotCopied).Clear();
        // The struct is returned by value, copying all 256 bytes to the caller.
        return buffer;
    }
}

/// <summary>
/// Exactly 256 ushort fields occupying 512 bytes; the span and the indexer rely on Element0 through
/// Element255 being consecutive with no padding, which holds because every field is the same
/// two-byte type. Length reports 256 and AsSpan uses it as the span length, so Length and the field
/// count must change together. The indexer reads through AsSpan, so indices outside 0 to 255 throw
/// IndexOutOfRangeException, and it returns a ref so a caller can assign to an element in place.
/// </summary>
internal struct __ushort_256
{
    /// <summary>
    /// Start of the span: AsSpan passes a ref to this field to MemoryMarshal.CreateSpan, so index i
    /// of the span is the field Element i.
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
    internal ushort Element127;
    internal ushort Element128;
    internal ushort Element129;
    internal ushort Element130;
    internal ushort Element131;
    internal ushort Element132;
    internal ushort Element133;
    internal ushort Element134;
    internal ushort Element135;
    internal ushort Element136;
    internal ushort Element137;
    internal ushort Element138;
    internal ushort Element139;
    internal ushort Element140;
    internal ushort Element141;
    internal ushort Element142;
    internal ushort Element143;
    internal ushort Element144;
    internal ushort Element145;
    internal ushort Element146;
    internal ushort Element147;
    internal ushort Element148;
    internal ushort Element149;
    internal ushort Element150;
    internal ushort Element151;
    internal ushort Element152;
    internal ushort Element153;
    internal ushort Element154;
    internal ushort Element155;
    internal ushort Element156;
    internal ushort Element157;
    internal ushort Element158;
    internal ushort Element159;
    internal ushort Element160;
    internal ushort Element161;
    internal ushort Element162;
    internal ushort Element163;
    internal ushort Element164;
    internal ushort Element165;
    internal ushort Element166;
    internal ushort Element167;
    internal ushort Element168;
    internal ushort Element169;
    internal ushort Element170;
    internal ushort Element171;
    internal ushort Element172;
    internal ushort Element173;
    internal ushort Element174;
    internal ushort Element175;
    internal ushort Element176;
    internal ushort Element177;
    internal ushort Element178;
    internal ushort Element179;
    internal ushort Element180;
    internal ushort Element181;
    internal ushort Element182;
    internal ushort Element183;
    internal ushort Element184;
    internal ushort Element185;
    internal ushort Element186;
    internal ushort Element187;
    internal ushort Element188;
    internal ushort Element189;
    internal ushort Element190;
    internal ushort Element191;
    internal ushort Element192;
    internal ushort Element193;
    internal ushort Element194;
    internal ushort Element195;
    internal ushort Element196;
    internal ushort Element197;
    internal ushort Element198;
    internal ushort Element199;
    internal ushort Element200;
    internal ushort Element201;
    internal ushort Element202;
    internal ushort Element203;
    internal ushort Element204;
    internal ushort Element205;
    internal ushort Element206;
    internal ushort Element207;
    internal ushort Element208;
    internal ushort Element209;
    internal ushort Element210;
    internal ushort Element211;
    internal ushort Element212;
    internal ushort Element213;
    internal ushort Element214;
    internal ushort Element215;
    internal ushort Element216;
    internal ushort Element217;
    internal ushort Element218;
    internal ushort Element219;
    internal ushort Element220;
    internal ushort Element221;
    internal ushort Element222;
    internal ushort Element223;
    internal ushort Element224;
    internal ushort Element225;
    internal ushort Element226;
    internal ushort Element227;
    internal ushort Element228;
    internal ushort Element229;
    internal ushort Element230;
    internal ushort Element231;
    internal ushort Element232;
    internal ushort Element233;
    internal ushort Element234;
    internal ushort Element235;
    internal ushort Element236;
    internal ushort Element237;
    internal ushort Element238;
    internal ushort Element239;
    internal ushort Element240;
    internal ushort Element241;
    internal ushort Element242;
    internal ushort Element243;
    internal ushort Element244;
    internal ushort Element245;
    internal ushort Element246;
    internal ushort Element247;
    internal ushort Element248;
    internal ushort Element249;
    internal ushort Element250;
    internal ushort Element251;
    internal ushort Element252;
    internal ushort Element253;
    internal ushort Element254;
    /// <summary>
    /// Last field, reached as index 255; adding or removing fields without updating Length would
    /// make the span cover the wrong range.
    /// </summary>
    internal ushort Element255;

    /// <inheritdoc />
    internal int Length => 256;

    /// <inheritdoc cref="__float_16.this[int]"/>
    [UnscopedRef]
    internal ref ushort this[int index] => ref this.AsSpan()[index];

    /// <inheritdoc cref="__float_16.AsSpan()"/>
    [UnscopedRef]
    internal Span<ushort> AsSpan() => MemoryMarshal.CreateSpan(ref this.Element0, this.Length);
}
