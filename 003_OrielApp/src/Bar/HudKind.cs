namespace Oriel.App.Bar;

/// <summary>
/// Kinds of on-screen indicator the bar can show.
/// </summary>
internal enum HudKind
{
    Volume,
    Brightness,
    Battery,
    Focus,
    Desktop
}
