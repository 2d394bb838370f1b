namespace Oriel.Native.Shell;

using Oriel.Core;
using Oriel.Native.Interop;

/// <summary>One installed application: its display name and the AUMID that launches it.</summary>
public sealed record AppEntry(string Name, string Id)
{
	/// <summary>The shell namespace path that launches the application.</summary>
	public string LaunchPath => ShellItems.AppsFolder(Id);
}

/// <summary>The installed-applications list, read from the shell's AppsFolder namespace.</summary>
public static class AppCatalog
{
	private const uint SIGDN_NORMALDISPLAY = 0;
	private const uint SIGDN_PARENTRELATIVEPARSING = 0x80018001;

	private static readonly Guid BHID_EnumItems = new("94F60519-2850-4924-AA5A-D15E84868039");

	/// <summary>Names containing these are helpers, not applications a person would launch.</summary>
	private static readonly string[] SkipWords =
		["uninstall", "read me", "readme", "release notes", "help", "documentation", "website"];

	/// <summary>Items ending in these extensions are documents, not applications.</summary>
	private static readonly string[] SkipExtensions = [".txt", ".chm", ".pdf", ".htm", ".html", ".url", ".rtf"];

	/// <summary>Every application the shell can start: Win32, UWP and shortcut-launched ones.</summary>
	public static unsafe List<AppEntry> Load()
	{
		var apps = new List<AppEntry>();

		try
		{
			var folder = ShellItems.Create<IShellItem>("shell:AppsFolder");
			if (folder is null) return apps;

			var bhid = BHID_EnumItems;
			var riid = typeof(IEnumShellItems).GUID;
			if (folder.BindToHandler(0, in bhid, in riid, out var enumPtr) < 0 || enumPtr is 0)
				return apps;

			var enumerator = ComUtil.Wrap<IEnumShellItems>(enumPtr);
			// The same display name can appear more than once; keep the first.
			var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			nint item;
			uint fetched;
			// Stop when Next returns anything but S_OK or hands back no item. A short batch or a
			// failure both end the list without throwing.
			while (enumerator.Next(1, &item, &fetched) == 0 && fetched == 1)
			{
				var shellItem = ComUtil.Wrap<IShellItem>(item);
				var name = shellItem.GetDisplayName(SIGDN_NORMALDISPLAY, out var namePtr) >= 0 ? ComUtil.TakeString(namePtr) : null;

				// The parsing path is the AUMID a launcher starts, not an executable on disk.
				var id = shellItem.GetDisplayName(SIGDN_PARENTRELATIVEPARSING, out var pathPtr) >= 0 ? ComUtil.TakeString(pathPtr) : null;

				// Items the shell cannot name or give a parsing path are dropped, since neither
				// the list nor a launch could use them.
				if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(id)) continue;
				// Matching is by substring, so any name containing "help" is dropped, wherever
				// that word appears.
				if (SkipWords.Any(w => name.Contains(w, StringComparison.OrdinalIgnoreCase))) continue;
				if (SkipExtensions.Any(e => id.EndsWith(e, StringComparison.OrdinalIgnoreCase))) continue;
				// Runs after the filters, so a skipped item never claims a name that a later,
				// launchable item with the same name could use.
				if (!seen.Add(name)) continue;

				apps.Add(new AppEntry(name, id));
			}
		}
		catch (Exception ex)
		{
			// A failure partway through still returns whatever was collected up to that point, not
			// an empty list.
			Log.Error("Could not read the list of installed apps", ex);
		}

		return apps;
	}
}
