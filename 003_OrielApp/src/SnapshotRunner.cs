/*
 * Produces PNG pictures of the app's screens by building each one, hosting it in an off-screen
 * window and rendering it to a file, then shuts the application down. RunAsync goes through the
 * screens in a fixed order and hands each screen's content to Render, either through Detach or a
 * PreparePreview call. Render stacks an optional wallpaper under whatever the build callback adds,
 * applies an optional scale read from the environment and encodes the result as a BGRA PNG. System
 * app icons go to an icons subfolder through SavePng. The overview picture reuses PNGs that are
 * already in the output folder.
 */
using Oriel.App.Bar;
using Oriel.App.Display;
using Oriel.App.Dock;
using Oriel.App.Launcher;
using Oriel.App.Overview;
using Oriel.App.Pro;
using Oriel.App.Ui;
using Oriel.App.Widgets;
using Oriel.Core;
using Oriel.Core.Clipboard;
using Oriel.Core.Desktop;
using Oriel.Core.Launcher;
using Oriel.Core.Settings;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using Oriel.Native.Shell;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Graphics;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;
using System.Runtime.InteropServices.WindowsRuntime;
using WindowsPoint = Windows.Foundation.Point;
using WindowsSize = Windows.Foundation.Size;
using Path = System.IO.Path;

namespace Oriel.App;

/// <summary>
/// Renders the real interface to PNG files for the store listing.
/// </summary>
internal static class SnapshotRunner
{
    /// <summary>Names a system program, used to draw its shared mark.</summary>
    private sealed record SystemApp(string File, string Name, string? Aumid, string? Exe);

