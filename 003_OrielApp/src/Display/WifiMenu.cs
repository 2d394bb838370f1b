// Wi-Fi: the radio is the Windows Wi-Fi adapter (Windows.Devices.WiFi).
using Oriel.Core;
using Windows.Devices.WiFi;
using Windows.Networking.Connectivity;
using WinRT.Interop;

namespace Oriel.App.Display;

internal static class WifiMenu
{
    /// <summary>
    /// The first adapter found, cached by ScanAsync; until a scan has set it, ConnectAsync reports
    /// Wi-Fi as unavailable, Disconnect does nothing and ConnectedSsidAsync returns null.
    /// </summary>
    static WiFiAdapter? s_adapter;

    // Ask the adapter afresh: what it can see, and which networks the PC already knows. `rescan` runs a fresh scan first.
    public static async Task<(WifiAccess Access, List<WifiNetwork> Networks)> ScanAsync(bool rescan)
    {
        try
        {
            var access = await WiFiAdapter.RequestAccessAsync();
            // Every status other than Allowed is reported as needing location, with an empty list.
            if (access != WiFiAccessStatus.Allowed) return (WifiAccess.NeedsLocation, new());

            // With ??= the adapter lookup runs only while nothing is cached, so a lookup that
            // found no adapter is tried again on the next call.
            s_adapter ??= (await WiFiAdapter.FindAllAdaptersAsync()).FirstOrDefault();
            if (s_adapter is null) return (WifiAccess.NoAdapter, new());

            if (rescan) await s_adapter.ScanAsync();

            var connectedSsid = await ConnectedSsidAsync();
            // A network counts as known when a Wi-Fi profile's name equals its SSID exactly,
            // compared ordinally and so case-sensitively.
            var known = NetworkInformation.GetConnectionProfiles().Where(p => p.IsWlanConnectionProfile)
                .Select(p => p.ProfileName).ToHashSet(StringComparer.Ordinal);
            // Networks with blank SSIDs are dropped, and each SSID keeps only its strongest access
            // point: three "Home" entries at 2, 4 and 3 bars become one entry with 4 bars. The
            // list is then sorted with the connected network first, then known ones, then by bars,
            // then by name, and it is cut to 14 entries.
            var networks = s_adapter.NetworkReport.AvailableNetworks
                .Where(n => !string.IsNullOrWhiteSpace(n.Ssid))
                .GroupBy(n => n.Ssid!).Select(g => g.OrderByDescending(n => n.SignalBars).First())
                .Select(n =>
                {
                    var bars = Math.Clamp((int)n.SignalBars, 0, 4);
                    // Only None and Open80211 count as open; every other authentication type marks
                    // the network as secured.
                    bool open = n.SecuritySettings.NetworkAuthenticationType is NetworkAuthenticationType.None or NetworkAuthenticationType.Open80211;
                    return new WifiNetwork(n.Ssid!, bars, !open, n.Ssid == connectedSsid, known.Contains(n.Ssid!));
                })
                .OrderByDescending(n => n.Connected).ThenByDescending(n => n.Known).ThenByDescending(n => n.Bars).ThenBy(n => n.Ssid)
                .Take(14).ToList();
            // If the report holds networks but none has a usable SSID, the result is the same as
            // when access is denied.
            if (networks.Count == 0 && s_adapter.NetworkReport.AvailableNetworks.Count > 0) return (WifiAccess.NeedsLocation, new());

            return (WifiAccess.Ok, networks);
        }
        catch (Exception ex) { Log.Warn("Wi-Fi scan failed", ex); return (WifiAccess.NoAdapter, new()); }
    }

    // Join a network. `password` null means it's one Windows has a saved profile for - just connect.
    // Returns null on success, otherwise the words the window says instead.
    public static async Task<string?> ConnectAsync(string ssid, string? password)
    {
        try
        {
            if (s_adapter is null) return "Wi-Fi isn't available.";
            // This uses the report from the last scan, with no fresh scan, and takes the strongest
            // access point whose SSID matches exactly.
            var network = s_adapter.NetworkReport.AvailableNetworks
                .Where(n => n.Ssid == ssid).OrderByDescending(n => n.SignalBars)
                .FirstOrDefault();
            if (network is null) return "That network is out of range now.";

            WiFiConnectionResult attempt;
            // With no password, the call relies on a profile Windows has already saved; with one,
            // the password is passed as a credential.
            if (password is null)
            {
                attempt = await s_adapter.ConnectAsync(network, WiFiReconnectionKind.Automatic);
            }
            else
            {
                attempt = await s_adapter.ConnectAsync(network, WiFiReconnectionKind.Automatic, new Windows.Security.Credentials.PasswordCredential { Password = password });
            }
            Log.Info($"Wi-Fi join: {attempt.ConnectionStatus}");
            // Success maps to null; each other status becomes a sentence the window can show.
            return attempt.ConnectionStatus switch
            {
                WiFiConnectionStatus.Success => (string?)null,
                WiFiConnectionStatus.InvalidCredential => "That password didn't work. Please check it and try again.",
                WiFiConnectionStatus.NetworkNotAvailable => "That network is out of range now.",
                WiFiConnectionStatus.Timeout => "The network didn't answer. Please try again.",
                WiFiConnectionStatus.UnsupportedAuthenticationProtocol => "This network needs a sign-in Oriel can't do. Use Wi-Fi settings.",
                _ => "Couldn't join that network. Please try again.",
            };
        }
        catch (Exception ex) { Log.Warn("Wi-Fi join failed", ex); return "Couldn't join that network. Please try again."; }
    }

    public static void Disconnect()
    {
        // If no adapter is cached, there is nothing to disconnect; a failure is logged and not
        // thrown.
        try { s_adapter?.Disconnect(); }
        catch (Exception ex) { Log.Warn("Wi-Fi disconnect failed", ex); }
    }

    static async Task<string?> ConnectedSsidAsync()
    {
        try
        {
            if (s_adapter is null) return null;
            var profile = await s_adapter.NetworkAdapter.GetConnectedProfileAsync();
            // Gives an SSID only when the connected profile is a WLAN one; on any error the result
            // is null, so the scan still runs with no network marked connected.
            return profile?.IsWlanConnectionProfile == true ? profile.WlanConnectionProfileDetails.GetConnectedSsid() : null;
        }
        catch { return null; }
    }
}
