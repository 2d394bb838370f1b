namespace Oriel.Core.Appearance;

/// <summary>
/// The sounds Oriel plays — soft, sine-based pings with a gentle bell decay,
/// generated as WAV data.
/// </summary>
public static class SoundSet
{
    public const int SampleRate = 44100;

    // Sounds Oriel plays itself, not tied to a Windows sound event.
    public const string Pop = "oriel-pop.wav";
    public const string Charge = "oriel-charge.wav";
    public const string FocusDone = "oriel-focus-done.wav";

    /// <summary>Bumped whenever the written sounds change.</summary>
    public const int Version = 2;

    /// <summary>Windows app-scheme event → the wav it plays.</summary>
    public static readonly IReadOnlyList<(string File, string[] Events)> Map = new[]
    {
        ("oriel-chime.wav", new[] { "Notification.Default", "Notification.Reminder", "SystemNotification" }),
        ("oriel-note.wav", new[] { ".Default", "SystemAsterisk" }),
        ("oriel-knock.wav", new[] { "SystemExclamation", "SystemHand" }),
        ("oriel-mail.wav", new[] { "MailBeep", "Notification.Mail", "Notification.IM" }),
        ("oriel-connect.wav", new[] { "DeviceConnect" }),
        ("oriel-disconnect.wav", new[] { "DeviceDisconnect" }),
    };

    /// <summary>
    /// Every file from Map comes first, followed by the three sounds that are not tied to any
    /// event.
    /// </summary>
    public static readonly IReadOnlyList<string> Files = Map.Select(m => m.File)
        .Concat(new[] { Pop, Charge, FocusDone }).ToList();

    /// <summary>
    /// Output is deterministic: the same name always gives the same bytes, since Click seeds its
    /// noise with a fixed value.
    /// </summary>
    public static byte[] Make(string file) => file switch
    {
        // Soft two-note chime: a fifth with a faint octave on top and a slow decay.
        "oriel-chime.wav" => Wav(Mix(Bell(1318.5, 0, seconds:0.9, level:0.42), Bell(1975.5, 0.075, 0.9, 0.3), Bell(2637, 0.075, 0.5, 0.08))),
        // A flat, single short note — app defaults.
        "oriel-note.wav" => Wav(Mix(Bell(880, 0, 0.6, 0.45), Bell(1760, 0, 0.35, 0.1))),
        // The warning sound: a low ping, its octave and a near-silent tick.
        "oriel-knock.wav" => Wav(Mix(Bell(196, 0, 0.18, 0.55), Bell(392, 0, 0.12, 0.18), Click(0, 0.01, 0.1))),
        // A little rising flourish.
        "oriel-mail.wav" => Wav(Mix(Bell(1046.5, 0, 0.35, 0.32), Bell(1318.5, 0.09, 0.35, 0.3), Bell(1568, 0.18, 0.55, 0.3))),
        "oriel-connect.wav" => Wav(Mix(Bell(659.3, 0, 0.3, 0.38), Bell(987.8, 0.1, 0.5, 0.38))),
        "oriel-disconnect.wav" => Wav(Mix(Bell(987.8, 0, 0.3, 0.38), Bell(659.3, 0.1, 0.5, 0.38))),
        // Something has been copied: a quick short ping with its octave.
        Pop => Wav(Mix(Bell(740, 0, 0.07, 0.4), Bell(1480, 0, 0.04, 0.08))),
        // Plugged in: a rising fifth with a faint octave on the second note.
        Charge => Wav(Mix(Bell(523.3, 0, 0.35, 0.3), Bell(784, 0.07, 0.6, 0.3), Bell(1568, 0.07, 0.3, 0.06))),
        // The focus session ended: three falling notes.
        FocusDone => Wav(Mix(Bell(1174.7, 0, 0.5, 0.3), Bell(987.8, 0.16, 0.5, 0.3), Bell(784, 0.32, 0.9, 0.32))),
        _ => throw new ArgumentException($"Unknown sound {file}", nameof(file)),
    };

