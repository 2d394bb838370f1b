namespace Oriel.Core.Display;

/// <summary>The time of day a sky wallpaper is rendered for.</summary>
public enum WallpaperVariant { Dawn, Day, Dusk, Night }
