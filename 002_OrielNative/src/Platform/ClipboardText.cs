using Oriel.Native.Interop;
namespace Oriel.Native.Platform;

/// <summary>
/// Plain text on the clipboard, for Clips. The host window listens for WM_CLIPBOARDUPDATE and
/// owns the clipboard while reading or writing.
/// </summary>
public static class ClipboardText
{
    const uint CfUnicodeText = 13, GmemMoveable = 0x2;

    /// <summary>Set by password managers and the like on what must stay out of clipboard histories.</summary>
    static readonly uint s_excludeFormat = User32.RegisterClipboardFormatW("ExcludeClipboardContentFromMonitorProcessing");

    public static bool Listen(nint hwnd) => User32.AddClipboardFormatListener(hwnd);

    public static void StopListening(nint hwnd) => User32.RemoveClipboardFormatListener(hwnd);

    /// <summary>
    /// The text on the clipboard, or null when it holds none (or asks to be left out). Busy is
    /// true when another program still has the clipboard open, so the caller can try again.
    /// </summary>
    public static unsafe string? Read(nint hwnd, out bool busy)
    {
        busy = !User32.OpenClipboard(hwnd);
        if (busy) return null;
        try
        {
            if (!User32.IsClipboardFormatAvailable(CfUnicodeText)) return null;
            if (s_excludeFormat != 0 && User32.IsClipboardFormatAvailable(s_excludeFormat)) return null;
            nint data = User32.GetClipboardData(CfUnicodeText);
            char* text = (char*)Kernel32.GlobalLock(data);
            if (text is null) return null;
            try
            {
                // Bounded by the block's size, and cut at the terminating null.
                var chars = new ReadOnlySpan<char>(text, (int)((ulong)Kernel32.GlobalSize(data) / sizeof(char)));
                int end = chars.IndexOf('\0');
                return new string(end >= 0 ? chars[..end] : chars);
            }
            finally { Kernel32.GlobalUnlock(data); }
        }
        finally { User32.CloseClipboard(); }
    }

    public static unsafe bool Write(nint hwnd, string text)
    {
        if (!User32.OpenClipboard(hwnd)) return false;
        try
        {
            User32.EmptyClipboard();
            nint memory = Kernel32.GlobalAlloc(GmemMoveable, (nuint)((text.Length + 1) * sizeof(char)));
            if (memory == 0) return false;
            char* target = (char*)Kernel32.GlobalLock(memory);
            if (target is not null)
            {
                text.AsSpan().CopyTo(new Span<char>(target, text.Length));
                target[text.Length] = '\0';
                Kernel32.GlobalUnlock(memory);
                // Once set, the clipboard owns the block.
                if (User32.SetClipboardData(CfUnicodeText, memory) != 0) return true;
            }
            Kernel32.GlobalFree(memory);
            return false;
        }
        finally { User32.CloseClipboard(); }
    }
}