    /// <summary>
    /// Any exception stops the remaining pictures and is logged, and the finally block still exits
    /// the application, so the process ends after this call in every case.
    /// </summary>
    public static async Task RunAsync(string dir)
    {
        try
        {
            // CreateDirectory also creates missing parent folders and does nothing if the folder
            // already exists.
            Directory.CreateDirectory(dir);
            Avatar.UseSample("Lena Marsh");
            var shell = new ShellController();
            // The controls that take this service get a getter that always returns 0 and a setter
            // that ignores its value.
            var brightness = new BrightnessService(() => 0, _ => { });
            await Frost.UpdateAsync();

            var dusk = Asset("oriel-dusk.jpg");
            var currentWallpaper = AppearanceController.CurrentWallpaper();
            // The bar is drawn over the user's current wallpaper when AppearanceController reports
            // one, and over the shipped dusk picture otherwise.
            var wallpaper = currentWallpaper ?? dusk;

            // The top bar, cropped to its own height.
            var bar = new TopBarWindow(shell, brightness);
            bar.UpdateGlass();
            // A XAML element can have only one parent, so the window has to give up its content
            // before Render adds that content to the host.
            var barRoot = (FrameworkElement)Detach(bar);
            // crop: true sizes the wallpaper to the whole display in device-independent units, so
            // the 140-high strip shows the top of the wallpaper rather than the whole image fitted
            // into 1280 by 140.
            await Render(dir, "topbar", 1280, 140, wallpaper, host =>
            {
                // The bar is fixed at 30 units high at the top of the 140-unit picture.
                barRoot.Height = 30;
                barRoot.VerticalAlignment = VerticalAlignment.Top;
                host.Children.Add(barRoot);
            }, crop: true);
            bar.Close();

            // The desktop clock, over the deepest wallpaper and over a
            // light one.
            var spots = new (string Name, string File, System.ValueTuple<byte, byte, byte> Colour, double BirdsTop)[]
            {
                ("desktop-dusk", "oriel-dusk.jpg", (22, 12, 30), 330),
                ("desktop-day", "oriel-day.jpg", (36, 50, 78), 120),
            };
            // Each spot gets a new widgets window. Its clock content is detached and drawn over
            // that spot's wallpaper, together with a flock whose colour and top margin come from
            // the tuple, and then the window is closed.
            foreach (var (name, file, colour, birdsTop) in spots)
            {
                var clock = new DesktopWidgetsWindow(() => shell.Settings.Widgets);
                clock.ApplyStyle();
                var clockRoot = (FrameworkElement)Detach(clock);
                await Render(dir, name, 1280, 720, Asset(file), host =>
                {
                    // The flock is added before the clock, so the clock draws over the birds. Both
                    // draw over the wallpaper, which Render adds first.
                    host.Children.Add(Birds(560, 200, colour, new Thickness(170, birdsTop, 0, 0)));
                    clockRoot.HorizontalAlignment = HorizontalAlignment.Right;
                    clockRoot.VerticalAlignment = VerticalAlignment.Top;
                    clockRoot.Margin = new Thickness(0, 60, 56, 0);
                    host.Children.Add(clockRoot);
                });
                clock.Close();
            }

            // Control Center as one island, glass included.
            await Render(dir, "controlcenter", 460, 600, null, host =>
            {
                // The panel is created inside the callback, so it is built during the same Render
                // call that hosts it.
                var panel = new ControlCenter(shell, brightness);
                host.Children.Add(new Border
                {
                    Padding = new Thickness(14),
                    CornerRadius = new CornerRadius(20),
                    Background = new SolidColorBrush(Windows.UI.Color.FromArgb(242, 29, 23, 43)),
                    BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(48, 255, 255, 255)),
                    BorderThickness = new Thickness(1),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Child = panel,
                });
            });

            // Settings, one picture per page.
            foreach (var (name, page) in new (string Name, SettingsPage Page)[]
            {
                ("settings-general", SettingsPage.General),
                ("settings-appearance", SettingsPage.Appearance),
                ("settings-desktop", SettingsPage.Desktop),
                ("settings-pro", SettingsPage.Pro),
            })
            {
                // Each page gets a fresh window, which is closed after its picture is written.
                var settings = new SettingsWindow(shell);
                settings.Select(page);
                var root = Detach(settings);
                await Render(dir, name, 980, 700, null, host =>
                {
                    // A 900 by 640 frame centred in 980 by 700 leaves 40 units on the left and
                    // right and 30 at the top and bottom.
                    host.Children.Add(new Border
                    {
                        Width = 900,
                        Height = 640,
                        HorizontalAlignment = HorizontalAlignment.Center,
                        VerticalAlignment = VerticalAlignment.Center,
                        Child = root,
                    });
                });
                settings.Close();
            }

            // The day panel beside the clock.
            await Render(dir, "daypanel", 380, 470, null, host =>
            {
                // Both callbacks do nothing, and Refresh runs before the panel is placed in the
                // tree.
                var panel = new DayPanel(() => { }, () => { });
                panel.Refresh();
                host.Children.Add(new Border
                {
                    Padding = new Thickness(14),
                    CornerRadius = new CornerRadius(20),
                    Background = new SolidColorBrush(Windows.UI.Color.FromArgb(242, 29, 23, 43)),
                    BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(48, 255, 255, 255)),
                    BorderThickness = new Thickness(1),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Child = panel,
                });
            });

            // The lock moment, over its own wallpaper.
            var curtain = new LockCurtainWindow();
            // PreparePreview receives the aurora picture, and Render also lays the same file
            // underneath as the wallpaper.
            var curtainRoot = curtain.PreparePreview(new BitmapImage(new Uri(Asset("oriel-aurora.jpg"))));
            await Render(dir, "lockmoment", 1280, 720, Asset("oriel-aurora.jpg"), host => host.Children.Add(curtainRoot));

            // The first-run welcome, before anything has been learned.
            var welcome = new WelcomeWindow();
            var welcomeRoot = (FrameworkElement)welcome.PreparePreview();
            await Render(dir, "welcome", 520, 180, null, host =>
            {
                // The welcome content is fixed at 380 units wide and centred in the 520 by 180
                // picture.
                welcomeRoot.Width = 380;
                welcomeRoot.HorizontalAlignment = HorizontalAlignment.Center;
                welcomeRoot.VerticalAlignment = VerticalAlignment.Center;
                host.Children.Add(welcomeRoot);
            });

