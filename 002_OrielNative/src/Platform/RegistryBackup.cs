using Microsoft.Win32;

namespace Oriel.Native.Platform;

/// <summary>
/// Several HKCU values kept as one backup entry, so a setting that Windows spreads over many
/// values (the accent, the pointers, the sounds) is put back whole. One line a value: key, name,
/// kind and data, with "-" as the kind of a value that did not exist, which is deleted again.
/// </summary>
internal static class RegistryBackup
{
    public static string Capture(IEnumerable<(string Key, string Name)> values)
    {
        var lines = new List<string>();
        foreach (var (keyPath, name) in values)
        {
            using var key = Registry.CurrentUser.OpenSubKey(keyPath);
            // Unexpanded, so a %SystemRoot% path goes back exactly as it was written.
            object? value = key?.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            string? data = value switch
            {
                null => "",
                string s => s,
                int or long => value.ToString(),
                byte[] bytes => Convert.ToBase64String(bytes),
                // Kinds Oriel never writes are not recorded, so they are never touched either.
                _ => null,
            };
            if (data is null) continue;
            string kind = value is null ? "-" : ((int)key!.GetValueKind(name)).ToString();
            lines.Add($"{keyPath}\t{name}\t{kind}\t{data}");
        }
        return string.Join("\n", lines);
    }

    public static void Put(string snapshot)
    {
        foreach (var line in snapshot.Split('\n', StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = line.Split('\t', 4);
            if (parts.Length != 4) continue;
            var (keyPath, name, kind, data) = (parts[0], parts[1], parts[2], parts[3]);
            if (kind == "-")
            {
                using var existing = Registry.CurrentUser.OpenSubKey(keyPath, writable: true);
                existing?.DeleteValue(name, throwOnMissingValue: false);
                continue;
            }
            var valueKind = (RegistryValueKind)int.Parse(kind);
            object value = valueKind switch
            {
                RegistryValueKind.DWord => int.Parse(data),
                RegistryValueKind.QWord => long.Parse(data),
                RegistryValueKind.Binary => Convert.FromBase64String(data),
                _ => data,
            };
            using var key = Registry.CurrentUser.CreateSubKey(keyPath);
            key.SetValue(name, value, valueKind);
        }
    }
}
