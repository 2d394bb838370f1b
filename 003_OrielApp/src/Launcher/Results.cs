namespace Oriel.App.Launcher;

using Oriel.Native.Shell;

/// <summary>
/// One launcher row. <see cref="Run"/> is the module's action for it.
/// </summary>
public sealed class LauncherItem : System.ComponentModel.INotifyPropertyChanged
{
	Microsoft.UI.Xaml.Media.ImageSource? _icon;

	internal LauncherItem(LauncherKind kind, string id, string title, string subtitle, string glyph, System.Action run, double score = 0)
	{
		Kind = kind;
		Id = id;
		Title = title;
		Subtitle = subtitle;
		Glyph = glyph;
		Run = run;
		Score = score;
	}

	internal LauncherKind Kind { get; }
	internal string Id { get; }
	internal System.Action Run { get; }
	/// <summary>
	/// Settable so ranking can adjust a row after it is built.
	/// </summary>
	internal double Score { get; set; }

	public string Title { get; }
	public string Subtitle { get; }
	public string Glyph { get; }

	/// <summary>A system-styled key hint on the selected row.</summary>
	public string Hint => Kind switch
	{
		LauncherKind.Calculator => "↵  copy",
		LauncherKind.App => "↵  open",
		_ => "↵",
	};

	/// <summary>The real icon; the glyph shows until it resolves, or when there is none.</summary>
	public Microsoft.UI.Xaml.Media.ImageSource? Icon
	{
		get => _icon;
		set
		{
			_icon = value;
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Icon)));
			// GlyphVisibility is derived from the icon, so bindings to it must hear of every icon
			// change too.
			PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(GlyphVisibility)));
		}
	}

	public Microsoft.UI.Xaml.Visibility GlyphVisibility => _icon is null
		? Microsoft.UI.Xaml.Visibility.Visible
		: Microsoft.UI.Xaml.Visibility.Collapsed;

	public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
}
