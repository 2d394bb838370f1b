using Microsoft.Win32;

namespace Oriel.App.Pro;

/// <summary>
/// Where pro is bought: the purchase site, which a per-user registry value can point
/// somewhere else without shipping a build.
/// </summary>
internal static class Store
{
    private const string Website = "https://store.example";
    public const string Price = "₹500";

    /// <summary>
    /// The purchase site, taken from the <c>SiteUrl</c> registry value when that holds an
    /// absolute http or https address, otherwise the built-in one.
    /// </summary>
    public static string Site => (Override ?? Website).TrimEnd('/');

    /// <summary>The page that runs the pricing and buys the licence, or empty when there is no site.</summary>
    public static string PurchaseUrl => Site.Length > 0 ? $"{Site}/buy" : "";

    /// <summary>The purchase page with this machine's complete share code already carried in it.</summary>
    public static string BuyLink(string deviceCode) => $"{PurchaseUrl}?pc={Uri.EscapeDataString(deviceCode)}";

    /// <summary>
    /// An empty, relative or non-http(s) value is ignored, and the built-in site is used instead.
    /// </summary>
    private static string? Override
    {
        get
        {
            try
            {
                using var key = Registry.CurrentUser.OpenSubKey("Software\\Zenrolor\\Oriel");
                return (key?.GetValue("SiteUrl") as string) is { Length: > 0 } value
                       && Uri.TryCreate(value, UriKind.Absolute, out var uri)
                       && uri.Scheme is "http" or "https"
                      ? value
                      : null;
            }
            catch
            {
                // Any failure reading the registry falls back to the built-in site rather than
                // failing the caller.
                return null;
            }
        }
    }
}
