/*
 * Turns a typed query into an ordered result list: a calculator answer when the text evaluates,
 * then up to seven scored matches drawn from indexed apps, Settings pages and built-in actions,
 * then file and web search entries added for every non-empty query. RefreshAppsAsync fills the app
 * list on a worker and swaps it in whole, and Search reads whichever list is current. Each result
 * carries its own launch delegate, and those that start a program or URI go through Open.
 * RecordUse feeds choices back into the usage store, and those counts raise the same items in
 * later searches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Oriel.Core;
using Oriel.Core.Launcher;
using Oriel.Native.Platform;
using Oriel.Native.Shell;

namespace Oriel.App.Launcher;

/// <summary>Builds the ranked results for a launcher query. Apps are indexed once in the background;
/// everything else is cheap enough to compute per keystroke.</summary>
internal sealed class LauncherSearch(UsageStore usage, Action<string> copyToClipboard, Action emptyRecycleBin)
{
    private const int MaxRanked = 7;
    private List<AppEntry> _apps = [];
    /// <summary>
    /// Null until the first refresh, so Search before then ranks no apps.
    /// </summary>
    private Task? _loading;

    /// <summary>Indexes installed apps on a worker, off the UI thread. The previous scan stays
    /// usable until the new one lands, and concurrent callers share the same in-flight scan.</summary>
    public Task RefreshAppsAsync()
    {
        // A completed or faulted scan does not block a new one; only a running scan is reused.
        if (_loading is { IsCompleted: false })
        {
            return _loading;
        }

        return _loading = Task.Run(async () =>
        {
            var apps = await ShellWorker.Run(AppCatalog.Load);
            // A scan that finds nothing keeps the earlier list instead of blanking app results.
            if (apps.Count > 0)
            {
                // The field is replaced, never mutated, so a Search loop already running keeps
                // walking the list it started with.
                _apps = apps;
            }

            Log.Info($"Search: {apps.Count} apps indexed");
        });
    }

    public List<LauncherItem> Search(string query)
    {
        var results = new List<LauncherItem>();
        var q = query.Trim();
        // An all-whitespace query returns an empty list, with no file or web entries.
        if (q.Length == 0)
        {
            return results;
        }

        if (Calculator.TryEvaluate(q, out var value))
        {
            var answer = Calculator.Format(value);
            // Trailing equals signs are dropped from the title, so "2+2=" shows as "2+2 = " and
            // the answer. It is added before ranking, so it always comes first.
            results.Add(new LauncherItem(LauncherKind.Calculator, "calc", $"{q.TrimEnd('=')} = {answer}",
                "Calculator · press Enter to copy the answer", "\uE8EF", () => copyToClipboard(answer.Replace(",", "")), 0));
        }

        var ranked = new List<LauncherItem>();
        foreach (var app in _apps)
        {
            var s = LauncherRanker.Score(q, app.Name, null);
            // A score of zero or less means no match, so the entry is skipped.
            if (s <= 0)
            {
                continue;
            }

            var id = $"app:{app.Id}";
            var target = app.LaunchPath;
            // Apps get a fixed bonus of 6 over settings and actions. For a raw score of 10 with no
            // usage boost, an app ranks at 16, a setting at 10 and an action at 6.
            ranked.Add(new LauncherItem(LauncherKind.App, id, app.Name, "Application", "\uE7AC",
                () => Open(target), s + 6 + LauncherRanker.UsageBoost(usage.Count(id))));
        }

        foreach (var (title, uri, keywords) in SettingsPages)
        {
            var s = LauncherRanker.Score(q, title, keywords);
            if (s <= 0)
            {
                continue;
            }

            var id = $"set:{uri}";
            ranked.Add(new LauncherItem(LauncherKind.Setting, id, title, "Windows Settings", "\uE713",
                () => Open(uri), s + LauncherRanker.UsageBoost(usage.Count(id))));
        }

        foreach (var action in Actions())
        {
            var s = LauncherRanker.Score(q, action.Title, action.Subtitle);
            if (s <= 0)
            {
                continue;
            }

            // Actions() builds new items on every call, so setting Score here does not carry over
            // between searches.
            action.Score = s - 4 + LauncherRanker.UsageBoost(usage.Count(action.Id));
            ranked.Add(action);
        }

        // Ties on score go to the shorter title, and only the top MaxRanked entries are kept
        // across apps, settings and actions together.
        results.AddRange(ranked.OrderByDescending(r => r.Score).ThenBy(r => r.Title.Length).Take(MaxRanked));

        // Builds a File Explorer search URI that searches the user profile folder. The query and
        // the folder path are both escaped, so spaces and ampersands cannot break the URI.
        var files = $"search-ms:query={Uri.EscapeDataString(q)}&crumb=location:{Uri.EscapeDataString(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile))}";
        results.Add(new LauncherItem(LauncherKind.Files, "files", $"Search files for “{q}”", "File Explorer",
            "\uE8B7", () => Open(files), 0));
        results.Add(new LauncherItem(LauncherKind.Web, "web", $"Search the web for “{q}”", "Your default browser",
            "\uE774", () => Open("https://www.google.com/search?q=" + Uri.EscapeDataString(q)), 0));
        return results;
    }

    public void RecordUse(LauncherItem item)
    {
        // Only these kinds are recorded. The calculator, file and web entries have fixed ids, so
        // counting them would boost every later query alike.
        if (item.Kind is LauncherKind.App or LauncherKind.Setting or LauncherKind.Action)
        {
            usage.Record(item.Id);
        }
    }

    private IEnumerable<LauncherItem> Actions()
    {
        yield return new LauncherItem(LauncherKind.Action, "act:lock", "Lock screen", "Action · lock", "\uE72E", PowerActions.Lock, 0);
        yield return new LauncherItem(LauncherKind.Action, "act:sleep", "Sleep", "Action · sleep suspend", "\uE708", PowerActions.Sleep, 0);
        yield return new LauncherItem(LauncherKind.Action, "act:bin", "Empty Recycle Bin", "Action · trash delete", "\uE74D", emptyRecycleBin, 0);
        yield return new LauncherItem(LauncherKind.Action, "act:taskmgr", "Task Manager", "Action · processes performance", "\uE9D9", () => Open("taskmgr.exe"), 0);
        yield return new LauncherItem(LauncherKind.Action, "act:quick", "Quick Settings", "Action · bluetooth airplane", "\uE713", ShellShortcuts.QuickSettings, 0);
        yield return new LauncherItem(LauncherKind.Action, "act:notify", "Notifications", "Action · calendar", "\uE7E7", ShellShortcuts.Notifications, 0);
    }

    // Every way of opening a result funnels through the shell worker. Everything here is fire
    // and forget, so the launch is not awaited.
    private static void Open(string target) => ShellWorker.Run(() =>
    {
        // A failed launch is only logged; the caller gets no error.
        try
        {
            // Disposing releases the process handle only; it does not wait for or end the launched
            // program.
            using var process = Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
        }
        catch (Exception ex)
        {
            Log.Error($"Search could not open {target}", ex);
        }

        // The lambda returns a value because ShellWorker.Run expects one, but nothing reads it.
        return true;
    });

    // ms-settings URIs are documented and stable across Windows 10/11; there's no API to walk the
    // Settings tree. Keywords cover the words people actually type ("wifi" finds Wi-Fi settings).
    private static readonly (string Title, string Uri, string Keywords)[] SettingsPages =
    [
        ("Wi-Fi", "ms-settings:network-wifi", "wifi wireless internet network"),
        ("Bluetooth & devices", "ms-settings:bluetooth", "bluetooth headphones mouse keyboard devices"),
        ("Display", "ms-settings:display", "screen resolution brightness scale monitor night light"),
        ("Sound", "ms-settings:sound", "audio volume speakers microphone"),
        ("Notifications", "ms-settings:notifications", "alerts do not disturb focus"),
        ("Power & battery", "ms-settings:powersleep", "battery energy saver sleep power"),
        ("Storage", "ms-settings:storagesense", "disk space cleanup"),
        ("Installed apps", "ms-settings:appsfeatures", "uninstall programs apps"),
        ("Default apps", "ms-settings:defaultapps", "browser default"),
        ("Background", "ms-settings:personalization-background", "wallpaper personalise personalize"),
        ("Colours", "ms-settings:personalization-colors", "colors accent dark light theme"),
        ("Themes", "ms-settings:themes", "theme cursor sounds"),
        ("Lock screen", "ms-settings:lockscreen", "lock screen"),
        ("Mouse", "ms-settings:mousetouchpad", "pointer cursor scroll"),
        ("Touchpad", "ms-settings:devices-touchpad", "gestures trackpad"),
        ("Keyboard", "ms-settings:keyboard", "typing language input"),
        ("Windows Update", "ms-settings:windowsupdate", "update upgrade patch"),
        ("Privacy & security", "ms-settings:privacy", "permissions camera microphone location"),
        ("Date & time", "ms-settings:dateandtime", "clock timezone"),
        ("Language & region", "ms-settings:regionlanguage", "language region format"),
        ("Accounts", "ms-settings:yourinfo", "account user profile sign in password"),
        ("VPN", "ms-settings:network-vpn", "vpn proxy"),
        ("About this PC", "ms-settings:about", "about specs version rename pc"),
    ];
}
