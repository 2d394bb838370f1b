using Oriel.Core;

namespace Oriel.Native.Shell;

using Oriel.Native.Interop;

/// <summary>
/// The standard 32-bit BGRA pixmap the runtime icon converter consumes: <c>Width * Height * 4</c>
/// bytes, rows top-down, premultiplied alpha.
/// </summary>
public sealed record IconPixels(int Width, int Height, byte[] Bgra);

/// <summary>
/// Shell items as the app sees them: file paths, launcher entries, shortcut targets and the
/// artwork Explorer draws for them. Wraps the parsing-name and image-factory COM calls so the
/// screens stay free of interop.
/// </summary>
public static class ShellItems
{
	/// <summary>The Recycle Bin folder, by parsing name: it binds as a shell item but is not a file.</summary>
	public const string RecycleBin = "shell:RecycleBinFolder";

	private const uint SIGDN_NORMALDISPLAY = 0;
	private const uint SIIGBF_BIGGERSIZEOK = 1;
	private const uint SIIGBF_ICONONLY = 4;

	/// <summary>The shell folder holding every installed app: Win32, UWP and shortcut-launched.</summary>
	public static string AppsFolder(string aumid) => "shell:AppsFolder\\" + aumid;

	/// <summary>Whether the shell namespace resolves <paramref name="parsingName"/> to an item.</summary>
	public static bool Exists(string parsingName) => Create<IShellItem>(parsingName) is not null;

	/// <summary>The item's display name, or null when the shell cannot supply one.</summary>
	public static string? DisplayName(string parsingName)
	{
		var item = Create<IShellItem>(parsingName);
		if (item is null) return null;
		return item.GetDisplayName(SIGDN_NORMALDISPLAY, out var ptr) >= 0 ? ComUtil.TakeString(ptr) : null;
	}

	/// <summary>
	/// For a <c>.lnk</c> parsing name: the executable it launches, or null when the shortcut has no
	/// file-system target (anything that is not a Win32 application, e.g. a web link or store app).
	/// </summary>
	public static unsafe string? LinkTarget(string parsingName)
	{
		var item = Create<IShellItem2>(parsingName);
		if (item is null) return null;

		var key = PropertyKeys.LinkTargetParsingPath;
		if (item.GetString(&key, out var ptr) < 0) return null;

		var target = ComUtil.TakeString(ptr);
		// Only an existing .exe counts. A missing file or a non-executable target gives null, just
		// as a shortcut with no target does.
		return target is not null && target.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && File.Exists(target)
			? target
			: null;
	}

	/// <summary>
	/// The artwork Explorer shows for the item, as premultiplied BGRA. Null when the shell has
	/// nothing to draw or the bitmap could not be read.
	/// </summary>
	public static unsafe IconPixels? Icon(string parsingName, int sizePx)
	{
		try
		{
			var factory = Create<IShellItemImageFactory>(parsingName);
			if (factory is null) return null;

			// ICONONLY asks for the icon rather than a thumbnail. BIGGERSIZEOK lets the shell
			// return a larger image, so the pixmap may not be sizePx square.
			if (factory.GetImage(new SIZE { cx = sizePx, cy = sizePx }, SIIGBF_ICONONLY | SIIGBF_BIGGERSIZEOK, out var bitmap) < 0
			    || bitmap is 0)
				return null;

			// The HBITMAP belongs to this method once GetImage succeeds, so it is deleted even
			// when reading it throws.
			try { return ReadBitmap(bitmap); }
			finally { Gdi32.DeleteObject(bitmap); }
		}
		catch (Exception ex)
		{
			Log.Warn("Icon load failed for " + parsingName, ex);
			return null;
		}
	}

	internal static unsafe T? Create<T>(string parsingName) where T : class
	{
		var iid = typeof(T).GUID;
		return Shell32.SHCreateItemFromParsingName(parsingName, 0, &iid, out var ptr) >= 0 && ptr is not 0
			? ComUtil.Wrap<T>(ptr)
			: null;
	}

	private static unsafe IconPixels? ReadBitmap(nint hbitmap)
	{
		BITMAP bmp = default;
		// A negative bmHeight marks a top-down bitmap, so only zero is rejected here. Its absolute
		// value is taken below.
		if (Gdi32.GetObjectW(hbitmap, sizeof(BITMAP), &bmp) == 0 || bmp.bmWidth <= 0 || bmp.bmHeight == 0) return null;

		var width = bmp.bmWidth;
		var height = Math.Abs(bmp.bmHeight);
		// For a 48 by 48 icon this is 48 * 48 * 4 = 9216 bytes: one BGRA quad per pixel.
		var pixels = new byte[width * height * 4];

		// The extra 16 bytes give GetDIBits room to write past the header if it adds color masks,
		// so the stack buffer is not overrun.
		var info = stackalloc byte[sizeof(BITMAPINFOHEADER) + 16]; // header + room for a color table
		var header = (BITMAPINFOHEADER*)info;
		*header = new BITMAPINFOHEADER
		{
			biSize = (uint)sizeof(BITMAPINFOHEADER),
			biWidth = width,
			biHeight = -height, // negative: rows top-down, matching the pixmap the converter reads
			biPlanes = 1,
			biBitCount = 32,
		};

		var dc = User32.GetDC(0);
		try
		{
			fixed (byte* dest = pixels)
				if (Gdi32.GetDIBits(dc, hbitmap, 0, (uint)height, dest, info, 0) is 0) return null;
		}
		finally { User32.ReleaseDC(0, dc); }

		EnsurePremultiplied(pixels);
		return new IconPixels(width, height, pixels);
	}

	// The runtime converter expects premultiplied alpha. A color channel above its alpha can only
	// come from straight alpha; in that case scale every pixel's color by its alpha.
	private static void EnsurePremultiplied(byte[] px)
	{
		var straight = false;
		for (var i = 0; i < px.Length; i += 4)
		{
			var a = px[i + 3];
			// One pixel with a color channel above its alpha is enough to treat the whole bitmap
			// as straight alpha.
			if (px[i] > a || px[i + 1] > a || px[i + 2] > a) { straight = true; break; }
		}
		if (!straight) return;

		for (var i = 0; i < px.Length; i += 4)
		{
			var a = px[i + 3];
			// For a channel of 200 and an alpha of 128: 200 * 128 / 255 = 100. The product fits in
			// an int before the division, so nothing wraps.
			px[i] = (byte)(px[i] * a / 255);
			px[i + 1] = (byte)(px[i + 1] * a / 255);
			px[i + 2] = (byte)(px[i + 2] * a / 255);
		}
	}
}
