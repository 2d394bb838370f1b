namespace Oriel.Core.Settings;

/// <summary>
/// The screen corner a hot corner sits in. Only the bottom corners are
/// offered.
/// </summary>
public enum HotCornerPlace { BottomLeft, BottomRight }

/// <summary>What a hot corner does when the pointer settles in it.</summary>
public enum HotCornerAction
{
    /// <summary>Nothing — the corner is inert.</summary>
    Off,
    /// <summary>
    /// New members go at the end, because a stored choice may be kept as its number.
    /// </summary>
    Overview,
    Desktop,
    Search,
    Lock,
    Rest,
}
