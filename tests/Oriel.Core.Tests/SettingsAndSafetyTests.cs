/*
 * Covers the JSON settings file, settings sync between PCs, crash counting at start-up and the
 * store of original system values. The SettingsStore tests check a save-and-load round trip. They
 * also check that missing, damaged or out-of-range content loads as defaults or bounded values.
 * The SettingsSync tests fix which sections travel between PCs and which stay on this one. The
 * Session tests trace how unclean exits within a ten-minute window add up to safe mode. The
 * BackupStore tests open several stores on one file to show that they share and merge what they
 * record.
 */
using System.Text.Json.Nodes;
using Oriel.Core.Appearance;
using Oriel.Core.Safety;
using Oriel.Core.Settings;

namespace Oriel.Core.Tests;

public class SettingsStoreTests
{
    [Fact]
    public void Settings_survive_a_save_and_load()
    {
        using var dir = new TempDir();
        var store = new SettingsStore(dir.File("settings.json"));
        var settings = store.Load();
        // Each section gets a changed value before Save, so the round trip covers an enum, a list
        // entry and a UTC date.
        settings.Appearance.Theme = OrielTheme.Dunes;
        settings.Widgets.ClockPlace = ClockPlace.Centre;
        settings.Dock.Pinned.Add(new PinnedApp { Id = "Microsoft.WindowsNotepad_8wekyb3d8bbwe!App", Name = "Notepad" });
        settings.Pro.TrialStartedUtc = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        store.Save(settings);

        var loaded = new SettingsStore(dir.File("settings.json")).Load();
        Assert.Equal(OrielTheme.Dunes, loaded.Appearance.Theme);
        Assert.Equal(ClockPlace.Centre, loaded.Widgets.ClockPlace);
        Assert.Equal("Notepad", Assert.Single(loaded.Dock.Pinned).Name);
        Assert.Equal(settings.Pro.TrialStartedUtc, loaded.Pro.TrialStartedUtc);
        Assert.Equal(["settings.json"], Directory.GetFiles(dir.Path).Select(Path.GetFileName));   // no temporary file left
    }

    [Theory]
    [InlineData(null)]
    [InlineData("{ \"showTopBar\": fal")]
    [InlineData("null")]
    public void A_missing_or_unreadable_file_gives_the_defaults(string? content)
    {
        using var dir = new TempDir();
        // Null means no file at all; the other cases write truncated JSON or the literal null. All
        // three must load with the same values as a new OrielSettings.
        if (content is not null) File.WriteAllText(dir.File("settings.json"), content);
        var loaded = new SettingsStore(dir.File("settings.json")).Load();
        var defaults = new OrielSettings();
        Assert.Equal(defaults.ShowTopBar, loaded.ShowTopBar);
        Assert.Equal(defaults.Appearance.Theme, loaded.Appearance.Theme);
        Assert.Equal(defaults.Dock.IconSize, loaded.Dock.IconSize);
        Assert.Equal(HotCornerAction.Overview, loaded.Widgets.HotCorner);   // the bottom-left corner shows the Overview
    }

    [Fact]
    public void Loading_normalises_what_a_file_left_out_or_out_of_range()
    {
        using var dir = new TempDir();
        // The file mixes comments and trailing commas, a null section, out-of-range numbers, a pin
        // with no id and an enum given as an unknown number. Parsing must be lenient, and only
        // valid values may be kept.
        File.WriteAllText(dir.File("settings.json"), """
            {
              // Comments and trailing commas are tolerated.
              "showTopBar": false,
              "appearance": null,
              "dock": { "iconSize": 500, "magnificationScale": 0.5, "pinned": [ { "name": "no id" } ] },
              "widgets": { "restAfterMinutes": -4, "clockSize": 9 },
              "display": { "dim": 3 },
            }
            """);
        var loaded = new SettingsStore(dir.File("settings.json")).Load();
        Assert.False(loaded.ShowTopBar);
        Assert.NotNull(loaded.Appearance);
        // The out-of-range numbers come back as 64, 1.2, 0 and MaxDim. The pin without an id is
        // dropped, and the null appearance section is replaced by an object.
        Assert.Equal(64, loaded.Dock.IconSize);
        Assert.Equal(1.2, loaded.Dock.MagnificationScale);
        Assert.Empty(loaded.Dock.Pinned);
        Assert.Equal(0, loaded.Widgets.RestAfterMinutes);
        Assert.Equal(ClockSize.Medium, loaded.Widgets.ClockSize);   // an unknown choice falls back to the default
        Assert.True(loaded.Widgets.WelcomeBack);             // left out, so still the default
        Assert.Equal(Display.BrightnessModel.MaxDim, loaded.Display.Dim);
    }
}

