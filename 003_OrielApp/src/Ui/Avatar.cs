using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Oriel.Core;
using Oriel.Core.Desktop;
using Oriel.Native.Platform;
using Windows.Foundation;
using Windows.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Shapes;
using TextBlock = Microsoft.UI.Xaml.Controls.TextBlock;
using UiColor = Windows.UI.Color;

namespace Oriel.App.Ui;

/// <summary>
/// The person's avatar: a warm gradient disc with their monogram, covered by their
/// Windows account picture when one exists.
/// </summary>
internal static class Avatar
{
    /// <summary>
    /// Read once per process. Later changes to the account name or picture are not seen, and
    /// UseSample replaces the cached value outright.
    /// </summary>
    private static (string Name, string? Picture)? s_cached;

    public static (string Name, string? Picture) Person()
        => s_cached ??= (UserAccount.DisplayName(), UserAccount.PicturePath());

    /// <summary>
    /// Pins the person to a sample name and no picture, so a preview reads as a person
    /// rather than as the machine's real user.
    /// </summary>
    public static void UseSample(string name)
        => s_cached = (name, null);

    /// <summary>A disc carrying the account picture, or the monogram when there is none.</summary>
    public static FrameworkElement Make(double size)
    {
        // Children are drawn in the order added: gradient disc, monogram, picture, then rim on
        // top.
        var (name, picture) = Person();
        var host = new Grid { Width = size, Height = size };

        host.Children.Add(new Ellipse
        {
            Fill = new LinearGradientBrush
            {
                StartPoint = new Point(0, 0),
                EndPoint = new Point(1, 1),
                GradientStops =
                {
                    new GradientStop { Color = UiColor.FromArgb(255, 255, 179, 138), Offset = 0.0 },
                    new GradientStop { Color = UiColor.FromArgb(255, 192, 96, 126), Offset = 1.0 },
                },
            },
        });

        // The monogram behind the picture: visible if the image is slow, gone when it lands.
        host.Children.Add(new TextBlock
        {
            Text = Moments.Initials(name),
            FontSize = size * 0.36,
            FontWeight = FontWeights.SemiBold,
            Foreground = new SolidColorBrush(UiColor.FromArgb(255, 255, 250, 245)),
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center,
        });

        if (picture is not null)
        {
            try
            {
                // The image is decoded at twice the disc size to stay sharp on high-DPI screens. A
                // 52 DIP disc decodes at 104 px.
                var bitmap = new BitmapImage { DecodePixelWidth = (int)(size * 2) };
                // The Uri constructor throws on a path it cannot parse. The catch then leaves the
                // disc and monogram showing.
                bitmap.UriSource = new Uri(picture);

                host.Children.Add(new Ellipse
                {
                    Fill = new ImageBrush { ImageSource = bitmap, Stretch = Stretch.UniformToFill },
                });
            }
            catch (Exception exception)
            {
                // The disc and monogram were added before this point, so a failed picture still
                // leaves a usable avatar.
                Log.Warn("Account picture could not be shown", exception);
            }
        }

        // A faint light hairline around the disc.
        host.Children.Add(new Ellipse
        {
            Stroke = new SolidColorBrush(UiColor.FromArgb(89, 255, 255, 255)),
            StrokeThickness = 1.5,
        });

        return host;
    }
}
