/*
 * Bridges ink stroke editing to spans and readonly references: setting the start point, appending,
 * overwriting or reading back runs of Bezier segments, and replacing the last segment. Each method
 * pins its input and forwards to the pointer-taking member. The span-based methods pass the span's
 * length as the native count, so the pointer and the count always agree.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1Ink_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Ink.SetStartPoint(D2D1_INK_POINT*)"]/*' />
    internal static unsafe void SetStartPoint(this Windows.Win32.Graphics.Direct2D.ID2D1Ink.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_INK_POINT startPoint)
    {
        // The start point struct is pinned for the call and read in place.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_INK_POINT* _startPoint = &startPoint)
        {
            @this.SetStartPoint(_startPoint);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Ink.AddSegments(D2D1_INK_BEZIER_SEGMENT*, uint)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT AddSegments(this Windows.Win32.Graphics.Direct2D.ID2D1Ink.Interface @this, scoped global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT> segments)
    {
        // An empty span pins to a null pointer and is paired with a count of 0.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT* _segments = &segments.GetPinnableReference())
        {
            return @this.AddSegments(_segments, (uint)segments.Length);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Ink.SetSegments(uint, D2D1_INK_BEZIER_SEGMENT*, uint)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetSegments(this Windows.Win32.Graphics.Direct2D.ID2D1Ink.Interface @this, uint startSegment, scoped global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT> segments)
    {
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT* _segments = &segments.GetPinnableReference())
        {
            // startSegment is forwarded untouched, and the run it begins has segments.Length
            // entries. For example, a start of 2 with a 3-element span covers segments 2, 3 and 4.
            return @this.SetSegments(startSegment, _segments, (uint)segments.Length);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Ink.SetSegmentAtEnd(D2D1_INK_BEZIER_SEGMENT*)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetSegmentAtEnd(this Windows.Win32.Graphics.Direct2D.ID2D1Ink.Interface @this, in Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT segment)
    {
        // A single segment is pinned by reference, so no span or count is involved.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT* _segment = &segment)
        {
            return @this.SetSegmentAtEnd(_segment);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Ink.GetSegments(uint, D2D1_INK_BEZIER_SEGMENT*, uint)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetSegments(this Windows.Win32.Graphics.Direct2D.ID2D1Ink.Interface @this, uint startSegment, scoped global::System.Span<Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT> segments)
    {
        // The span is writable here: native code fills up to segments.Length entries of the
        // caller's buffer, so the buffer's size sets how many segments are read back.
        fixed (Windows.Win32.Graphics.Direct2D.D2D1_INK_BEZIER_SEGMENT* _segments = &segments.GetPinnableReference())
        {
            // The HRESULT is passed through as is, and the span is neither trimmed nor checked
            // afterwards.
            return @this.GetSegments(startSegment, _segments, (uint)segments.Length);
        }
    }
}
