namespace Oriel.App.Overview;

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;
using Oriel.App.Dock;
using Oriel.App.Display;
using Oriel.App.Ui;
using Oriel.Core;
using Oriel.Native.Desktop;
using Oriel.Native.Hosting;
using Oriel.Native.Shell;
using WinRT.Interop;
using Microsoft.UI.Windowing;

/// <summary>
/// The keyboard app switcher: one cell per app, a soft highlight, cycled with the modifier
/// already held. Styled like the rest of the shell — a frosted plate with a faint border.
/// </summary>
internal sealed class SwitcherWindow : Window
{
	/// <summary>
	/// Layout in logical pixels: a cell is the icon plus its surround, the name row sits under it,
	/// and the margin pads the plate inside the window.
	/// </summary>
	const double Cell = 96, Icon = 64, Pad = 14, NameRow = 34, Margin = 18;

	readonly nint _hwnd;
	readonly ImageBrush _frost = new();
	readonly Canvas _canvas = new() { };
	readonly Border _highlight;
	readonly TranslateTransform _highlightShift = new();
	readonly ScaleTransform _zoom = new() { ScaleX = 0.94, ScaleY = 0.94 };
	readonly Grid _root;
	readonly Border _panel;
	readonly TextBlock _name;
	readonly List<string> _names = new();
	/// <summary>
	/// Starts empty so Target, Step and MoveHighlight have a list to test before the first Begin.
	/// </summary>
	IReadOnlyList<SwitchApp> _apps = Array.Empty<SwitchApp>();
	int _index;
	/// <summary>
	/// Bumped by Begin and End; delayed callbacks and async name loads compare against it and drop
	/// themselves once a newer session exists.
	/// </summary>
	int _session;
	bool _shown;
	/// <summary>
	/// Null until the first pointer move of a session, which only records a baseline.
	/// </summary>
	Point? _hoverOrigin;
	double _cell = Cell, _icon = Icon;

	/// <summary>A cell was picked with the mouse; the session accepts the current selection.</summary>
	public event Action? Picked;

	public SwitcherWindow()
	{
		Title = "Oriel Switcher";
		_hwnd = WindowNative.GetWindowHandle(this);
		SystemBackdrop = new WinUIEx.TransparentTintBackdrop();
		_highlight = new Border
		{
			CornerRadius = new CornerRadius(20),
			Background = new SolidColorBrush(Windows.UI.Color.FromArgb(0x30, 0xFF, 0xFF, 0xFF)),
			BorderBrush = new SolidColorBrush(Windows.UI.Color.FromArgb(0x38, 0xFF, 0xFF, 0xFF)),
			BorderThickness = new Thickness(1),
			RenderTransform = _highlightShift,
		};
		_canvas.Children.Add(_highlight);
		_name = new TextBlock
		{
			FontSize = 13,
			FontWeight = Microsoft.UI.Text.FontWeights.SemiBold,
			Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(0xF2, 0xFF, 0xFA, 0xF5)),
			TextAlignment = TextAlignment.Center,
			TextTrimming = TextTrimming.CharacterEllipsis,
		};
		_canvas.Children.Add(_name);
		// Plate: frost blurred straight through the window, then tint and a faint border stroke.
		var frostClip = new Border { CornerRadius = new CornerRadius(25), Background = new SolidColorBrush(Windows.UI.Color.FromArgb(0xB4, 0x17, 0x12, 0x22)) };
		var glass = new Grid();
		glass.Children.Add(frostClip);
		glass.Children.Add(_canvas);
		_panel = new Border
		{
			CornerRadius = new CornerRadius(26),
			BorderThickness = new Thickness(1),
			BorderBrush = new LinearGradientBrush
			{
				StartPoint = new Point(0, 0), EndPoint = new Point(0, 1),
				GradientStops =
				{
					new GradientStop { Color = Windows.UI.Color.FromArgb(0x4C, 0xFF, 0xFF, 0xFF), Offset = 0 },
					new GradientStop { Color = Windows.UI.Color.FromArgb(0x14, 0xFF, 0xFF, 0xFF), Offset = 1 },
				},
			},
			Background = _frost,
			Child = glass,
			RenderTransform = _zoom,
			RenderTransformOrigin = new Point(0.5, 0.5),
		};
		_root = new Grid { Opacity = 0, RequestedTheme = ElementTheme.Dark, Padding = new Thickness(Margin) };
		_root.Children.Add(_panel);
		Content = _root;

