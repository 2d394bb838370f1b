using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.UI.Dispatching;
using Oriel.App.Pro;
using Oriel.Core;
using Oriel.Core.Settings;
using Oriel.Native.Platform;

namespace Oriel.App.Account;

/// <summary>
/// Links this PC to an Oriel account: signing in, bringing settings across and reporting the
/// licence back. It never syncs unless somebody has signed in.
/// </summary>
internal sealed class AccountService
{
    /// <summary>
    /// Accounts are offered only when a site address is set; with an empty one every request path
    /// would be relative.
    /// </summary>
    public static bool Available => Store.Site.Length > 0;

    /// <summary>
    /// Both the saved token and a stored email are needed; an email without a token means the
    /// session was lost and the user must sign in again.
    /// </summary>
    public bool SignedIn => _token is not null && _shell.Settings.Account.Email is not null;
    public string? Email => _shell.Settings.Account.Email;
    public string  Status { get; private set; } = "";

    /// <summary>Raised (on the UI thread) whenever the state changes, so the Pro page can redraw.</summary>
    public event Action? Changed;

    /// <summary>
    /// How long to stay quiet after a local change, so several quick edits become one upload.
    /// </summary>
    private static readonly TimeSpan UploadQuiet = TimeSpan.FromSeconds(6);

    private readonly ShellController _shell;
    private readonly DispatcherQueue _ui;
    private readonly DispatcherQueueTimer _uploadTimer;

    private string? _token;
    private bool _dirty;
    private bool _busy;
    /// <summary>Set while we are writing settings on behalf of the account, so it is not re-uploaded.</summary>
    private bool _quiet;

    public AccountService(ShellController shell, DispatcherQueue ui)
    {
        _shell = shell;
        _ui    = ui;
        // A token saved by an earlier run lets the user stay signed in across restarts.
        _token = TokenVault.Load(TokenFile);

        if (_token is null && shell.Settings.Account.Email is not null)
            Status = "Please sign in again to keep your licence and settings in sync.";

        _uploadTimer = ui.CreateTimer();
        _uploadTimer.Interval   = UploadQuiet;
        _uploadTimer.IsRepeating = false;
        // The timer fires once per quiet period, so a burst of edits ends in a single sync that
        // sees _dirty set.
        _uploadTimer.Tick       += (_, _) => _ = SyncAsync(false);
    }

    /// <summary>Where this PC keeps its account token.</summary>
    private static string TokenFile => Path.Combine(AppPaths.Root, "account.bin");

    // ── Signing in and out ───────────────────────────────────────────────────────────

    public async Task<string?> SignInAsync(string email, string password)
    {
        if (!Available)
            return "Accounts aren't available in this copy of Oriel yet.";

        var (status, body) = await Send(HttpMethod.Post, "auth/login", new JsonObject
        {
            ["email"]    = email.Trim(),
            ["password"] = password,
            ["client"]   = "app",
            ["pc"]       = ThisPc.DeviceCode,
            ["pcName"]   = PcName
        }, auth: false);

        // A missing token, or one of 20 characters or fewer, counts as a failed sign-in even on
        // status 200.
        string? token = status == 200 ? body?["token"]?.GetValue<string>() : null;
        if (token is null || token.Length <= 20)
        {
            // The server sends a helpful english sentence for these.
            string? why = body?["error"]?.GetValue<string>();
            // Status 0 comes from Send when no response came back at all, so it reads as a
            // connection problem.
            return why ?? (status == 0 ? "Oriel couldn't reach the internet. Check your connection and try again."
                                       : "Signing in didn't work. Please try again.");
        }

        TokenVault.Save(TokenFile, token);
        _token = token;

        // These saves belong to the account, so LocalSettingsSaved must not treat them as edits to
        // upload.
        _quiet = true;
        try
        {
            _shell.Settings.Account.Email     = body?["user"]?["email"]?.GetValue<string>() ?? email.Trim();
            _shell.Settings.Account.Name      = body?["user"]?["name"]?.GetValue<string>();
            // Clearing the sync time makes the first sync prefer the server copy when one exists.
            _shell.Settings.Account.SyncedAtUtc = null;     // this PC knows nothing of the account yet
            _shell.SaveSettings();
        }
        finally { _quiet = false; }

        Log.Info("Signed in to an Oriel account");
        await SyncAsync(firstSignIn: true);
        return null;
    }