public class SettingsSyncTests
{
    /// <summary>
    /// Fills in values that belong to this PC only: the account email, the licence key, a pin that
    /// points to a local path, the dim level and the first-run flag.
    /// </summary>
    private static OrielSettings ThisPc()
    {
        var s = new OrielSettings { FirstRunCompleted = true };
        s.Account.Email = "ann@example.com";
        s.Pro.LicenseKey = "ORIEL2-this.pc";
        s.Dock.Pinned.Add(new PinnedApp { Id = @"C:\Tools\tool.exe", Name = "Tool" });
        s.Display.Dim = 0.2;
        return s;
    }

    [Fact]
    public void Export_leaves_this_pcs_own_values_behind()
    {
        var json = JsonNode.Parse(SettingsSync.Export(ThisPc()))!.AsObject();
        // None of the PC-specific sections may appear in the export, and from dock only the pinned
        // list is held back.
        Assert.False(json.ContainsKey("account") || json.ContainsKey("pro") || json.ContainsKey("display") || json.ContainsKey("firstRunCompleted"));
        Assert.False(json["dock"]!.AsObject().ContainsKey("pinned"));
        Assert.True(json["dock"]!.AsObject().ContainsKey("iconSize"));
        Assert.True(json.ContainsKey("appearance") && json.ContainsKey("widgets") && json.ContainsKey("showTopBar"));
    }

    [Fact]
    public void Apply_takes_the_look_and_keeps_the_account_licence_and_pins()
    {
        var other = new OrielSettings { ShowTopBar = false, FirstRunCompleted = false };
        other.Appearance.Theme = OrielTheme.Ocean;
        other.Dock.IconSize = 60;
        other.Pro.LicenseKey = "ORIEL2-other.pc";
        // The incoming JSON is an export with pro and dock.pinned added back by hand. This checks
        // that Apply ignores them, rather than relying on Export to leave them out.
        var incoming = JsonNode.Parse(SettingsSync.Export(other))!.AsObject();
        // Even if another PC sent its own values, they are not taken.
        incoming["pro"] = new JsonObject { ["licenseKey"] = "ORIEL2-other.pc" };
        incoming["dock"]!["pinned"] = new JsonArray();

        var mine = ThisPc();
        // The pinned list object is captured to check that Apply keeps the same instance, not just
        // equal contents.
        var pins = mine.Dock.Pinned;
        Assert.True(SettingsSync.Apply(mine, incoming.ToJsonString()));
        Assert.False(mine.ShowTopBar);
        Assert.Equal(OrielTheme.Ocean, mine.Appearance.Theme);
        Assert.Equal(60, mine.Dock.IconSize);
        Assert.Equal("ORIEL2-this.pc", mine.Pro.LicenseKey);
        Assert.Equal("ann@example.com", mine.Account.Email);
        Assert.Same(pins, mine.Dock.Pinned);
        Assert.Equal(0.2, mine.Display.Dim);
        Assert.True(mine.FirstRunCompleted);
    }

