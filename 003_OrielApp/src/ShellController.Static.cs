/*
 * Declares LookPlan, the appearance choices ApplyAppearance captures for ApplyAppearanceCore to
 * apply.
 */
using Oriel.Core.Appearance;
using Oriel.Core.Display;

namespace Oriel.App;

internal sealed partial class ShellController
{
    private sealed record LookPlan(bool Dark, bool OrielWallpaper, OrielTheme Theme, WallpaperVariant Sky,
        bool HideIcons, bool Accent, bool Pointers, bool Sounds, bool LockScreen);
}
