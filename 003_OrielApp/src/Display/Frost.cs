using System.IO;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Oriel.Core;
using Oriel.Native.Hosting;
using Oriel.Native.Platform;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Streams;

namespace Oriel.App.Display;

// "Frosted glass". The wallpaper is downsampled 6x, blurred and cached as a
// PNG in the app's wallpaper folder.
//
// One image covers the screen and each window positions it so that only the
// part behind its own rectangle shows.
internal static class Frost
{
    private const int Downscale = 6;

    private static string? _key;

    public static ImageSource? Image { get; private set; }

    public static (int W, int H) Size { get; private set; }

    public static event Action? Changed;

    // Brightness (0..1) of the top strip of the frost image, written by
    // UpdateAsync.
    public static double TopLuminance { get; private set; }

    // Mean brightness (Rec.709 weights) over the top 25th of the saved frost
    // image, and zero on any failure.
    private static async Task<double> MeasureTopAsync(string file)
    {
        try
        {
            using var s = File.OpenRead(file);
            var dec = await BitmapDecoder.CreateAsync(s.AsRandomAccessStream());
            var px = (await dec.GetPixelDataAsync(
                    BitmapPixelFormat.Bgra8, BitmapAlphaMode.Ignore, new BitmapTransform(),
                    ExifOrientationMode.IgnoreExifOrientation, ColorManagementMode.DoNotColorManage))
                .DetachPixelData();
            int w = (int)dec.PixelWidth;
            // A 180-row image gives 7 rows. Images under 25 rows still measure one row, which
            // avoids dividing by zero.
            int rows = Math.Max(1, (int)dec.PixelHeight / 25);
            double sum = 0;
            for (int y = 0; y < rows; y++)
                for (int x = 0; x < w; x++)
                {
                    int p = (y * w + x) * 4;
                    // Bgra8 stores blue, green, red, so 0.0722 weighs px[p] (blue) and 0.2126
                    // weighs px[p + 2] (red).
                    sum += (0.0722 * px[p] + 0.7152 * px[p + 1] + 0.2126 * px[p + 2]) / 255;
                }
            return sum / (rows * w);
        }
        catch (Exception)
        {
            // On failure TopLuminance reads 0, as if the strip were black.
            return 0;
        }
    }

    public static async Task UpdateAsync()
    {
        try
        {
            string wallpaper = AppearanceController.CurrentWallpaper();
            if (string.IsNullOrEmpty(wallpaper) || !File.Exists(wallpaper))
            {
                return;
            }

            var display = Displays.Primary();
            // Minimum sizes keep the blur and the crop working on very small displays.
            int tw = Math.Max(64, display.Bounds.Width / Downscale);
            int th = Math.Max(36, display.Bounds.Height / Downscale);

            // The key carries size and modification time, so a changed
            // wallpaper does not reuse an old blur.
            string key = $"{wallpaper}|{File.GetLastWriteTimeUtc(wallpaper).Ticks}|{tw}x{th}";
            // Image is checked as well, so a key recorded before a failed load does not block a
            // retry.
            if (key == _key && Image is not null)
            {
                return;
            }

            string dir = Path.Combine(AppPaths.Root, "wallpaper");
            Directory.CreateDirectory(dir);
            // The file name comes from the key's string hash. String hashes differ between
            // processes, so a later run normally renders a fresh file.
            string file = Path.Combine(dir, $"frost-{(uint)key.GetHashCode():x8}.png");
            if (!File.Exists(file))
            {
                await RenderAsync(wallpaper, tw, th, file, dir);
            }

            // The state is set before Changed fires, so handlers read a matching Size,
            // TopLuminance and Image.
            _key = key;
            Size = (tw, th);
            TopLuminance = await MeasureTopAsync(file);
            Image = new BitmapImage(new Uri(file));
            Changed?.Invoke();
        }
        catch (Exception ex)
        {
            // No blur is not a failure: fall back to a plain tint.
            Log.Warn("Frosted glass unavailable; using a plain tint", ex);
        }
    }

    // Places the image so that the screen rectangle given in DIP is what the
    // brush shows behind the window.
    public static void Position(ImageBrush brush, double screenXDip, double screenYDip, double screenWDip, double screenHDip)
    {
        // Size.W of 0 would make the scale divide by zero.
        if (Image is null || Size.W == 0)
        {
            return;
        }

        // The source is only reassigned when it differs, which avoids resetting the brush on every
        // call.
        if (!ReferenceEquals(brush.ImageSource, Image))
        {
            brush.ImageSource = Image;
        }
        // None: the transform below does all the scaling.
        brush.Stretch = Microsoft.UI.Xaml.Media.Stretch.None;
        brush.AlignmentX = Microsoft.UI.Xaml.Media.AlignmentX.Left;
        brush.AlignmentY = Microsoft.UI.Xaml.Media.AlignmentY.Top;

        // The mapping from screen DIP to the image's intrinsic size.
        var t = brush.Transform as Microsoft.UI.Xaml.Media.CompositeTransform;
        if (t is null)
        {
            brush.Transform = t = new Microsoft.UI.Xaml.Media.CompositeTransform();
        }
        // A 1920-DIP screen over a 320-pixel image gives ScaleX 6. CompositeTransform scales
        // before it translates, so the offsets are in screen DIP.
        t.ScaleX = screenWDip / Size.W;
        t.ScaleY = screenHDip / Size.H;
        t.TranslateX = -screenXDip;
        t.TranslateY = -screenYDip;
    }