    /// <summary>
    /// Each input must report false and leave the export unchanged: unknown keys are ignored, an
    /// unknown theme name is not applied, and a top-level array is not read as settings.
    /// </summary>
    [Theory]
    [InlineData("""{ "showTopBar": true, "someFutureSetting": 1 }""")]
    [InlineData("""{ "appearance": { "theme": "NoSuchScene" } }""")]
    [InlineData("[]")]
    public void Apply_reports_no_change_and_changes_nothing(string json)
    {
        var mine = ThisPc();
        var before = SettingsSync.Export(mine);
        Assert.False(SettingsSync.Apply(mine, json));
        Assert.Equal(before, SettingsSync.Export(mine));
    }

    [Fact]
    public void Apply_of_a_partial_copy_changes_only_what_it_holds()
    {
        var mine = ThisPc();
        // Only clockSize is sent, so WelcomeBack and the theme must keep their current values and
        // not be reset.
        Assert.True(SettingsSync.Apply(mine, """{ "widgets": { "clockSize": "Large" } }"""));
        Assert.Equal(ClockSize.Large, mine.Widgets.ClockSize);
        Assert.True(mine.Widgets.WelcomeBack);
        Assert.Equal(new OrielSettings().Appearance.Theme, mine.Appearance.Theme);
    }
}

public class SessionTests
{
    private static readonly DateTime Now = new(2026, 5, 1, 12, 0, 0, DateTimeKind.Utc);

    [Fact]
    public void A_session_is_saved_and_read_back_and_a_damaged_one_is_null()
    {
        using var dir = new TempDir();
        var path = dir.File("session.json");
        // CleanExit is not set here, so it reads back false.
        SessionStore.Save(path, new SessionState { ProcessId = 42, StartedUtc = Now });
        var read = SessionStore.Load(path)!;
        Assert.Equal((42, Now, false), (read.ProcessId, read.StartedUtc, read.CleanExit));

        File.WriteAllText(path, "{ \"processId\": ");
        // Truncated JSON loads as null, while a null recentCrashes loads as an empty list.
        Assert.Null(SessionStore.Load(path));
        File.WriteAllText(path, """{ "processId": 7, "recentCrashes": null }""");
        Assert.Empty(SessionStore.Load(path)!.RecentCrashes);
    }

    [Fact]
    public void A_clean_exit_starts_normally_and_clears_the_count()
    {
        var clean = new SessionState { CleanExit = true, RecentCrashes = [Now, Now, Now] };
        // A clean previous exit gives no safe mode and an empty crash list, whatever crashes it
        // held.
        Assert.Equal((false, 0), Count(SafeStartPolicy.Evaluate(clean, Now)));
    }

    [Fact]
    public void The_third_crash_within_ten_minutes_starts_safe_mode()
    {
        using var dir = new TempDir();
        var path = dir.File("session.json");
        var safe = new List<bool>();
        // Each start, three minutes apart, finds the session before it never ended cleanly.
        for (var start = 0; start < 4; start++)
        {
            // Starts come at 0, 3, 6 and 9 minutes. The first finds no file, and each later start
            // finds an unclean previous session and adds a crash. The fourth therefore sees three
            // crashes within ten minutes and enters safe mode.
            var now = Now.AddMinutes(3 * start);
            // Evaluate's crash list is saved with each new session, which carries the count to the
            // next start.
            var (safeMode, crashes) = SafeStartPolicy.Evaluate(SessionStore.Load(path), now);
            safe.Add(safeMode);
            SessionStore.Save(path, new SessionState { ProcessId = start, StartedUtc = now, RecentCrashes = crashes });
        }
        Assert.Equal([false, false, false, true], safe);
    }