    /// <summary>Signs out here and at the server. The licence on this PC is kept.</summary>
    public async Task SignOutAsync()
    {
        if (_token is not null)
            await Send(HttpMethod.Post, "auth/logout", new JsonObject(), auth: true);    // best effort
        // Local sign-in state is cleared even when the logout request fails, since its result is
        // ignored.
        Forget("Signed out. Your licence stays on this PC.");
        Log.Info("Signed out of the Oriel account");
    }

    // ── Syncing ──────────────────────────────────────────────────────────────────────

    /// <summary>Called whenever settings have been saved locally. Waits a moment, then sends one copy.</summary>
    public void LocalSettingsSaved()
    {
        // Edits made while quiet, signed out or with syncing off never mark settings for upload.
        if (_quiet || !SignedIn || !_shell.Settings.Account.SyncSettings) return;
        _dirty = true;
        // Stop then Start restarts the countdown, so each edit pushes the upload six seconds
        // further on.
        _uploadTimer.Stop();
        _uploadTimer.Start();
    }

    /// <summary>
    /// Brings settings and licence up to date. Safe to call often; a second call while one is already
    /// running simply does nothing.
    /// </summary>
    public async Task SyncAsync(bool firstSignIn)
    {
        // _busy is checked and set on the same thread before the first await, so overlapping calls
        // return at once instead of syncing twice.
        if (!SignedIn || _busy) return;
        _busy = true;
        try
        {
            string version = typeof(AccountService).Assembly.GetName().Version?.ToString(3) ?? "0.1.0";
            var (status, body) = await Send(HttpMethod.Post, "app/hello", new JsonObject
            {
                ["pc"] = ThisPc.DeviceCode, ["pcName"] = PcName, ["version"] = version
            }, auth: true);

            // A 401 means the token is no longer accepted, so it is dropped rather than retried.
            if (status == 401)
            {
                Forget("Your sign-in has expired (perhaps the password changed). Please sign in again.");
                return;
            }
            if (status != 200 || body is null)
            {
                SetStatus(status == 0 ? "Offline. Oriel will sync when you're back online."
                                      : "The account couldn't be reached just now. Oriel will try again later.");
                return;
            }

            if (body["user"]?["name"]?.GetValue<string>() is { } name) _shell.Settings.Account.Name = name;
            // The licence is applied on every successful hello, whether or not settings sync is
            // on.
            _shell.ApplyAccountLicence(body["licence"] as JsonObject);

            if (_shell.Settings.Account.SyncSettings)
            {
                DateTime? serverAt    = Date(body["settingsUpdatedAt"]);
                DateTime? lastSyncedAt = _shell.Settings.Account.SyncedAtUtc;

                bool serverIsNewer = serverAt is not null
                                  && (firstSignIn || lastSyncedAt is null
                                      || serverAt.Value > lastSyncedAt.Value.AddSeconds(2));
                bool nothingOnTheServerYet = serverAt is null;

                // Local unsent edits win over a newer server copy, except on first sign-in or when
                // this PC has never synced.
                if (serverIsNewer && (!_dirty || firstSignIn || lastSyncedAt is null))
                {
                    await DownloadAsync();
                }
                else if (_dirty || nothingOnTheServerYet || firstSignIn)
                {
                    await UploadAsync();
                }
            }

            SetStatus(_shell.Settings.Account.SyncSettings && _shell.Settings.Account.SyncedAtUtc is { } at
                ? $"Settings in sync · {at.ToLocalTime():d MMM, h:mm tt}"
                : "Signed in");
        }
        catch (Exception ex)
        {
            Log.Warn("Account sync failed", ex);
            SetStatus("The account couldn't be reached just now. Oriel will try again later.");
        }
        finally { _busy = false; }
    }

