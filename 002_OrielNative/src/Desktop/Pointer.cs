/*
 * Returns the cursor's current screen position as an X, Y tuple.
 */
using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

public static class Pointer
{
    public static (int X, int Y) Position()
    {
        User32.GetCursorPos(out var p);
        return (p.X, p.Y);
    }
}