    [Fact]
    public void Crashes_ten_minutes_old_or_from_a_future_clock_no_longer_count()
    {
        // The -10 entry is exactly ten minutes old and drops, the -3 one stays, and this unclean
        // session adds one, giving 2.
        var old = new SessionState { RecentCrashes = [Now.AddMinutes(-10), Now.AddMinutes(-3)] };
        Assert.Equal((false, 2), Count(SafeStartPolicy.Evaluate(old, Now)));
        // The crash 5 minutes in the future drops, leaving only the new one, which gives 1.
        var future = new SessionState { RecentCrashes = [Now.AddMinutes(5)] };
        Assert.Equal((false, 1), Count(SafeStartPolicy.Evaluate(future, Now)));
    }

    /// <summary>
    /// Reduces the result to the safe-mode flag and the crash count so whole results compare as one
    /// tuple.
    /// </summary>
    private static (bool, int) Count((bool SafeMode, List<DateTime> Crashes) result) => (result.SafeMode, result.Crashes.Count);
}

public class BackupStoreTests
{
    [Fact]
    public void The_first_original_is_kept_until_it_is_put_back()
    {
        using var dir = new TempDir();
        var path = dir.File("backup.json");
        var store = new BackupStore(path);
        Assert.False(store.TryGetOriginal(BackupKeys.Wallpaper, out _));

        store.RecordOriginal(BackupKeys.Wallpaper, @"C:\mine.jpg");
        store.RecordOriginal(BackupKeys.Wallpaper, @"C:\oriel-day.jpg");   // Oriel's own value, not an original
        store.RecordOriginal(BackupKeys.DesktopIconsHidden, "0");

        // Another process (the watchdog, a manual restore) sees the same originals.
        var other = new BackupStore(path);
        // A second store on the same path sees the first wallpaper recorded; the later call did
        // not replace it.
        Assert.True(other.TryGetOriginal(BackupKeys.Wallpaper, out var wallpaper));
        Assert.Equal(@"C:\mine.jpg", wallpaper);

        other.Forget(BackupKeys.Wallpaper);
        // Forget through one store is seen by the other, and it removes only that key.
        Assert.False(store.TryGetOriginal(BackupKeys.Wallpaper, out _));
        Assert.True(store.TryGetOriginal(BackupKeys.DesktopIconsHidden, out var icons));
        Assert.Equal("0", icons);

        // Once put back, the next change records a fresh original.
        store.RecordOriginal(BackupKeys.Wallpaper, @"C:\new.jpg");
        Assert.True(other.TryGetOriginal(BackupKeys.Wallpaper, out wallpaper));
        Assert.Equal(@"C:\new.jpg", wallpaper);
    }

    [Fact]
    public void A_damaged_backup_file_reads_as_empty_and_takes_new_originals()
    {
        using var dir = new TempDir();
        var path = dir.File("backup.json");
        // Unparseable content reads as holding no originals, and the next record writes a readable
        // file over it.
        File.WriteAllText(path, "{ broken");
        var store = new BackupStore(path);
        Assert.False(store.TryGetOriginal(BackupKeys.Accent, out _));
        store.RecordOriginal(BackupKeys.Accent, "ff0000");
        Assert.True(new BackupStore(path).TryGetOriginal(BackupKeys.Accent, out var accent));
        Assert.Equal("ff0000", accent);
    }

    [Fact]
    public async Task Stores_changing_one_file_at_once_lose_no_original()
    {
        using var dir = new TempDir();
        var path = dir.File("backup.json");
        // The shell and its watchdog each have a store of their own on the same file.
        Task Changes(string side) => Task.Run(() =>
        {
            var store = new BackupStore(path);
            for (var i = 0; i < 30; i++) store.RecordOriginal($"{side}{i}", "x");
        });
        // Two stores on one file write 30 keys each at the same time. The test passes only if all
        // 60 keys survive, so neither store's writes may erase the other's.
        await Task.WhenAll(Changes("shell"), Changes("watchdog"));
        var kept = new BackupStore(path);
        Assert.All(Enumerable.Range(0, 30), i =>
            Assert.True(kept.TryGetOriginal($"shell{i}", out _) && kept.TryGetOriginal($"watchdog{i}", out _)));
    }
}
