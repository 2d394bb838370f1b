namespace Oriel.App.Overview;

using System.Collections.Generic;
using Oriel.Native.Desktop;

/// <summary>One switchable application: every visible top-level window it owns.</summary>
internal sealed record SwitchApp(
	string Key,
	IReadOnlyList<WindowInfo> Windows,
	string? FallbackName,
	string? IconPath);
