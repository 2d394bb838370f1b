using Windows.Devices.Radios;
using Oriel.Core;

namespace Oriel.App.Display;

/// <summary>The machine's Wi-Fi / Bluetooth radios. Writing the radio state needs a per-app
/// consent, but reading it does not.</summary>
internal static class RadioSwitches
{
    public static async Task<State> GetAsync(RadioKind kind)
    {
        try
        {
            // Takes the first radio of that kind, so a machine with two Bluetooth adapters reports
            // and switches only one of them.
            var radio = await FindAsync(kind);
            // No radio of that kind gives default, which reads as not present and off, the same as
            // a failed lookup.
            return radio is null ? default : new State(true, radio.State == RadioState.On);
        }
        catch (Exception ex)
        {
            Log.Warn($"{kind} radio unavailable", ex);
            return default;
        }
    }

    /// <summary>Turns the radio on or off, or returns <c>null</c> when it could not be.</summary>
    public static async Task<bool?> SetAsync(RadioKind kind, bool on)
    {
        try
        {
            // Consent is asked for on every call before touching the radio; a refusal returns null
            // without logging.
            if (await Radio.RequestAccessAsync() != RadioAccessStatus.Allowed) return null;
            var radio = await FindAsync(kind);
            if (radio is null) return null;
            // SetStateAsync reports refusal as a status rather than throwing, so it is checked
            // here as well as caught below.
            if (await radio.SetStateAsync(on ? RadioState.On : RadioState.Off) != RadioAccessStatus.Allowed)
                return null;
            Log.Info($"{kind} turned {(on ? "on" : "off")}");
            // Returns the requested state, not one read back from the radio.
            return on;
        }
        catch (Exception ex)
        {
            Log.Warn($"Could not switch {kind}", ex);
            return null;
        }
    }

    private static async Task<Radio?> FindAsync(RadioKind kind)
        => (await Radio.GetRadiosAsync()).FirstOrDefault(r => r.Kind == kind);

    /// <param name="Present">There is such a radio.</param>
    /// <param name="On">Switched on.</param>
    public readonly record struct State(bool Present, bool On);
}
