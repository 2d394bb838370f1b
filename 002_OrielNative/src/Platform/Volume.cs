using Oriel.Core;

namespace Oriel.Native.Platform;

/// <summary>The default output's volume: Available is false when there is no output device.</summary>
public readonly record struct VolumeState(bool Available, int Percent, bool Muted);

/// <summary>The volume of the default output device, through its Core Audio endpoint volume.</summary>
public static class Volume
{
    public static VolumeState Get()
    {
        try
        {
            var volume = Endpoint();
            return new(true, (int)Math.Round(volume.GetMasterVolumeLevelScalar() * 100), volume.GetMute() != 0);
        }
        catch (Exception)
        {
            // No output device is an ordinary state, read often, so it is not logged.
            return new(false, 0, false);
        }
    }

    /// <summary>Sets the level in percent; like the Windows volume flyout, a change of level also unmutes.</summary>
    public static void Set(int percent)
    {
        try
        {
            var volume = Endpoint();
            volume.SetMasterVolumeLevelScalar(Math.Clamp(percent, 0, 100) / 100f, 0);
            volume.SetMute(0, 0);
        }
        catch (Exception ex) { Log.Warn("Could not set the volume", ex); }
    }

    public static void SetMuted(bool muted)
    {
        try { Endpoint().SetMute(muted ? 1 : 0, 0); }
        catch (Exception ex) { Log.Warn("Could not change mute", ex); }
    }

    static IAudioEndpointVolume Endpoint()
        => CoreAudio.Activate<IAudioEndpointVolume>(
            CoreAudio.Enumerator().GetDefaultAudioEndpoint(CoreAudio.ERender, CoreAudio.EMultimedia));
}
