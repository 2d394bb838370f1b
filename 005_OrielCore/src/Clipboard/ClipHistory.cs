using System.Text.RegularExpressions;

namespace Oriel.Core.Clipboard;

public enum ClipKind { Text, Link, Colour, Number, Code }

/// <summary>
/// What you have copied lately — 30 entries, newest first, pinned kept until
/// you take them off. Anything that is all spaces is skipped, so a tool that
/// clears the clipboard does not cost an entry.
/// </summary>
public sealed partial class ClipHistory
{
    public const int MaxItems = 30;
    public const int MaxChars = 200_000;

    private readonly List<Clip> _items = new();

    /// <summary>Fires when the list changes. The flag says whether a new clip arrived.</summary>
    public event Action<bool>? Changed;

    /// <summary>
    /// Pinned clips first, then newest first within each group; a fresh list is built on every
    /// read.
    /// </summary>
    public IReadOnlyList<Clip> Items => _items.OrderByDescending(c => c.Pinned)
                                              .ThenByDescending(c => c.CopiedUtc).ToList();

    public int Count => _items.Count;

    /// <summary>
    /// Takes one copy. Returns false for anything unusable — empty, or so large
    /// a single clip buries everything else already kept.
    /// </summary>
    public bool Add(string text, DateTime nowUtc)
    {
        // Whitespace-only text never reaches the list, and a single clip longer than 200,000
        // characters is refused outright rather than cut down.
        if (string.IsNullOrWhiteSpace(text) || text.Length > MaxChars) return false;

        // An exact duplicate is moved to the top rather than stored twice, and keeps its pin.
        var duplicate = _items.FindIndex(c => c.Text == text);
        var wasPinned = duplicate >= 0 && _items[duplicate].Pinned;
        if (duplicate >= 0) _items.RemoveAt(duplicate);

        _items.Add(new Clip(text, nowUtc, wasPinned));

        // Trim the oldest unpinned — pinned ones may crowd above the cap.
        while (_items.Count > MaxItems)
        {
            // When every entry is pinned nothing can be trimmed, so the loop stops and the list
            // may stay above MaxItems.
            var oldest = _items.Where(c => !c.Pinned).OrderBy(c => c.CopiedUtc).FirstOrDefault();
            if (oldest == null) break;
            _items.Remove(oldest);
        }

        // True only when the text was new; re-copying an existing clip reports false.
        Changed?.Invoke(duplicate < 0);
        return true;
    }

    public void TogglePin(string text)
    {
        var index = _items.FindIndex(c => c.Text == text);
        if (index < 0) return;
        // Records are immutable, so the entry is replaced with a copy that has the flag flipped.
        _items[index] = _items[index] with { Pinned = !_items[index].Pinned };
        Changed?.Invoke(false);
    }

    public void Remove(string text)
    {
        if (_items.RemoveAll(c => c.Text == text) > 0) Changed?.Invoke(false);
    }

    /// <summary>Removes everything not pinned.</summary>
    public void Clear()
    {
        // Pinned clips survive a clear, so Count may stay above zero.
        if (_items.RemoveAll(c => !c.Pinned) > 0) Changed?.Invoke(false);
    }

    /// <summary>The line shown for a clip — newlines flattened, a cap on the length.</summary>
    public static string Preview(string text, int maxLength = 140)
    {
        var flat = Spaces().Replace(text.Trim(), " ");
        // The cut happens after flattening, so 300 characters over several lines become 140
        // characters and an ellipsis.
        return flat.Length > maxLength ? flat[..maxLength].TrimEnd() + "…" : flat;
    }

    /// <summary>What kind of thing this clip is, so it can show what it holds.</summary>
    public static ClipKind Classify(string text)
    {
        var t = text.Trim();
        if (t.Length == 0) return ClipKind.Text;
        // Colour is checked before the link and number tests, so "#123" counts as a colour and
        // never as a number.
        if (HexColour().IsMatch(t)) return ClipKind.Colour;
        // Only absolute http or https links with no spaces or line breaks count, so text such as
        // "mailto:" stays plain text.
        if (t.Length <= 2048 && !t.Contains(' ') && !t.Contains('\n')
            && Uri.TryCreate(t, UriKind.Absolute, out var uri)
            && uri.Scheme is "http" or "https") return ClipKind.Link;
        if (t.Length <= 40 && Number().IsMatch(t)) return ClipKind.Number;
        if (LooksLikeCode(t)) return ClipKind.Code;
        return ClipKind.Text;
    }

    /// <summary>A hex colour as its three bytes, or null when it is not one.</summary>
    public static (byte R, byte G, byte B)? ParseColour(string text)
    {
        var hex = text.Trim().TrimStart('#');
        // Three digits expand to six by doubling each one, so "#abc" becomes "aabbcc".
        if (hex.Length == 3) hex = string.Concat(hex.Select(c => $"{c}{c}"));
        if (hex.Length == 8) hex = hex[..6]; // an alpha, which a swatch has no use for
        if (hex.Length != 6 || !hex.All(Uri.IsHexDigit)) return null;
        return (Convert.ToByte(hex[..2], 16), Convert.ToByte(hex[2..4], 16), Convert.ToByte(hex[4..6], 16));
    }

    // Punctuation-dense text that is not a sentence. Indented blocks and shell
    // prefixes are the strongest signal; the ratio catches the rest: at least
    // one character in twelve being a bracket, `;`, `=`, `<` or `>`.
    private static bool LooksLikeCode(string t)
    {
        if (t.Contains("\n    ") || t.Contains("\n\t")) return true;
        var punct = t.Count(c => c is '(' or ')' or '{' or '}' or '[' or ']' or ';' or '=' or '<' or '>');
        // With 48 characters, at least 4 of them must be brackets, ';', '=', '<' or '>'; the
        // prefixes are case-sensitive.
        return (punct >= 4 && punct * 12 >= t.Length)
            || t.Contains("=>") || t.Contains("();")
            || t.StartsWith("git ") || t.StartsWith("npm ") || t.StartsWith("cd ") || t.StartsWith("$ ");
    }

    [GeneratedRegex(@"\s+")] private static partial Regex Spaces();

    [GeneratedRegex(@"^#([0-9a-fA-F]{3}|[0-9a-fA-F]{6}|[0-9a-fA-F]{8})$")] private static partial Regex HexColour();

    /// <summary>
    /// Allows an optional sign, one currency symbol, digits with commas, a decimal part and a
    /// trailing percent, e.g. "-$1,234.50 %".
    /// </summary>
    [GeneratedRegex(@"^[-+]?[₹$€£]?\s?\d[\d,]*(\.\d+)?\s?%?$")] private static partial Regex Number();
}
