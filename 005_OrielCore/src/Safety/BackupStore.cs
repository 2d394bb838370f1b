using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace Oriel.Core.Safety;

/// <summary>
/// The original value of each Windows setting Oriel changes, kept in the backup file until it is
/// put back. Only the first original is kept: changing a setting twice must not record Oriel's
/// own value as the one to restore. The file is read afresh each time, since the shell, its
/// watchdog and a manual restore each open their own store on it.
/// </summary>
public sealed class BackupStore
{
    private readonly string _path;
    /// <summary>Named after the file, so every store on it, in any process, takes its turn.</summary>
    private readonly string _mutexName;

    /// <param name="path">The backup file; see <see cref="BackupKeys"/> for the names kept in it.</param>
    public BackupStore(string path)
    {
        _path = path;
        _mutexName = @"Local\Oriel.Backup." + Convert.ToHexString(
            SHA256.HashData(Encoding.UTF8.GetBytes(Path.GetFullPath(path).ToUpperInvariant())));
    }

    /// <summary>Records <paramref name="value"/> as the original of <paramref name="key"/>, unless one is already kept.</summary>
    public void RecordOriginal(string key, string value)
    {
        using (Exclusive())
        {
            var entries = Read();
            if (entries.ContainsKey(key)) return;
            entries[key] = value;
            Write(entries);
        }
    }

    /// <summary>The kept original of <paramref name="key"/>, if Oriel has changed that setting.</summary>
    public bool TryGetOriginal(string key, out string value)
    {
        using (Exclusive())
        {
            if (Read().TryGetValue(key, out var found)) { value = found; return true; }
            value = "";
            return false;
        }
    }

    /// <summary>Drops the original of <paramref name="key"/> once it has been put back.</summary>
    public void Forget(string key)
    {
        using (Exclusive())
        {
            var entries = Read();
            if (entries.Remove(key)) Write(entries);
        }
    }

    /// <summary>
    /// Holds the file until disposed, so the shell, its watchdog and a restore never read and
    /// write it at once and lose each other's originals.
    /// </summary>
    private Held Exclusive()
    {
        var mutex = new Mutex(false, _mutexName);
        // Abandoned by a process that died holding it: the file is still whole, as AtomicFile writes it.
        try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
        return new Held(mutex);
    }

    private readonly struct Held(Mutex mutex) : IDisposable
    {
        public void Dispose() { mutex.ReleaseMutex(); mutex.Dispose(); }
    }

    private Dictionary<string, string> Read()
    {
        try
        {
            if (File.Exists(_path))
                return JsonSerializer.Deserialize(File.ReadAllText(_path), CoreJson.Default.DictionaryStringString)
                    ?? new Dictionary<string, string>();
        }
        catch (JsonException ex)
        {
            // Only a damaged file reads as empty; a file that is merely busy throws, rather than
            // being written over without the originals it holds.
            Log.Error("Backup file damaged; its originals are lost", ex);
        }
        return new Dictionary<string, string>();
    }

    private void Write(Dictionary<string, string> entries) =>
        AtomicFile.WriteAllText(_path, JsonSerializer.Serialize(entries, CoreJson.Default.DictionaryStringString));
}
