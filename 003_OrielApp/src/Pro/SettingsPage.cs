/*
 * Names the settings pages, from General through Account and Pro to About.
 */
namespace Oriel.App.Pro;

internal enum SettingsPage
{
    General,
    Appearance,
    Desktop,
    Dock,
    Shortcuts,
    Account,
    Pro,
    About
}
