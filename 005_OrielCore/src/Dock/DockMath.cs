namespace Oriel.Core.Dock;

/// <summary>
/// One dock slot as the icon-size math sees it. Pinned items and running tasks are
/// generic icons that magnify together (<see cref="IsIcon"/>); the launcher, folders
/// and the trash keep their own widths and never magnify.
/// </summary>
public readonly record struct DockSlot(bool IsIcon, double BaseWidth);

/// <summary>
/// The pure half of the macOS-style dock: how big each slot should be for a pointer
/// position, and how far along the easing has travelled. The widget owns the WPF tree
/// and the timer; everything it scales comes from here.
/// </summary>
/// <remarks>
/// A cosine falloff stands in for Plank's gaussian: it hits exactly 1 at the edge of
/// its reach and exactly <c>maxScale</c> on top of an icon, so the dock lands on its
/// resting size instead of simply stopping on a peeked value.
/// </remarks>
public static class DockMath
{
	/// <summary>Icon widths either side of the pointer that still react; past this an icon rests.</summary>
	public const double ReachInIcons = 2.6;

	/// <summary>Scale for an icon whose centre is <paramref name="distance"/> from the pointer.</summary>
	public static double MagnifyScale(double distance, double baseSize, double maxScale)
	{
		var reach = baseSize * ReachInIcons;
		// A maxScale at or below 1 turns magnification off rather than shrinking icons.
		if (maxScale <= 1 || distance >= reach) return 1;
		// Example: baseSize 48 gives reach 124.8; at distance 62.4, t is 0.5, so maxScale 2 yields
		// 1.5.
		var t = (Math.Cos(distance / reach * Math.PI) + 1) / 2; // 1 on top of the pointer, 0 at edge
		return 1 + (maxScale - 1) * t;
	}

	/// <summary>
	/// Fill <paramref name="scales"/> per slot for the given state. Magnification is
	/// distance-continuous: an icon's size never steps while the pointer glides across
	/// the dock.
	/// </summary>
	/// <param name="pointer">X measured from the centre of the content; null with the pointer away.</param>
	/// <param name="scales">Destination buffer; same length as <paramref name="slots"/>.</param>
	public static void TargetScales(ReadOnlySpan<DockSlot> slots, double baseSize, double maxScale,
		double? pointer, Span<double> scales)
	{
		var total = BaseWidth(slots);
		var x = 0.0;
		for (var i = 0; i < slots.Length; i++)
		{
			var slot = slots[i];
			var center = x + slot.BaseWidth / 2;
			scales[i] = !slot.IsIcon || pointer is null
				? 1
				: MagnifyScale(Math.Abs(pointer.Value + total / 2 - center), baseSize, maxScale);
			// Centres are laid out at base widths, not scaled ones, which keeps each target
			// continuous in the pointer position.
			x += slot.BaseWidth;
		}
	}

	/// <summary>Width one slot takes at <paramref name="scale"/>, given the dock paints exactly this.</summary>
	public static double SlotWidth(DockSlot slot, double scale, double baseSize)
		=> slot.IsIcon ? slot.BaseWidth + baseSize * (scale - 1) : slot.BaseWidth;

	/// <summary>Width of the dock with nothing magnified; its resting length.</summary>
	public static double BaseWidth(ReadOnlySpan<DockSlot> slots)
	{
		var width = 0.0;
		foreach (var slot in slots) width += slot.BaseWidth;
		return width;
	}

	/// <summary>
	/// One step of a frame-rate independent exponential approach from
	/// <paramref name="current"/> to <paramref name="target"/>. Called per render tick;
	/// <paramref name="speed"/> is the pull in 1/seconds.
	/// </summary>
	public static double Approach(double current, double target, double dtSeconds, double speed = 16)
		=> target + (current - target) * Math.Exp(-speed * dtSeconds);
}
