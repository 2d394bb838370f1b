/*
 * Installs the app embedded as a zip resource for the current user. Run checks free space, unpacks
 * into a staging folder beside the install folder, stops any running copy, swaps the staging
 * folder into place, writes the registry entries and a Start menu shortcut, and can start the app.
 * The order matters: the quit request may use the freshly unpacked exe, and the swap needs the old
 * files unlocked. Report is called by the installing thread and Progress and Status are polled by
 * a UI thread. Every failure surfaces as Error and a false return, and Finished is set whatever
 * the outcome.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;

namespace Oriel.Setup;

/// <summary>
/// Unpacks the app that is embedded in this executable into %LocalAppData%\Programs\Oriel,
/// registers it with Windows, and starts it.
///
/// Runs without administrator rights: everything lives under the current user's profile and
/// all registration is under HKEY_CURRENT_USER. That makes the install silent (no UAC prompt)
/// and carries no blast radius if something goes wrong.
/// </summary>
internal sealed class Installer
{
    /// <summary>
    /// Three-part version such as 1.4.2 (major.minor.build), falling back to 0.1.0 when the
    /// assembly has none; it is logged and written as DisplayVersion.
    /// </summary>
    public static readonly string Version = typeof(Installer).Assembly.GetName().Version?.ToString(3) ?? "0.1.0";

    public static string LogPath =>
        Path.Combine(Path.GetTempPath(), "Oriel-Setup.log");

    /// <summary>
    /// The install and staging folders both sit inside this folder, so they share a volume and Swap
    /// can rename rather than copy; CheckSpace measures this drive.
    /// </summary>
    private static readonly string Programs =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Programs");
    private static readonly string InstallDir = Path.Combine(Programs, "Oriel");
    private static readonly string IncomingDir = Path.Combine(Programs, "Oriel.incoming");
    /// <summary>
    /// Path of the installed executable; it exists only after Swap, or from an earlier install.
    /// </summary>
    private static string Exe => Path.Combine(InstallDir, "Oriel.exe");

    /// <summary>
    /// A double field cannot be declared volatile, so reads and writes go through Volatile instead.
    /// </summary>
    private double _progress;
    private volatile string _status = "Getting ready";
    public double Progress => Volatile.Read(ref _progress);
    public string Status => _status;
    public string? Error { get; private set; }
    public bool Finished { get; private set; }

    public static void Log(string line)
    {
        try
        {
            // The file is opened and closed on every call, so lines written before a crash are
            // kept.
            File.AppendAllText(LogPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}  {line}\r\n");
        }
        catch
        {
            // Logging must never be the thing that breaks an install.
        }
    }

    /// <summary>
    /// Runs on a background thread. Any error becomes a friendly message: installers never
    /// finish with a stack trace.
    /// </summary>
    public bool Run(bool launch = true)
    {
        Log($"Oriel Setup {Version} on Windows build {Environment.OSVersion.Version.Build}");

        try
        {
            using var stream = typeof(Installer).Assembly
                .GetManifestResourceStream("payload.zip")
                ?? throw new SetupException("This setup file is incomplete. Please download it again.");
            using var zip = new ZipArchive(stream, ZipArchiveMode.Read);
            // Sum of uncompressed entry sizes in bytes; it drives the space check, the unpack
            // progress and EstimatedSize.
            var total = zip.Entries.Sum(e => e.Length);

            CheckSpace(total);
            Extract(zip, total);

            Report(82, "Closing Oriel if it is running");
            // The running process would keep files in InstallDir open and make Swap's rename fail.
            QuitRunning();

            Report(88, "Putting Oriel in place");
            Swap();

            Report(93, "Adding Oriel to the Start menu");
            Register(total);

            if (launch)
            {
                Report(98, "Starting Oriel");
                var start = new ProcessStartInfo(Exe) { WorkingDirectory = InstallDir, UseShellExecute = false };
                Process.Start(start)?.Dispose();
            }

            Report(100, "Done");
            Log("Installed successfully");
            return true;
        }
        catch (SetupException ex)
        {
            // SetupException messages are written for the user and shown as they are; other
            // exceptions get a prefix, and their full text goes only to the log.
            Error = ex.Message;
            Log("Failed: " + ex.Message);
            return false;
        }
        catch (Exception ex)
        {
            Error = "Something went wrong: " + ex.Message;
            Log("Failed: " + ex);
            return false;
        }
        finally
        {
            Finished = true;
            // After a successful Swap the staging folder has become InstallDir, so nothing is left
            // to delete; after a failure this clears the unpacked files.
            TryDelete(IncomingDir);
        }
    }

    private void Report(double progress, string status)
    {
        Volatile.Write(ref _progress, progress);
        _status = status;
    }

    private static void CheckSpace(long needed)
    {
        // Only a real shortage stops the install; if the drive cannot be queried, the error is
        // logged and setup continues unchecked.
        try
        {
            // Extract, replace, then the finished copy.
            var drive = new DriveInfo(Path.GetPathRoot(Programs)!);
            // Twice the payload is required. Example: 150 MB of entries needs 300 MB. The integer
            // division means 300.7 MB prints as 300.
            var mb = needed * 2 / (1024 * 1024);
            if (drive.AvailableFreeSpace < needed * 2)
                throw new SetupException(
                    $"There isn't enough free space on drive {drive.Name.TrimEnd('\\')}. " +
                    $"Oriel needs about {mb} MB while installing.");
        }
        catch (SetupException) { throw; }
        catch (Exception ex) { Log("Could not check free space: " + ex.Message); }
    }

    private void Extract(ZipArchive zip, long total)
    {
        // Clears a staging folder left by an interrupted run, so stale files are not mixed into
        // the new copy.
        TryDelete(IncomingDir);
        Directory.CreateDirectory(IncomingDir);

        // The trailing separator keeps a sibling folder whose name merely starts with the same
        // text from passing the prefix check.
        var basePath = Path.GetFullPath(IncomingDir) + Path.DirectorySeparatorChar;
        long done = 0;
        foreach (var entry in zip.Entries)
        {
            // Inputs are trusted, but a malformed zip must not escape the folder.
            var target = Path.GetFullPath(Path.Combine(IncomingDir, entry.FullName));
            // GetFullPath resolves .. segments, so an entry such as ../x.dll resolves outside
            // basePath and fails this case-insensitive check.
            if (!target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new SetupException("This setup file is damaged. Please download it again.");

            if (entry.FullName.EndsWith('/'))
            {
                Directory.CreateDirectory(target);
                continue;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            entry.ExtractToFile(target, overwrite: true);

            done += entry.Length;
            // Unpacking maps onto 2 to 80 percent. Example: done 50 MB of 200 MB gives 2 + 78 ×
            // 0.25 = 21.5. Math.Max avoids dividing by zero for an empty archive, which then fails
            // the exe check below.
            Report(2 + 78.0 * done / Math.Max(1L, total), "Unpacking Oriel");
        }

        // The executable must be at the package root, because Swap makes this folder the install
        // and Exe points there.
        if (!File.Exists(Path.Combine(IncomingDir, "Oriel.exe")))
            throw new SetupException("This setup file is incomplete. Please download it again.");
    }

    private static void QuitRunning()
    {
        if (Process.GetProcessesByName("Oriel").Length == 0) return;

        // Ask nicely first: Oriel applies anything it downloaded itself before it quits.
        Log("Oriel is running: asking it to quit");
        // When no installed exe exists, the quit request is sent through the just-unpacked one.
        var exe = File.Exists(Exe) ? Exe : Path.Combine(IncomingDir, "Oriel.exe");
        try
        {
            var quit = new ProcessStartInfo(exe, "--quit") { UseShellExecute = false, CreateNoWindow = true };
            // Waits at most 15 seconds for the quit helper; if it cannot start, the wait and kill
            // below still run.
            Process.Start(quit)?.WaitForExit(15000);
        }
        catch (Exception ex)
        {
            Log("Quit request failed: " + ex.Message);
        }

        // Then polls every 250 ms for up to 10 seconds until no process of that name remains.
        var deadline = Environment.TickCount64 + 10000;
        while (Process.GetProcessesByName("Oriel").Length > 0 && Environment.TickCount64 < deadline)
            Thread.Sleep(250);

        foreach (var p in Process.GetProcessesByName("Oriel"))
        {
            // Errors from Kill or WaitForExit are ignored, and each survivor gets up to 3 seconds
            // to exit.
            try { p.Kill(); p.WaitForExit(3000); } catch { };
            p.Dispose();
        }
    }

    /// <summary>
    /// The previous version stays aside until the new one is in place, then goes.
    /// Renaming it first means Oriel is never half there.
    /// </summary>
    private static void Swap()
    {
        // Stays null on a first install, which turns off both the rollback and the cleanup.
        string? old = null;
        if (Directory.Exists(InstallDir))
        {
            // The ticks make the aside name unique, so a leftover folder from an earlier update
            // never blocks this rename.
            old = InstallDir + ".old-" + DateTime.Now.Ticks;
            Retry(() => Directory.Move(InstallDir, old), "Oriel's files are in use. Please close Oriel and try again.");
        }
        try
        {
            Retry(() => Directory.Move(IncomingDir, InstallDir), "Couldn't put Oriel in place. Please try again.");
        }
        catch
        {
            // The old copy is still in place under another name: put it back.
            if (old != null && !Directory.Exists(InstallDir)) Directory.Move(old, InstallDir);
            throw;
        }
        // Best effort: if the old copy cannot be deleted, it stays under its ticks name and the
        // failure is only logged.
        if (old != null) TryDelete(old);
    }

    private static void Register(long sizeBytes)
    {
        // Inside a single-quoted PowerShell string, ' is written as ''.
        static string Q(string value) => value.Replace("'", "''");

        // Start automatically at every sign-in.
        using (var run = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(
            @"Software\Microsoft\Windows\CurrentVersion\Run"))
        {
            // Quoted because the path is under the user profile, which may contain spaces.
            run.SetValue("Oriel", "\"" + Exe + "\"");
        }

        // Shows up, with an accurate size, in Settings > Apps, and carries a working uninstall.
        using (var uninstall = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(
            @"Software\Microsoft\Windows\CurrentVersion\Uninstall\ZenrolorOriel"))
        {
            uninstall.SetValue("DisplayName", "Oriel");
            uninstall.SetValue("DisplayVersion", Version);
            uninstall.SetValue("Publisher", "Zenrolor");
            uninstall.SetValue("DisplayIcon", Exe + ",0");
            uninstall.SetValue("InstallLocation", InstallDir);
            // Uninstall runs uninstall.ps1 from the install folder with a hidden window and the
            // execution policy bypassed, so the payload must include that script.
            uninstall.SetValue("UninstallString",
                "powershell.exe -NoProfile -ExecutionPolicy Bypass -WindowStyle Hidden -File \"" +
                Path.Combine(InstallDir, "uninstall.ps1") + "\"");
            // EstimatedSize is in kilobytes as a DWORD: 200 MB of entries gives 204800.
            uninstall.SetValue("EstimatedSize", (int)(sizeBytes / 1024), Microsoft.Win32.RegistryValueKind.DWord);
            uninstall.SetValue("NoModify", 1, Microsoft.Win32.RegistryValueKind.DWord);
            uninstall.SetValue("NoRepair", 1, Microsoft.Win32.RegistryValueKind.DWord);
        }

        var shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs),
            "Oriel.lnk");
        // Every path is inserted between single quotes and escaped with Q before it reaches
        // PowerShell.
        var script = $"$s=(New-Object -ComObject WScript.Shell).CreateShortcut('{Q(shortcut)}');" +
                     $"$s.TargetPath='{Q(Exe)}';$s.WorkingDirectory='{Q(InstallDir)}';" +
                     $"$s.IconLocation='{Q(Exe)},0';$s.Description='Oriel by Zenrolor';$s.Save()";
        try
        {
            var start = new ProcessStartInfo("powershell.exe",
                "-NoProfile -NonInteractive -WindowStyle Hidden -Command \"" + script + "\"")
            { UseShellExecute = false, CreateNoWindow = true };
            using (var p = Process.Start(start))
            {
                // Success is judged by whether the .lnk exists after up to 20 seconds, not by
                // PowerShell's exit code.
                p?.WaitForExit(20000);
                if (!File.Exists(shortcut)) Log("Start menu shortcut was not created");
            }
        }
        catch (Exception ex)
        {
            // A missing shortcut is not worth failing an install over.
            Log("Start menu shortcut failed: " + ex.Message);
        }
    }

    /// <summary>
    /// Makes up to nine attempts (0 to 8) with 400 ms between them, about 3.2 seconds in all. Only
    /// IOException and UnauthorizedAccessException are retried. After the last one, the exception
    /// is logged and replaced by a SetupException carrying the user message.
    /// </summary>
    private static void Retry(Action action, string failure)
    {
        for (var attempt = 0; ; attempt++)
            try
            {
                action();
                return;
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
            {
                if (attempt == 8) { Log(ex.ToString()); throw new SetupException(failure); }
                Thread.Sleep(400);
            }
    }

    private static void TryDelete(string dir)
    {
        // A missing folder does nothing, and a failed delete is logged rather than thrown, so
        // cleanup never fails an install.
        try { if (Directory.Exists(dir)) Directory.Delete(dir, recursive: true); }
        catch (Exception ex) { Log("Could not remove " + dir + ": " + ex.Message); }
    }
}

internal sealed class SetupException(string message) : Exception(message);
