using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Oriel.Core.Apps;
using Oriel.Native.Shell;
using Windows.Storage.Streams;

namespace Oriel.App.Dock;

/// <summary>
/// Icon and friendly-name lookups, cached for the dock's lifetime. The cache holds the task rather
/// than the resolved value, so a second request for the same icon shares the first resolution.
/// </summary>
internal static class IconCache
{
    private static readonly Dictionary<string, Task<IconPixels?>> Icons =
        new(StringComparer.OrdinalIgnoreCase);

    private static readonly Dictionary<string, Task<string?>> Names =
        new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Extracts the icon for an item on the shell worker, trying each source in order.
    /// The first source that yields pixels wins.</summary>
    public static Task<IconPixels?> GetAsync(
        IReadOnlyList<string> sources, int sizePx, bool fresh = false)
    {
        // The key joins every source in order plus the size, so a different source list or pixel
        // size never reuses another entry. For example, sources "a" and "b" at 32 px give
        // "a|b@32".
        var key = string.Join('|', sources) + "@" + sizePx;
        if (!fresh && Icons.TryGetValue(key, out var cached))
        {
            return cached;
        }

        // The worker runs later, so it iterates a snapshot in case the caller changes its list
        // afterwards.
        var sourcesCopy = sources.ToArray();
        var task = ShellWorker.Run(() =>
        {
            foreach (var source in sourcesCopy)
            {
                var pixels = ShellItems.Icon(source, sizePx);
                if (pixels is not null)
                {
                    return pixels;
                }
            }
            // No source produced pixels; the null result is cached like any other.
            return null;
        });
        // A fresh request replaces the cached task, so later callers share the new extraction
        // rather than the old one.
        Icons[key] = task;
        return task;
    }

    /// <summary>Writes BGRA pixels into a WriteableBitmap the XAML compositor can draw.</summary>
    public static ImageSource ToImageSource(IconPixels pixels)
    {
        var bitmap = new WriteableBitmap(pixels.Width, pixels.Height);
        using (var stream = bitmap.PixelBuffer.AsStream())
        {
            // The pixel buffer is written as raw BGRA, so Bgra must hold exactly Width × Height ×
            // 4 bytes.
            stream.Write(pixels.Bgra);
        }
        // Without Invalidate the compositor keeps drawing the bitmap's previous contents.
        bitmap.Invalidate();
        return bitmap;
    }

    /// <summary>
    /// The display name for a launch target. An AUMID resolves as AUMID → AppsFolder name; a raw
    /// path has no package behind it, so it falls back to the executable's own FileDescription,
    /// then to its file name.
    /// </summary>
    public static Task<string?> NameAsync(string aumid, string exePath)
    {
        var key = aumid + "|" + exePath;
        return Names.TryGetValue(key, out var cached)
            ? cached
            : Names[key] = LookUpName(aumid, exePath);
    }

    private static Task<string?> LookUpName(string aumid, string exePath) => ShellWorker.Run(() =>
    {
        if (!string.IsNullOrEmpty(aumid) && !AppIdentity.IsPath(aumid))
        {
            var name = ShellItems.DisplayName(ShellItems.AppsFolder(aumid));
            // A name equal to the AUMID itself means the shell found nothing better, so the path
            // fallbacks are tried instead.
            if (!string.IsNullOrWhiteSpace(name)
                && !string.Equals(name, aumid, StringComparison.OrdinalIgnoreCase))
            {
                return name;
            }
        }

        if (exePath is not null)
        {
            try
            {
                var description = System.Diagnostics.FileVersionInfo
                    .GetVersionInfo(exePath).FileDescription;
                if (!string.IsNullOrWhiteSpace(description))
                {
                    return description.Trim();
                }
            }
            catch (Exception)
            {
                // Unreadable or missing version info — the file name stands in below.
            }
            // Reached both when the description is blank and when reading it throws.
            return Path.GetFileNameWithoutExtension(exePath);
        }
        return null;
    });
}
