using Oriel.Native.Interop;
using static Oriel.Native.Interop.Shell32;

namespace Oriel.Native.Hosting;

/// <summary>The screen edge an appbar holds; the values are the shell's ABE_ ones.</summary>
public enum ScreenEdge { Top = 1, Bottom = 3 }

/// <summary>
/// A strip of the screen held back through SHAppBarMessage, so maximised windows stop short of the
/// bar or the dock. Notices (ABN_*) arrive at the owner window as message 0x8002, with the notice in
/// wParam. One window can own only one appbar.
/// </summary>
public sealed unsafe class AppBar : IDisposable
{
    private const uint CallbackMessage = 0x8002;
    private const uint AbmNew = 0, AbmRemove = 1, AbmQueryPos = 2, AbmSetPos = 3;

    private readonly nint _owner;
    private bool _registered;

    public AppBar(nint owner) => _owner = owner;

    /// <summary>Makes the owner an appbar; done again after Explorer restarts, since it forgets them.</summary>
    public bool Register()
    {
        var data = Data();
        data.uCallbackMessage = CallbackMessage;
        _registered = SHAppBarMessage(AbmNew, &data) != 0 || _registered;
        return _registered;
    }

    /// <summary>Gives the reserved space back to other windows.</summary>
    public void Unregister()
    {
        if (!_registered) return;
        var data = Data();
        SHAppBarMessage(AbmRemove, &data);
        _registered = false;
    }

    /// <summary>
    /// Holds back a strip <paramref name="height"/> pixels deep along one edge of the screen and returns
    /// the rectangle the shell granted, which other appbars (a visible taskbar) may have moved inwards.
    /// </summary>
    public RECT Reserve(ScreenEdge edge, RECT screen, int height)
    {
        var data = Data();
        data.uEdge = (uint)edge;
        data.rc = Strip(edge, screen, height);
        SHAppBarMessage(AbmQueryPos, &data);
        // The query may move the inner side; the depth is put back from the edge it settled on.
        data.rc = Strip(edge, data.rc, height);
        SHAppBarMessage(AbmSetPos, &data);
        return data.rc;
    }

    private static RECT Strip(ScreenEdge edge, RECT r, int height) => edge == ScreenEdge.Top
        ? new RECT(r.Left, r.Top, r.Right, r.Top + height)
        : new RECT(r.Left, r.Bottom - height, r.Right, r.Bottom);

    private APPBARDATA Data() => new() { cbSize = (uint)sizeof(APPBARDATA), hWnd = _owner };

    public void Dispose() => Unregister();
}