            // The Start overview, its windows filled with the pictures
            // already on disk.
            var overview = new OverviewWindow();
            // There are five tile sizes, but shots can be shorter than this, because the Where
            // drops any file that does not exist.
            var tiles = new (double Width, double Height)[] { (1300, 930), (1100, 610), (1300, 930), (520, 640), (560, 730) };
            // Four of these files are rendered earlier in this method. search.png is written only
            // near the end, so on a fresh folder it is found only if an earlier run left it there.
            var shots = new[] { "settings-appearance.png", "search.png", "settings-general.png", "daypanel.png", "controlcenter.png" }
                .Select(n => Path.Combine(dir, n)).Where(File.Exists).ToList();
            var overviewRoot = overview.PreparePreview(1536, 864, tiles, shots);
            await Render(dir, "overview", 1536, 864, dusk, host => host.Children.Add(overviewRoot));

            // Copy & paste history, with one item pinned.
            var clips = new ClipHistory();
            // The times are offsets from now, so the entries are 42, 18, 9 and 3 minutes and 20
            // seconds old when they are added.
            var now = DateTime.UtcNow;
            clips.Add("Meeting moved to 4:30, same room. Bring the printed deck.", now.AddMinutes(-42));
            clips.Add("git commit -m \"Fix the invoice total rounding\"", now.AddMinutes(-18));
            clips.Add("₹12,480", now.AddMinutes(-9));
            clips.Add("https://example.com/brief/q4-launch", now.AddMinutes(-3));
            clips.Add("#F08E8E", now.AddSeconds(-20));
            // TogglePin is given the exact text of the first entry added.
            clips.TogglePin("Meeting moved to 4:30, same room. Bring the printed deck.");
            await Render(dir, "clips", 420, 560, null, host =>
            {
                var panel = new ClipPanel(clips, _ => { });
                host.Children.Add(new Border
                {
                    Padding = new Thickness(14),
                    CornerRadius = new CornerRadius(22),
                    Background = new SolidColorBrush(Windows.UI.Color.FromArgb(242, 29, 23, 43)),
                    BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(48, 255, 255, 255)),
                    BorderThickness = new Thickness(1),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Child = panel,
                });
                // Refresh(false) is deferred to Loaded, so it runs once the panel is part of the
                // hosted tree.
                panel.Loaded += (_, _) => panel.Refresh(false);
            });

            // Alt-Tab, showing the first six system apps, each with one
            // window named after it.
            var systemApps = SystemApps();
            var switcher = new SwitcherWindow();
            // Only the first six of the eight apps are shown. Each SwitchApp carries a single
            // WindowInfo built from the app's name, exe and AUMID, and has no icon path.
            var apps = systemApps.Take(6).Select(a => new SwitchApp(a.File,
                new[] { new WindowInfo(0, a.Name, 0, a.Exe, a.Aumid, false) },
                a.Name, IconPath: null)).ToList();
            var switcherRoot = (FrameworkElement)switcher.PreparePreview(apps);
            await Task.Delay(1500);
            await Render(dir, "switcher", 820, 300, null, host =>
            {
                switcherRoot.HorizontalAlignment = HorizontalAlignment.Center;
                switcherRoot.VerticalAlignment = VerticalAlignment.Center;
                host.Children.Add(switcherRoot);
            });
            switcher.Close();

            // The marks, written next to the frames at full resolution.
            var iconDir = Path.Combine(dir, "icons");
            Directory.CreateDirectory(iconDir);
            // Icons are written for all eight apps, not only the six shown in the switcher.
            foreach (var a in systemApps)
            {
                // The apps-folder entry for the AUMID is tried before the exe path. Only the first
                // app has an exe path, so every other app has a single candidate.
                var candidates = new List<string>();
                if (a.Aumid != null) candidates.Add(ShellItems.AppsFolder(a.Aumid));
                if (a.Exe != null) candidates.Add(a.Exe);
                // When the lookup returns null, no file is written for that app and the loop moves
                // on.
                var px = await IconCache.GetAsync(candidates, 256);
                if (px != null) await SavePng(Path.Combine(iconDir, a.File + ".png"), px.Width, px.Height, px.Bgra);
            }

            // The usage store file is placed in the output folder, and both callbacks do nothing.
            var search = new LauncherSearch(new UsageStore(Path.Combine(dir, "usage.json")), _ => { }, () => { });
            await search.RefreshAppsAsync();
            var launcher = new LauncherWindow(search);
            launcher.OpenForPreview("note", -9000, 0);
            await Task.Delay(1200);
            var launcherRoot = Detach(launcher);
            // The launcher content sits in a 680-wide frame, centred horizontally and 40 units
            // from the top of the 760 by 420 picture.
            await Render(dir, "search", 760, 420, null, host => host.Children.Add(new Border
            {
                Width = 680,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Top,
                Margin = new Thickness(0, 40, 0, 0),
                Child = launcherRoot,
            }));
            launcher.Close();

            Log.Info($"Snapshots written to {dir}");
        }
        catch (Exception e)
        {
            Log.Error("Snapshot failed", e);
        }
        finally
        {
            Application.Current.Exit();
        }
    }

    private static List<SystemApp> SystemApps()
    {
        // Only the first entry gets an exe path, built from the Windows folder; the others have
        // only an AUMID.
        var win = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
        return
        [
            new("explorer", "File Explorer", "Microsoft.Windows.Explorer", Path.Combine(win, "explorer.exe")),
            new("edge", "Microsoft Edge", "MSEdge", null),
            new("terminal", "Terminal", "Microsoft.WindowsTerminal_8wekyb3d8bbwe!App", null),
            new("notepad", "Notepad", "Microsoft.WindowsNotepad_8wekyb3d8bbwe!App", null),
            new("calculator", "Calculator", "Microsoft.WindowsCalculator_8wekyb3d8bbwe!App", null),
            new("photos", "Photos", "Microsoft.Windows.Photos_8wekyb3d8bbwe!App", null),
            new("clock", "Clock", "Microsoft.WindowsAlarms_8wekyb3d8bbwe!App", null),
            new("settings", "Settings", "windows.immersivecontrolpanel_cw5n1h2txyewy!microsoft.windows.immersivecontrolpanel", null),
        ];
    }

    /// <summary>
    /// Writes an icon's pixels to disk as a PNG file.
    /// </summary>
    private static async Task SavePng(string path, int width, int height, byte[] bgra)
    {
        // await using disposes the stream after FlushAsync, so the PNG is complete when this
        // method returns. bgra must hold exactly width × height × 4 bytes of premultiplied BGRA8,
        // and 96 DPI is recorded for both axes.
        await using var stream = File.Create(path);
        var encoder = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, stream.AsRandomAccessStream());
        encoder.SetPixelData(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Premultiplied,
            (uint)width, (uint)height, 96, 96, bgra);
        await encoder.FlushAsync();
    }

    /// <summary>The named wallpaper, in the folder the app ships it in.</summary>
    private static string Asset(string file) =>
        Path.Combine(AppContext.BaseDirectory, "Assets", "Wallpapers", file);

    /// <summary>Takes a window's content out so it can be drawn elsewhere.</summary>
    private static UIElement Detach(Window window)
    {
        // The window is left with no content, and the caller still owns it and closes it.
        var content = window.Content;
        window.Content = null;
        return content;
    }

    /// <summary>
    /// Draws a flock at rest directly into a bitmap and puts it in the
    /// picture at the given margin.
    /// </summary>
    private static Image Birds(int width, int height, System.ValueTuple<byte, byte, byte> colour, Thickness margin)
    {
        // The buffer holds one uint per pixel, for example 112,000 entries for 560 by 200.
        var pixels = new uint[width * height];
        // The fixed seed makes the Random sequence the same on every run.
        var flock = Flock.Create(new Random(7), scale: 1.0);
        foreach (var bird in flock.Birds)
        {
            // Birds are placed around the bitmap's centre. For 560 by 200 that is (280 + OffsetX,
            // 100 + OffsetY).
            SkyPainter.Bird(pixels, width, height, width / 2.0 + bird.OffsetX,
                height / 2.0 + bird.OffsetY, bird.Size, Flock.Wing(bird, 1.3 + bird.Phase), colour, 0.82);
        }
        var bitmap = new WriteableBitmap(width, height);
        using (var stream = bitmap.PixelBuffer.AsStream())
        {
            // BlockCopy copies the uints' memory unchanged, four bytes each, and those bytes are
            // written straight into the WriteableBitmap's BGRA8 pixel buffer.
            var bytes = new byte[pixels.Length * 4];
            System.Buffer.BlockCopy(pixels, 0, bytes, 0, bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        // Invalidate makes the image redraw from the buffer that was just written.
        bitmap.Invalidate();
        return new Image
        {
            Source = bitmap,
            Width = width,
            Height = height,
            HorizontalAlignment = HorizontalAlignment.Left,
            VerticalAlignment = VerticalAlignment.Top,
            Margin = margin,
        };
    }

    /// <summary>
    /// Hosts a screen off the visible desktop, lets it lay out, renders
    /// it and writes a PNG.
    /// </summary>
    private static async Task Render(string dir, string name, int width, int height,
        string? wallpaper, Action<Grid> build, bool crop = false)
    {
        // The primary display sets the size of a cropped wallpaper and converts the window size
        // into device pixels.
        var display = Displays.Primary();
        var host = new Grid
        {
            Width = width,
            Height = height,
            RequestedTheme = ElementTheme.Dark,
        };
        // The wallpaper is the first child, so everything that build adds draws over it. With crop
        // on a 2560 by 1440 display at scale 2, the image is 1280 by 720; without crop its width
        // and height are left unset.
        if (wallpaper != null)
            host.Children.Add(new Image
            {
                Source = new BitmapImage(new Uri(wallpaper)),
                Width = crop ? display.Bounds.Width / display.Scale : double.NaN,
                Height = crop ? display.Bounds.Height / display.Scale : double.NaN,
                Stretch = Stretch.UniformToFill,
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Top,
            });
        build(host);

        // The layout stays at the design width; the render is the same
        // tree, grown when ORIEL_SNAPSHOT_SCALE asks for another size.
        var scale = double.TryParse(Environment.GetEnvironmentVariable("ORIEL_SNAPSHOT_SCALE"),
            System.Globalization.CultureInfo.InvariantCulture, out var s) && s > 0.5 && s < 4 ? s : 1;
        var frame = new Grid
        {
            Width = width * scale,
            Height = height * scale,
            HorizontalAlignment = HorizontalAlignment.Left,
            VerticalAlignment = VerticalAlignment.Top,
        };
        // RenderTransform scales only the drawing, so the host still lays out at width by height
        // while the frame around it is sized for the scaled result.
        host.RenderTransform = new ScaleTransform { ScaleX = scale, ScaleY = scale };
        host.HorizontalAlignment = HorizontalAlignment.Left;
        host.VerticalAlignment = VerticalAlignment.Top;
        frame.Children.Add(host);

        var window = new Window { Content = frame, Title = "Oriel snapshot" };
        // Just off the left of the desktop, so it never flashes in view
        // and no secondary monitor is needed.
        window.AppWindow.MoveAndResize(new RectInt32(-12000, 0, (int)((width * scale + 40) * display.Scale), (int)((height * scale + 80) * display.Scale)));
        // The window gets 40 by 80 units of slack and is converted to device pixels. For example,
        // (1280 + 40) × 1.5 = 1980 pixels wide at scale 1 on a 150% display. Show(false) shows the
        // window without activating it.
        window.AppWindow.Show(false);
        // The 1.8-second wait gives layout and image loading time to finish before the capture.
        await Task.Delay(1800);

        var bitmap = new RenderTargetBitmap();
        // RenderAsync captures the frame rather than the window, so the slack around it does not
        // appear in the PNG.
        await bitmap.RenderAsync(frame);
        // GetPixelsAsync returns premultiplied BGRA8 pixels, which matches the format passed to
        // the encoder below.
        var pixels = (await bitmap.GetPixelsAsync()).ToArray();

        await using (var stream = File.Create(Path.Combine(dir, name + ".png")))
        {
            var encoder = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, stream.AsRandomAccessStream());
            // The size comes from the rendered bitmap rather than from width and height, so
            // whatever pixel size RenderAsync produced is written unchanged.
            encoder.SetPixelData(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Premultiplied,
                (uint)bitmap.PixelWidth, (uint)bitmap.PixelHeight, 96, 96, pixels);
            await encoder.FlushAsync();
        }

        window.Close();
    }
}
