namespace Oriel.App.Display;

/// <summary>One visible wireless network.</summary>
internal sealed record WifiNetwork(string Ssid, int Bars, bool Secured, bool Connected, bool Known);
