/*
 * WinUI application object: logs unhandled UI exceptions and marks them handled, then on launch
 * either hands off to the snapshot runner or starts the shell controller and keeps it.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Oriel.Core;
using Oriel.Native.Hosting;
using WinRT;

namespace Oriel.App;

/// <summary>
/// Oriel shell app: runs the snapshot mode when asked, otherwise starts the shell controller.
/// </summary>
public partial class App : Application
{
    ShellController? _shell;

    public App()
    {
        InitializeComponent();
        // The dispatcher keeps running after windows close and stops only when shutdown is called
        // explicitly.
        DispatcherShutdownMode = DispatcherShutdownMode.OnExplicitShutdown;
        UnhandledException += (_, e) =>
        {
            Log.Error("Unhandled UI exception", e.Exception);
            e.Handled = true;
        };
    }

    internal static string? SnapshotDir { get; set; }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        // In snapshot mode, the shell controller is never created.
        if (SnapshotDir is not null) { SnapshotRunner.RunAsync(SnapshotDir); return; }
        _shell = new ShellController();
        _shell.Start();
    }
}
