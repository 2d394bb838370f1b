using System.Globalization;

namespace Oriel.Core;

/// <summary>
/// The one log of a process: plain lines with a time and a level, in a file under the log
/// folder. Logging never throws, so a full disk or a locked file cannot take the shell down.
/// </summary>
public static class Log
{
    /// <summary>A log past this size is moved aside at the next start, so it never grows without end.</summary>
    private const long MaxBytes = 1_000_000;

    private static readonly object s_gate = new();
    private static string? s_path;

    /// <summary>
    /// Starts writing to <c>name.log</c> in <paramref name="folder"/>; each kind of process (the
    /// shell, the watchdog, a restore) has its own name so they never write over each other.
    /// </summary>
    public static void Init(string folder, string name)
    {
        try
        {
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, name + ".log");
            // The previous run's lines stay readable in name.old.log.
            if (File.Exists(path) && new FileInfo(path).Length > MaxBytes)
                File.Move(path, Path.Combine(folder, name + ".old.log"), overwrite: true);
            lock (s_gate) s_path = path;
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or ArgumentException or NotSupportedException)
        {
            // Without a file the lines go to the debugger only.
        }
    }

    public static void Info(string message) => Write("INFO ", message, null);

    public static void Warn(string message, Exception? exception = null) => Write("WARN ", message, exception);

    public static void Error(string message, Exception? exception = null) => Write("ERROR", message, exception);

    private static void Write(string level, string message, Exception? exception)
    {
        var line = $"{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)}  {level}  {message}"
            + (exception is null ? "" : Environment.NewLine + "    " + exception);
        System.Diagnostics.Debug.WriteLine(line);
        try
        {
            lock (s_gate)
            {
                if (s_path is not null) File.AppendAllText(s_path, line + Environment.NewLine);
            }
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            // A line that cannot be written is dropped; the log must never be what fails.
        }
    }
}
