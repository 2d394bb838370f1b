using Oriel.Core;
using Oriel.Core.Display;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;

namespace Oriel.App.Display;

/// <summary>
/// Backlight plus the software veil over one continuous level. The panel's floor is higher
/// than fully dark, so the remainder is a black veil composited on top.
///
/// <para>Whether the level may go below 20% (Moonlight) is decided by the allowMoonlight
/// callback; without it the level clamps to 20%. On a machine without a settable panel the whole
/// range is the veil.</para>
/// </summary>
internal sealed class BrightnessService : IDisposable
{
    private readonly Func<double> _readSavedDim;
    private readonly Action<double> _saveDim;
    private readonly Func<bool> _allowMoonlight;
    private readonly DimOverlay? _overlay;
    private readonly object _gate = new();
    private int? _pendingBacklight;
    private bool _writerRunning;
    private int? _backlight;

    public double Level { get; private set; } = 100;

    public BrightnessService(
        Func<double> readSavedDim, Action<double> saveDim, bool preview = false,
        Func<bool>? allowMoonlight = null)
    {
        _readSavedDim = readSavedDim;
        _saveDim = saveDim;
        _allowMoonlight = allowMoonlight ?? (() => true);
        if (!preview)
        {
            _overlay = new DimOverlay();
        }
    }

    /// <summary>Another control can change the same panel level, so both surfaces ask for truth.</summary>
    public async Task RefreshAsync()
    {
        // The backlight read runs off the UI thread.
        int? backlight = await Task.Run(Backlight.Get);
        HasBacklight = backlight is not null;
        _backlight = backlight;
        var dim = _readSavedDim();
        // A saved dim left over from when Moonlight was allowed is cleared and persisted, so the
        // veil never lingers below the permitted floor.
        if (!_allowMoonlight() && dim > 0)
        {
            dim = 0;
            _saveDim(0);
        }
        ApplyVeil(dim);
        // Level is rebuilt from the live backlight, not from the last value set, so a change made
        // elsewhere shows up here.
        Level = BrightnessModel.Combine(backlight, dim, HasBacklight);
        Changed?.Invoke(Level);
    }

    public event Action<double>? Changed;

    public bool HasBacklight { get; private set; }

    public bool MoonlightAllowed => _allowMoonlight();

    public void Step(double delta) => Set(Level + delta);

    public void Set(double level)
    {
        // The floor is 0 with Moonlight and 20 without; values above 100 clamp to 100.
        Level = Math.Clamp(level, MoonlightAllowed ? 0 : 20, 100);
        var (backlight, dim) = BrightnessModel.Split(Level, HasBacklight);
        // The veil is instant and local, so it follows the drag with no visible lag.
        ApplyVeil(dim);
        // The dim part is persisted on every Set so RefreshAsync can restore the veil.
        _saveDim(dim);
        // The panel is written only when the backlight part has moved (it usually has not, while
        // the veil is doing the work below the clamp).
        if (backlight is { } percent && percent != _backlight)
        {
            _backlight = percent;
            QueueBacklight(percent);
        }
        Changed?.Invoke(Level);
    }

    // One writer flushes at most one pending value, so a drag that outruns the panel never queues
    // work faster than the panel can take it.
    private void QueueBacklight(int percent)
    {
        lock (_gate)
        {
            // A newer value overwrites one not yet written; only the latest level reaches the
            // panel.
            _pendingBacklight = percent;
            if (_writerRunning)
            {
                return;
            }
            // This flag is cleared only under the same lock when nothing is pending, so a value
            // queued just as the writer finishes is never dropped.
            _writerRunning = true;
        }
        Task.Run(() =>
        {
            while (true)
            {
                int next;
                lock (_gate)
                {
                    if (_pendingBacklight is not { } value)
                    {
                        _writerRunning = false;
                        break;
                    }
                    next = value;
                    _pendingBacklight = null;
                }
                Backlight.Set(next);
            }
        });
    }

    private void ApplyVeil(double dim)
    {
        try
        {
            // With no overlay (preview mode) the veil is skipped, though the dim is still saved
            // and reported.
            _overlay?.Apply(dim, Displays.Primary().Bounds);
        }
        catch (Exception ex)
        {
            // A veil failure is logged rather than thrown, so brightness changes and Changed still
            // go through.
            Log.Warn("Moonlight veil failed", ex);
        }
    }

    public void Dispose() => _overlay?.Dispose();
}