		var presenter = OverlappedPresenter.Create();
		presenter.SetBorderAndTitleBar(false, false);
		presenter.IsResizable = false;
		presenter.IsMaximizable = false;
		presenter.IsMinimizable = false;
		presenter.IsAlwaysOnTop = true;
		AppWindow.SetPresenter(presenter);
		AppWindow.IsShownInSwitchers = false;
		SurfaceWindow.MakeFloatingSurface(_hwnd);

		_root.Tapped += (_, e) =>
		{
			var index = IconAt(e.GetPosition(_canvas));
			if (index < 0)
			{
				return;
			}
			_index = index;
			Picked?.Invoke();
		};
		// Hover follows the pointer. The first move only anchors a baseline, so a stationary
		// cursor under the switcher cannot hijack the selection.
		_root.PointerMoved += (_, e) =>
		{
			if (!IsActive || !_shown)
			{
				return;
			}
			var point = e.GetCurrentPoint(_canvas).Position;
			if (_hoverOrigin is not { } origin)
			{
				_hoverOrigin = point;
				return;
			}
			// Manhattan distance under 4 pixels counts as jitter, not a hover.
			if (Math.Abs(point.X - origin.X) + Math.Abs(point.Y - origin.Y) < 4)
			{
				return;
			}
			var index = IconAt(point);
			if (index >= 0 && index != _index)
			{
				_index = index;
				MoveHighlight(animate: true);
			}
		};
	}

	int IconAt(Point p)
	{
		// Accepts a little above the cells and down through the name row; X is then mapped to a
		// column.
		if (p.Y < Pad - 6 || p.Y > Pad + _cell + NameRow)
		{
			return -1;
		}
		// Example: with a cell of 96, x = 14 + 200 lands in column 2. Points left of the pad give
		// a negative index and are rejected.
		var index = (int)Math.Floor((p.X - Pad) / _cell);
		return index is >= 0 && index < _apps.Count ? index : -1;
	}

	public bool IsActive { get; private set; }

	/// <summary>The window the current selection would raise.</summary>
	public nint Target => IsActive && _index >= 0 && _index < _apps.Count
		? _apps[_index].Windows[0].Handle
		: 0;

	/// <summary>
	/// Hands the strip over for embedding in another control, for viewing outside a switch (e.g. the
	/// settings Apps tab). The window gives up its content, so the caller hosts the returned element.
	/// </summary>
	internal UIElement PreparePreview(IReadOnlyList<SwitchApp> apps)
	{
		IsActive = true;
		_apps = apps;
		// A sensible selection for the static view: the second app, else the first.
		_index = Math.Min(1, apps.Count - 1);
		Build();
		_shown = true;
		MoveHighlight(animate: false);
		_root.Opacity = 1;
		_zoom.ScaleX = _zoom.ScaleY = 1;
		// Detaching the content lets the caller parent the root; the window must not be shown
		// afterwards.
		Content = null;
		return _root;
	}

	public void Warm()
	{
		// Shows once far off-screen and hides again so the first real switch does not pay the
		// window's creation cost.
		AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(-32000, -32000, 200, 140));
		AppWindow.Show(false);
		AppWindow.Hide();
	}

	public void Begin(IReadOnlyList<SwitchApp> apps, nint foreground, bool backwards)
	{
		_session++;
		IsActive = true;
		_shown = false;
		_hoverOrigin = null;
		_apps = apps;
		// Forward preselects the most recent app that is not the one being left.
		var firstIsForeground = apps.Count > 0 && apps[0].Windows.Any(w => w.Handle == foreground);
		_index = backwards ? apps.Count - 1 : (!firstIsForeground || apps.Count <= 1 ? 0 : 1);
		Build();
		// A quick tap never reaches the delay, so nothing is drawn for it.
		var capturedSession = _session;
		// The captured session stops a delay from an older or ended switch from showing this one.
		Delay.Run(DispatcherQueue, 110, () => { if (IsActive && capturedSession == _session) { Show(); } });
	}

	public void Step(int by)
	{
		if (!IsActive || _apps.Count == 0)
		{
			return;
		}
		// Double modulo keeps the result non-negative for backward steps: from 0 by -1 with 5 apps
		// gives (-1 % 5 + 5) % 5 = 4.
		_index = ((_index + by) % _apps.Count + _apps.Count) % _apps.Count;
		if (!_shown)
		{
			Show();
		}
		MoveHighlight(animate: true);
	}

	public nint End(bool cancelled)
	{
		// Read before IsActive is cleared, since Target returns 0 once inactive.
		var target = cancelled ? 0 : Target;
		IsActive = false;
		_session++;
		if (_shown)
		{
			Hide();
		}
		else
		{
			AppWindow.Hide();
		}
		_shown = false;
		return target;
	}

	void Build()
	{
		// Only the icon images are removed; the highlight and name label stay on the canvas for
		// reuse.
		foreach (var child in _canvas.Children.Where(c => c is Microsoft.UI.Xaml.Controls.Image).ToList())
		{
			_canvas.Children.Remove(child);
		}
		_names.Clear();
		var display = Displays.Active();
		var logicalWidth = display.Bounds.Width / display.Scale;
		// Shrink the cells so the whole row fits on one screen, Command-Tab style.
		var budget = logicalWidth - 120 - Icon;
		// Cells shrink to fit but never below 52 nor above 96. Example: a 1280-wide screen with 20
		// apps gives (1280 - 184) / 20 = 54.8.
		_cell = Math.Min(Cell, Math.Max(52, budget / Math.Max(1, _apps.Count)));
		// Icons scale with the cell, keeping the 64:96 ratio.
		_icon = _cell * Icon / Cell;
		for (var i = 0; i < _apps.Count; i++)
		{
			var image = new Microsoft.UI.Xaml.Controls.Image { Width = _icon, Height = _icon, IsHitTestVisible = false };
			Canvas.SetLeft(image, Pad + i * _cell + (_cell - _icon) / 2);
			Canvas.SetTop(image, Pad + (_cell - _icon) / 2);
			_canvas.Children.Add(image);
			_names.Add(_apps[i].FallbackName);
			LoadIcon(_apps[i], image);
			LoadName(i, _apps[i]);
		}
		// The extra 28 is the pad on both sides; 200 keeps a short row wide enough for its name
		// label.
		var panelWidth = Math.Max(200, _apps.Count * _cell + 28);
		var panelHeight = Pad + _cell + NameRow;
		_panel.Width = panelWidth;
		_panel.Height = panelHeight;
		_highlight.Width = _cell;
		_highlight.Height = _cell;
		Canvas.SetLeft(_highlight, Pad);
		Canvas.SetTop(_highlight, Pad);
		// Long names centre under the row rather than hugging a single icon.
		_name.Width = Math.Max(_cell + 60, 160);
		Canvas.SetTop(_name, Pad + _cell + 6);
		MoveHighlight(animate: false);
		// Size and position the whole window for the row, centred on the display.
		var surfaceWidth = panelWidth + Margin * 2.0;
		var surfaceHeight = panelHeight + Margin * 2.0;
		var left = (logicalWidth - surfaceWidth) / 2;
		var top = (display.Bounds.Height / display.Scale - surfaceHeight) / 2;
		// The frost brush is aligned to the plate's screen position so the blur lines up with what
		// lies behind the window.
		Frost.Position(_frost, left + Margin, top + Margin, logicalWidth, display.Bounds.Height / display.Scale);
		// Window bounds are physical pixels: offsets round, and sizes round up so the plate is
		// never clipped.
		AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(
			display.Bounds.Left + (int)Math.Round(left * display.Scale),
			display.Bounds.Top + (int)Math.Round(top * display.Scale),
			(int)Math.Ceiling(surfaceWidth * display.Scale),
			(int)Math.Ceiling(surfaceHeight * display.Scale)));
	}

	void MoveHighlight(bool animate)
	{
		if (_apps.Count == 0)
		{
			return;
		}
		var x = _index * _cell;
		_name.Text = _names[_index] ?? "";
		// Keep the label inside the plate when a long title overhangs the outer cells.
		var nameX = Math.Clamp(Pad + x + _cell / 2 - _name.Width / 2, 6, _panel.Width - _name.Width - 6);
		Canvas.SetLeft(_name, nameX);
		// Before the window is visible the highlight jumps into place, so the first frame does not
		// slide.
		if (!animate || !_shown)
		{
			_highlightShift.X = x;
			return;
		}
		var animation = new DoubleAnimation { To = x, Duration = TimeSpan.FromMilliseconds(130), EasingFunction = new CubicEase { EasingMode = EasingMode.EaseOut }, EnableDependentAnimation = true };
		Storyboard.SetTarget(animation, _highlightShift);
		Storyboard.SetTargetProperty(animation, "X");
		var board = new Storyboard();
		board.Children.Add(animation);
		board.Begin();
	}

	async void LoadIcon(SwitchApp app, Microsoft.UI.Xaml.Controls.Image target)
	{
		try
		{
			// The cached path first, then live resolution.
			var sources = new List<string>();
			if (app.IconPath is { } cached)
			{
				sources.Add(cached);
			}
			var window = app.Windows[0];
			if (window.AppUserModelId is { } aumid)
			{
				sources.Add(ShellItems.AppsFolder(aumid));
			}
			if (window.ExePath is { } executable)
			{
				sources.Add(executable);
			}
			if (sources.Count == 0)
			{
				return;
			}
			var icon = await IconCache.GetAsync(sources, 128, false);
			if (icon is not null)
			{
				target.Source = IconCache.ToImageSource(icon);
			}
		}
		catch (Exception exception)
		{
			Log.Warn("Switcher icon failed", exception);
		}
	}

	async void LoadName(int index, SwitchApp app)
	{
		// Apps with both a fallback name and a cached icon path skip the live lookup.
		if (app.FallbackName is not null && app.IconPath is not null)
		{
			return;
		}
		var session = _session;
		var window = app.Windows[0];
		var name = await IconCache.NameAsync(window.AppUserModelId, window.ExePath);
		// A switch may have ended, or the list rebuilt, while the name was being read.
		if (session != _session || index >= _names.Count)
		{
			return;
		}
		// A blank shell name falls back to the window title.
		_names[index] = string.IsNullOrWhiteSpace(name) ? window.Title : name;
		if (index == _index)
		{
			_name.Text = _names[index] ?? "";
		}
	}

	void Show()
	{
		if (_shown)
		{
			return;
		}
		_shown = true;
		MoveHighlight(animate: false);
		AppWindow.Show(false);
		Animate(1, 1, 150, new CubicEase { EasingMode = EasingMode.EaseOut });
	}

	void Hide()
	{
		var capturedSession = _session;
		Animate(0, 0.97, 110, new CubicEase { EasingMode = EasingMode.EaseIn });
		// Hides only after the fade-out, and only if no new session began in between.
		Delay.Run(DispatcherQueue, 120, () => { if (capturedSession == _session && !IsActive) { AppWindow.Hide(); } });
	}

	void Animate(double opacity, double scale, int ms, EasingFunctionBase ease)
	{
		var board = new Storyboard();
		board.Children.Add(Make(_root, "Opacity", opacity, ms, ease));
		board.Children.Add(Make(_zoom, "ScaleX", scale, ms, ease));
		board.Children.Add(Make(_zoom, "ScaleY", scale, ms, ease));
		board.Begin();
	}

	static DoubleAnimation Make(DependencyObject target, string property, double to, int ms, EasingFunctionBase ease)
	{
		var animation = new DoubleAnimation { To = to, Duration = TimeSpan.FromMilliseconds(ms), EasingFunction = ease, EnableDependentAnimation = true };
		Storyboard.SetTarget(animation, target);
		Storyboard.SetTargetProperty(animation, property);
		return animation;
	}
}
