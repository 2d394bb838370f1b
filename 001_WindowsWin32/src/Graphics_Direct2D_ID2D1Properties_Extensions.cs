/*
 * Reads and writes Direct2D properties by index or by name. Values travel as raw byte spans tagged
 * with a property type, and names are passed as managed strings. Each method pins the bytes and,
 * where a name is used, the string, then forwards to the pointer-taking member. The span's Length
 * becomes the native byte count, so the buffer and the size never disagree.
 */
namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_Direct2D_ID2D1Properties_Extensions
{
    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Properties.GetPropertyIndex(PCWSTR)"]/*' />
    internal static unsafe uint GetPropertyIndex(this Windows.Win32.Graphics.Direct2D.ID2D1Properties.Interface @this, string name)
    {
        // A null name pins to a null char pointer. A non-null .NET string is null-terminated,
        // which matches what PCWSTR expects.
        fixed (char* _name = name)
        {
            // Returns the native index directly, as a uint with no HRESULT involved.
            return @this.GetPropertyIndex((Windows.Win32.Foundation.PCWSTR)_name);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Properties.SetValueByName(PCWSTR, D2D1_PROPERTY_TYPE, const byte*, uint)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetValueByName(this Windows.Win32.Graphics.Direct2D.ID2D1Properties.Interface @this, string name, Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE type, scoped global::System.ReadOnlySpan<byte> data)
    {
        // The data and the name are both pinned for the call. An empty data span yields a null
        // pointer with a byte count of 0.
        fixed (byte* _data = &data.GetPinnableReference())
        fixed (char* _name = name)
        {
            // The data length is sent in bytes. For example, a 4-byte span is sent as 4u, whatever
            // type tag is given.
            return @this.SetValueByName((Windows.Win32.Foundation.PCWSTR)_name, type, _data, (uint)data.Length);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Properties.SetValue(uint, D2D1_PROPERTY_TYPE, const byte*, uint)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT SetValue(this Windows.Win32.Graphics.Direct2D.ID2D1Properties.Interface @this, uint index, Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE type, scoped global::System.ReadOnlySpan<byte> data)
    {
        // Works like SetValueByName but addresses the property by index, so only the data needs
        // pinning.
        fixed (byte* _data = &data.GetPinnableReference())
        {
            return @this.SetValue(index, type, _data, (uint)data.Length);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Properties.GetValueByName(PCWSTR, D2D1_PROPERTY_TYPE, byte*, uint)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetValueByName(this Windows.Win32.Graphics.Direct2D.ID2D1Properties.Interface @this, string name, Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE type, scoped global::System.Span<byte> data)
    {
        // The span is writable: native code fills the caller's buffer, whose Length tells it how
        // many bytes are available.
        fixed (byte* _data = &data.GetPinnableReference())
        fixed (char* _name = name)
        {
            return @this.GetValueByName((Windows.Win32.Foundation.PCWSTR)_name, type, _data, (uint)data.Length);
        }
    }

    /// <include file='Graphics.Direct2D.xml' path='doc/member[@name="ID2D1Properties.GetValue(uint, D2D1_PROPERTY_TYPE, byte*, uint)"]/*' />
    internal static unsafe Windows.Win32.Foundation.HRESULT GetValue(this Windows.Win32.Graphics.Direct2D.ID2D1Properties.Interface @this, uint index, Windows.Win32.Graphics.Direct2D.D2D1_PROPERTY_TYPE type, scoped global::System.Span<byte> data)
    {
        // Reads by index into the caller's byte buffer, passing the buffer's Length as its size.
        fixed (byte* _data = &data.GetPinnableReference())
        {
            return @this.GetValue(index, type, _data, (uint)data.Length);
        }
    }
}