    /// <summary>
    /// Copies the settings down from the account and makes them the settings of this PC.
    /// </summary>
    private async Task DownloadAsync()
    {
        var (status, body) = await Send(HttpMethod.Get, "app/settings", null, auth: true);
        if (status != 200 || body?["settings"] is not JsonObject settings) return;

        // Without a server stamp, now is used so the download still counts as the latest sync.
        DateTime updatedAt = Date(body["updatedAt"]) ?? DateTime.UtcNow;
        _quiet = true;
        try
        {
            _shell.ApplySyncedSettings(settings.ToJsonString(), updatedAt);
            // Downloaded settings replace any pending local edits, so nothing is left waiting to
            // upload.
            _dirty = false;
        }
        finally { _quiet = false; }

        Log.Info("Settings brought in from the account");
    }

    private async Task UploadAsync()
    {
        var body = new JsonObject
        {
            ["settings"] = JsonNode.Parse(SettingsSync.Export(_shell.Settings)),
            ["pc"] = ThisPc.DeviceCode
        };
        _dirty = false;
        var (status, reply) = await Send(HttpMethod.Put, "app/settings", body, auth: true);
        // On failure _dirty is set again, so the next sync tries the upload again.
        if (status != 200) { _dirty = true; return; }

        _quiet = true;
        try
        {
            // The server's stamp is preferred so the next newer-than check compares against the
            // server's clock.
            _shell.Settings.Account.SyncedAtUtc = Date(reply?["updatedAt"]) ?? DateTime.UtcNow;
            _shell.SaveSettings();
        }
        finally { _quiet = false; }
    }

    // ── Plumbing ─────────────────────────────────────────────────────────────────────

    private void Forget(string status)
    {
        TokenVault.Delete(TokenFile);
        _token = null;
        _quiet = true;
        try
        {
            _shell.Settings.Account.Email = null; _shell.Settings.Account.Name = null; _shell.Settings.Account.SyncedAtUtc = null;
            _shell.SaveSettings();
        }
        finally { _quiet = false; }
        SetStatus(status);
    }

    private void SetStatus(string text)
    {
        Status = text;
        // Changed is always raised on the UI thread, whatever thread set the status.
        _ui.TryEnqueue(() => Changed?.Invoke());
    }

    /// <summary>
    /// One request. <c>auth</c> adds the session token. Errors never throw: a network or server
    /// problem is status 0/other, and the caller decides what that means.
    /// </summary>
    private async Task<(int Status, JsonNode? Body)> Send(HttpMethod method, string path, JsonObject? body, bool auth)
    {
        try
        {
            using var request = new HttpRequestMessage(method, Store.Site + "/api/" + path);
            if (body is not null)
                request.Content = new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json");
            if (auth && _token is not null)
                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token);
            request.Headers.UserAgent.ParseAdd("Oriel/" + Version);

            using var response = await Http.SendAsync(request);
            string text = await response.Content.ReadAsStringAsync();
            JsonNode? json = null;
            // A body that is not JSON is treated as no body; the status code still comes back.
            try { json = text.Length > 0 ? JsonNode.Parse(text) : null; } catch { }
            return ((int)response.StatusCode, json);
        }
        catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
        {
            return (0, null);
        }
    }

    private static DateTime? Date(JsonNode? node) =>
        node is System.Text.Json.Nodes.JsonValue v && v.TryGetValue<string>(out string? s)
        && DateTime.TryParse(s, null, DateTimeStyles.RoundtripKind, out DateTime d)
        ? d.ToUniversalTime() : null;

    private static string PcName => Environment.MachineName;

    private static string Version =>
        typeof(AccountService).Assembly.GetName().Version?.ToString(3) ?? "0.1.0";

    /// <summary>
    /// One shared client for all requests; 15 seconds bounds how long a sync can hang.
    /// </summary>
    private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(15) };
}
