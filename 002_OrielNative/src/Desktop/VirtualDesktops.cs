using Microsoft.Win32;
using Oriel.Core;
using Oriel.Native.Interop;

namespace Oriel.Native.Desktop;

public sealed record DesktopInfo(Guid Id, string Name, string? WallpaperPath);

// Virtual desktops, read from where Windows records them. A desktop is named by its GUID; the names and
// order live in the registry, which is the one stable place -- the COM objects change with every Windows
// update.
public static class VirtualDesktops
{
    const string Key = @"Software\Microsoft\Windows\CurrentVersion\Explorer\VirtualDesktops";

    /// <summary>All desktops in order, and the index of the current one.</summary>
    public static (IReadOnlyList<DesktopInfo> Desktops, int Current) Read()
    {
        var list = new List<DesktopInfo>();
        var current = 0;
        try
        {
            using var root = Registry.CurrentUser.OpenSubKey(Key);
            if (root?.GetValue("VirtualDesktopIDs") is byte[] ids && ids.Length >= 16)
            {
                var cur = root.GetValue("CurrentVirtualDesktop") as byte[];
                // The value packs 16-byte GUIDs end to end; a trailing partial chunk is ignored.
                for (var i = 0; i + 16 <= ids.Length; i += 16)
                {
                    var id = new Guid(ids.AsSpan(i, 16));
                    if (cur is { Length: 16 } && new Guid(cur) == id) current = list.Count;
                    string? name = null, wall = null;
                    using var d = root.OpenSubKey($@"Desktops\{id:B}");
                    name = d?.GetValue("Name") as string;
                    wall = d?.GetValue("Wallpaper") as string;
                    // Unnamed desktops get their one-based position, for example "Desktop 3" for
                    // the third entry.
                    list.Add(new DesktopInfo(id, string.IsNullOrWhiteSpace(name) ? $"Desktop {list.Count + 1}" : name,
                        string.IsNullOrWhiteSpace(wall) ? null : wall));
                }
            }
        }
        catch (Exception e) { Log.Warn("Could not read the list of desktops", e); }

        // Never returns an empty list; on failure a single placeholder with Guid.Empty stands in.
        if (list.Count == 0) list.Add(new DesktopInfo(Guid.Empty, "Desktop 1", null));
        return (list, Math.Clamp(current, 0, list.Count - 1));
    }

    public static string CurrentId()
    {
        try
        {
            using var root = Registry.CurrentUser.OpenSubKey(Key);
            return (root?.GetValue("CurrentVirtualDesktop") as byte[]) is { Length: 16 } cur
                ? new Guid(cur).ToString() : "";
        }
        catch { return ""; }
    }

    /// Steps through desktops with Ctrl+Win+Arrow -- the native switcher's own chord, and the one the
    /// shell itself binds. Paced, because Task View animates each switch.
    public static void SwitchBy(int steps)
    {
        if (steps == 0) return;
        var key = steps > 0 ? KeyChord.Right : KeyChord.Left;
        // At most 12 steps are sent, so a request of 20 moves only 12 desktops.
        var count = Math.Min(Math.Abs(steps), 12);
        Task.Run(() =>
        {
            for (var i = 0; i < count; i++)
            {
                KeyChord.Send(KeyChord.Win, KeyChord.Ctrl, key);
                // Sleeps only between chords, so n steps wait (n-1)*140 ms, for example 1540 ms
                // for 12.
                if (i < count - 1) Thread.Sleep(140);
            }
        });
    }

    /// Reaches an absolute desktop. Adjacent desktops are one chord away; anything further goes through
    /// the shell's own switch, which animates once instead of once per step. Falls back to stepping if
    /// the shell interfaces aren't on this Windows version.
    public static async Task GoTo(int index)
    {
        var (desktops, current) = Read();
        if (index < 0 || index >= desktops.Count || index == current) return;

        var distance = Math.Abs(index - current);
        var viaShell = distance > 1 && DesktopControl.Available;
        // If the shell switch fails, this falls back to chord stepping over the same distance.
        if (viaShell && !await DesktopControl.SwitchTo(desktops[index].Id)) viaShell = false;
        if (!viaShell) SwitchBy(index - current);
    }

    public static void Create() => KeyChord.Send(KeyChord.Win, KeyChord.Ctrl, KeyChord.Letter('D'));

    /// Moves one window to a desktop through the shell COM. `index` = -1 makes a new desktop for it.
    /// Returns false when the shell interfaces aren't on this Windows version (the window stays put).
    public static async Task<bool> MoveWindow(IntPtr hwnd, int index)
    {
        if (!DesktopControl.Available) return false;
        Guid id;
        if (index < 0)
        {
            var made = await DesktopControl.Create();
            // If creating the desktop fails, the window stays where it is.
            if (made is not { } newId) return false;
            id = newId;
        }
        else
        {
            var (desktops, _) = Read();
            if (index >= desktops.Count) return false;
            id = desktops[index].Id;
        }
        var ok = await DesktopControl.MoveWindow(hwnd, id);
        Log.Info(ok ? $"Window moved to desktop {(index < 0 ? "(new)" : (index + 1).ToString())}"
                    : "Windows didn't allow moving that window");
        return ok;
    }

    public static async Task<bool> Close(int index)
    {
        var (desktops, current) = Read();
        if (desktops.Count < 2 || index < 0 || index >= desktops.Count) return false;

        if (DesktopControl.Available)
        {
            // Keep the desktop already in front when closing a background one; otherwise go back one --
            // Windows may not let the view jump straight to the desktop being removed.
            var fallback = desktops[index == 0 ? 1 : index - 1].Id;
            if (await DesktopControl.Remove(desktops[index].Id, fallback))
            {
                Log.Info($"Closed desktop {index + 1}");
                return true;
            }
        }

        // No interface on this Windows version: Ctrl+Win+F4 closes the current desktop -- only that one.
        if (index != current) return false;
        // 0x73 is the F4 virtual-key code.
        KeyChord.Send(KeyChord.Win, KeyChord.Ctrl, 0x73);
        return true;
    }

    public static bool CanManage => DesktopControl.Available;
}