    /// <summary>A soft pitched tone with a long bell decay — never sharp.</summary>
    private static float[] Bell(double hz, double start, double seconds, double level)
    {
        // The buffer runs 1.6 times the nominal length past the start; at that point the decay has
        // dropped to about exp(-8.3), nearly silent.
        int length = (int)((start + seconds * 1.6) * SampleRate);
        int begin = (int)(start * SampleRate);
        var samples = new float[length];

        for (int index = begin; index < length; index++)
        {
            double t = (index - begin) / (double)SampleRate;
            // A 4 ms ramp up keeps the note from starting with a click.
            double attack = Math.Min(1.0, t / 0.004);
            double decay = Math.Exp(-t * 5.2 / seconds);
            double tone = Math.Sin(2 * Math.PI * hz * t)
                + 0.04 * Math.Sin(2 * Math.PI * hz * 2.76 * t) * Math.Exp(-t * 18);
            samples[index] = (float)(tone * attack * decay * level);
        }
        return samples;
    }

    /// <summary>A muted, low-passed tick — barely there.</summary>
    private static float[] Click(double start, double seconds, double level)
    {
        // A fixed seed makes the tick sound the same in every generated file.
        var rng = new Random(7);
        int length = (int)((start + seconds * 3) * SampleRate);
        var samples = new float[length];
        double filtered = 0;
        for (int index = (int)(start * SampleRate); index < length; index++)
        {
            double t = index / (double)SampleRate - start;
            // A one-pole low-pass filter smooths the white noise into a muted tick.
            filtered += (rng.NextDouble() * 2 - 1 - filtered) * 0.25;
            samples[index] = (float)(filtered * Math.Exp(-t / seconds) * level);
        }
        return samples;
    }

    private static float[] Mix(params float[][] parts)
    {
        // 882 samples at 44.1 kHz is 20 ms of silence after the longest part ends.
        int length = parts.Max(p => p.Length) + 882; // 20ms of tail
        var sum = new float[length];
        foreach (var part in parts)
            for (int i = 0; i < part.Length; i++) sum[i] += part[i];

        float peak = sum.Max(Math.Abs);
        // Peaks are scaled down to 0.89 and never boosted, so quiet sounds keep their level.
        float scale = peak > 0.89f ? 0.89f / peak : 1f;
        const int tail = 661; // ~15ms of fade to silence
        for (int i = 0; i < length; i++)
        {
            // The last 661 samples ramp to zero so playback never ends on a jump.
            float fade = length - i < tail ? (length - i) / (float)tail : 1f;
            sum[i] *= scale * fade;
        }
        return sum;
    }

    private static byte[] Wav(float[] samples)
    {
        // Mono 16-bit PCM uses two bytes for every sample.
        int dataSize = samples.Length * 2;
        var bytes = new byte[44 + dataSize];

        void Text(int at, string t) { for (int n = 0; n < 4; n++) bytes[at + n] = (byte)t[n]; }
        void U32(int at, int v) => BitConverter.TryWriteBytes(bytes.AsSpan(at, 4), v);
        void U16(int at, short v) => BitConverter.TryWriteBytes(bytes.AsSpan(at, 2), v);

        // The RIFF size counts everything after its own eight bytes, 36 header bytes plus the
        // data.
        Text(0, "RIFF"); U32(4, 36 + dataSize); Text(8, "WAVE");
        Text(12, "fmt "); U32(16, 16); U16(20, 1); U16(22, 1);
        // Byte rate = 44100 × 1 channel × 2 bytes; block align is 2.
        U32(24, SampleRate); U32(28, SampleRate * 2); U16(32, 2); U16(34, 16);
        Text(36, "data"); U32(40, dataSize);

        for (int i = 0; i < samples.Length; i++)
            U16(44 + i * 2, (short)Math.Round(Math.Clamp(samples[i], -1f, 1f) * 32767));
        return bytes;
    }
}
