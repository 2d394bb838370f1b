/*
 * Entry point for setup. Main stops on Windows builds below 22000, then either runs Installer
 * directly in quiet mode or shows a native task dialog. Callback drives the dialog: the install
 * button starts Installer.Run on a background thread and moves to the progress page. That page's
 * timer ticks copy Progress and Status into the dialog until Finished, then move to the done or
 * error page. s_page and s_installer carry this state between callbacks, and the exit code is read
 * from the installer at the end.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Oriel.Setup;

internal static partial class Program
{
    // The wizard: Welcome (install only), Progress, Done. The page constants are fixed
    // values from Microsoft's Common Controls headers.
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct TASKDIALOG_BUTTON
    {
        public int nButtonID;
        /// <summary>
        /// Points at unmanaged UTF-16 text from S, which the native dialog reads while the page is
        /// shown.
        /// </summary>
        public unsafe char* pszButtonText;
    }

    /// <summary>
    /// SendMessage is synchronous, so a pointer passed in lParam only has to live for the call.
    /// </summary>
    [LibraryImport("user32.dll", EntryPoint = "SendMessageW")]
    private static partial nint SendMessageW(nint hwnd, uint msg, nint wParam, nint lParam);

    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    private static partial int MessageBoxW(nint hwnd, string text, string caption, uint type);

    [LibraryImport("user32.dll", EntryPoint = "GetDpiForSystem")]
    private static partial uint GetDpiForSystem();

    [LibraryImport("user32.dll", StringMarshalling = StringMarshalling.Utf16)]
    private static partial nint LoadImageW(nint instance, string name, uint type, int cx, int cy, uint flags);

    private static Installer? s_installer;
    private static int s_page; // 0 = welcome, 1 = progress, 2 = done

    [STAThread]
    private static int Main(string[] args)
    {
        // Quiet mode accepts /quiet or --quiet; /nolaunch has only the slash form, and both are
        // case-insensitive.
        var quiet = args.Any(a => a.Equals("/quiet", StringComparison.OrdinalIgnoreCase) ||
                                  a.Equals("--quiet", StringComparison.OrdinalIgnoreCase));
        var noLaunch = args.Any(a => a.Equals("/nolaunch", StringComparison.OrdinalIgnoreCase));

        if (Environment.OSVersion.Version.Build < 22000)
        {
            Installer.Log($"Not Windows 11 (build {Environment.OSVersion.Version.Build})");
            if (!quiet)
                MessageBoxW(0,
                    "Oriel is made for Windows 11, and this PC has an older version of Windows.\n\nNothing was installed.",
                    "Oriel Setup", 0x40);
            return 2;
        }

        // Quiet mode returns 0 or 1; /nolaunch is honoured only here, because the dialog always
        // runs with launch: true.
        return quiet ? (new Installer().Run(launch: !noLaunch) ? 0 : 1) : ShowDialog();
    }

    /// <summary>
    /// A task dialog that walks through the welcome, progress and done (or failed) pages.
    /// </summary>
    private static unsafe int ShowDialog()
    {
        var icon = LoadOrielIcon();
        var sizeMb = PayloadSizeMb();

        // The array is on this method's stack, which stays valid because TaskDialogIndirect blocks
        // until the dialog closes.
        var buttons = stackalloc TASKDIALOG_BUTTON[1];
        buttons[0] = new TASKDIALOG_BUTTON
        {
            nButtonID = IdInstall,
            pszButtonText = S($"Install Oriel\nFree for one day, then ₹500 once. About {sizeMb} MB, for your account only.")
        };
        var welcome = Page(icon, "Install Oriel",
            "Oriel turns Windows 11 into a calm desktop: a dock, a menu bar, living scenes and gestures that feel right.\n\n" +
            "It changes only your own settings, saves every original first, and can put Windows back " +
            "exactly as it was at any time. No admin rights needed.",
            TDF.USE_COMMAND_LINKS | TDF.ALLOW_DIALOG_CANCELLATION,
            CommonButtons: TDCBF.CANCEL,
            FooterText: "Emergency restore, any time: Ctrl + Alt + Shift + F12");
        welcome->cButtons = 1;
        welcome->pButtons = buttons;
        welcome->nDefaultButton = IdInstall;

        s_progressPage = Page(icon, "Installing Oriel", "Getting ready",
            TDF.SHOW_PROGRESS_BAR | TDF.CALLBACK_TIMER,
            CommonButtons: TDCBF.CANCEL,
            FooterText: null);
        s_donePage = Page(icon, "Oriel is ready",
            "Oriel is starting now, and it will start by itself whenever you sign in.\n\n" +
            "Its menu is the small window mark at the top-left of your screen. Settings, help and the free trial live there.",
            0,
            CommonButtons: TDCBF.OK,
            FooterText: "To remove Oriel: Settings > Apps > Installed apps > Oriel. Windows goes back exactly as it was.");
        s_errorPage = Page(icon, "Oriel couldn't be installed", "",
            0,
            CommonButtons: TDCBF.CLOSE,
            FooterText: "Details: " + Installer.LogPath);

        int pressed;
        // Blocks for the whole wizard, and every page change happens inside Callback; a negative
        // HRESULT is only logged.
        var hr = TaskDialogIndirect(welcome, &pressed, null, null);
        if (hr < 0) Installer.Log($"Task dialog failed: 0x{hr:X8}");

        // 0 when the install finished without error, 3 when none was started (cancelled on the
        // welcome page), otherwise 1.
        return s_installer is { Error: null, Finished: true } ? 0 : s_installer is null ? 3 : 1;
    }

    /// <summary>The dialog's window mark: Oriel's own icon, 32px at the current dpi.</summary>
    private static nint LoadOrielIcon()
    {
        try
        {
            using var stream = typeof(Program).Assembly.GetManifestResourceStream("payload.zip");
            if (stream is null) return 0;
            using var zip = new System.IO.Compression.ZipArchive(stream);
            var entry = zip.GetEntry("Assets/oriel.ico");
            if (entry is null) return 0;
            // LoadImageW loads from a file path, so the icon is first written out of the payload
            // to the temp folder.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "oriel-setup.ico");
            entry.ExtractToFile(path, overwrite: true);
            // Scales 32 px by the system DPI: at 144 dpi, 32 × 144 / 96 = 48.
            var size = (int)(32 * GetDpiForSystem() / 96);
            return LoadImageW(0, path, /*IMAGE_ICON*/ 1, size, size, /*LR_LOADFROMFILE*/ 0x10);
        }
        catch
        {
            return 0;
        }
    }

    private static int PayloadSizeMb()
    {
        try
        {
            using var stream = typeof(Program).Assembly.GetManifestResourceStream("payload.zip");
            if (stream is null) return 300;
            using var zip = new System.IO.Compression.ZipArchive(stream);
            // Rounds to the nearest 10 MB: 154 MB gives 15.4, then 15, then 150. Math.Round sends
            // halves to even, so 145 MB shows 140.
            return (int)Math.Round(zip.Entries.Sum(e => e.Length) / 1048576.0 / 10.0) * 10;
        }
        catch
        {
            return 300;
        }
    }

    /// <summary>
    /// Copies the text into unmanaged memory so its address cannot move while the native dialog
    /// reads it.
    /// </summary>
    private static unsafe char* S(string text) => (char*)Marshal.StringToHGlobalUni(text);

    /// <summary>
    /// Native code calls this directly, so no exception may escape; the catch logs and returns 0.
    /// </summary>
    [UnmanagedCallersOnly]
    private static unsafe int Callback(nint hwnd, uint msg, nint wParam, nint lParam, nint data)
    {
        try
        {
            switch (msg)
            {
                case TDN_BUTTON_CLICKED:
                    // s_page moves to 1 before the thread starts, so a second click cannot start
                    // another install.
                    if (s_page == 0 && wParam == IdInstall)
                    {
                        s_page = 1;
                        s_installer = new Installer();
                        var installer = s_installer;
                        new Thread(() => installer.Run(launch: true))
                            { IsBackground = true, Name = "Oriel install" }.Start();
                        SendMessageW(hwnd, TDM_NAVIGATE_PAGE, 0, (nint)s_progressPage);
                        return 1; // keep the dialog open
                    }
                    // While installing, every click returns 1 and the dialog stays open; on the
                    // welcome or final page, 0 lets it close.
                    return s_page == 1 ? 1 : 0;

                case TDN_NAVIGATED:
                    if (s_page == 1)
                    {
                        SendMessageW(hwnd, TDM_ENABLE_BUTTON, /*IDCANCEL*/ 2, 0);
                        // The range goes in lParam as min in the low word and max in the high
                        // word, so 100 << 16 sets 0 to 100.
                        SendMessageW(hwnd, TDM_SET_PROGRESS_BAR_RANGE, 0, 100 << 16);
                    }
                    return 0;

                case TDN_TIMER:
                    if (s_page == 1 && s_installer is { } current)
                    {
                        // The progress is truncated for the bar, so 41.9 shows as 41.
                        SendMessageW(hwnd, TDM_SET_PROGRESS_BAR_POS, (nint)current.Progress, 0);
                        // fixed pins the string only for the synchronous call, which returns
                        // before the pin is released.
                        fixed (char* progressText = current.Status + "…")
                            SendMessageW(hwnd, TDM_SET_ELEMENT_TEXT, /*TDE_CONTENT*/ 0, (nint)progressText);
                        if (current.Finished)
                        {
                            // Setting s_page to 2 first keeps later timer ticks and clicks out of
                            // the progress logic.
                            s_page = 2;
                            if (current.Error is { } failure)
                                s_errorPage->pszContent = S(failure + "\n\nNothing on your PC was changed.");
                            SendMessageW(hwnd, TDM_NAVIGATE_PAGE, 0,
                                (nint)(current.Error is null ? s_donePage : s_errorPage));
                        }
                        return 0;
                    }
                    return 0;
            }
        }
        catch (Exception ex)
        {
            Installer.Log("Dialog error: " + ex);
        }
        return 0;
    }
}