    private static async Task RenderAsync(string wallpaper, int tw, int th, string file, string dir)
    {
        // Scale uses the larger ratio so the scaled wallpaper covers both tw and th, and Ceiling
        // keeps outW ≥ tw and outH ≥ th so the crop bounds never pass the edge. For example, a
        // 1920x1200 wallpaper at 320x180 gives scale 1/6, outW 320, outH 200, x0 0 and y0 10.
        double scale;
        int outW, outH, x0, y0;
        byte[] pixels;

        await using (var input = File.OpenRead(wallpaper))
        {
            var decoder = await BitmapDecoder.CreateAsync(input.AsRandomAccessStream());

            // UniformToFill, centred: scaled down to the screen size and cut.
            scale = Math.Max((double)tw / decoder.PixelWidth, (double)th / decoder.PixelHeight);
            outW = (int)Math.Ceiling(decoder.PixelWidth * scale);
            outH = (int)Math.Ceiling(decoder.PixelHeight * scale);
            x0 = (outW - tw) / 2;
            y0 = (outH - th) / 2;

            var transform = new BitmapTransform
            {
                ScaledWidth = (uint)outW,
                ScaledHeight = (uint)outH,
                InterpolationMode = BitmapInterpolationMode.Fant,
                Bounds = new BitmapBounds { X = (uint)x0, Y = (uint)y0, Width = (uint)tw, Height = (uint)th },
            };
            var data = await decoder.GetPixelDataAsync(
                BitmapPixelFormat.Bgra8, BitmapAlphaMode.Premultiplied, transform,
                ExifOrientationMode.IgnoreExifOrientation,
                ColorManagementMode.DoNotColorManage);
            pixels = data.DetachPixelData();
        }

        // Three passes of a box blur are close to a Gaussian. Done off the
        // calling thread.
        await Task.Run(() =>
        {
            for (int pass = 0; pass < 3; pass++)
            {
                BoxBlur(pixels, tw, th, r: 4);
            }
        });

        // Blurs of earlier wallpapers would otherwise stay on the disc.
        foreach (string old in Directory.EnumerateFiles(dir, "frost-*.png"))
        {
            TryDelete(old);
        }

        await using (var dst = File.Create(file))
        {
            var encoder = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, dst.AsRandomAccessStream());
            encoder.SetPixelData(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Premultiplied,
                (uint)tw, (uint)th, 96, 96, pixels);
            await encoder.FlushAsync();
        }
    }

    // Horizontal then vertical running average; edges clamp.
    private static void BoxBlur(byte[] px, int w, int h, int r)
    {
        var tmp = new byte[px.Length];
        // The horizontal result goes into tmp and the vertical pass writes it back, so px holds
        // the blurred image on return.
        Pass(px, tmp, w, h, r, horizontal: true);
        Pass(tmp, px, w, h, r, horizontal: false);
    }

    private static void Pass(byte[] src, byte[] dst, int w, int h, int r, bool horizontal)
    {
        // A horizontal pass walks rows and a vertical pass walks columns. Each pixel is 4 bytes of
        // BGRA and each channel is blurred on its own.
        int Index(int line, int along, int ch)
            => horizontal ? (line * w + along) * 4 + ch : (along * w + line) * 4 + ch;

        int lines = horizontal ? h : w;
        int extent = horizontal ? w : h;
        int span = 2 * r + 1;

        for (int line = 0; line < lines; line++)
        {
            for (int ch = 0; ch < 4; ch++)
            {
                int sum = 0;
                // This primes the sum for along = 0, covering -r..r with negatives clamped to 0.
                // With r = 4 the first pixel's sum holds pixel 0 five times plus pixels 1 to 4.
                for (int i = -r; i <= r; i++)
                {
                    sum += src[Index(line, Math.Clamp(i, 0, extent - 1), ch)];
                }
                for (int along = 0; along < extent; along++)
                {
                    dst[Index(line, along, ch)] = (byte)(sum / span);
                    // The window slides by one: the sample at along+r+1 enters and the one at
                    // along-r leaves. Both indices are clamped, so edge pixels count several times
                    // and the divisor stays at span.
                    sum += src[Index(line, Math.Min(extent - 1, along + r + 1), ch)]
                         - src[Index(line, Math.Max(0, along - r), ch)];
                }
            }
        }
    }

    private static void TryDelete(string path)
    {
        try { File.Delete(path); } catch (IOException) { } catch (UnauthorizedAccessException) { }
    }
}
