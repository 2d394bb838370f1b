namespace Oriel.Core.Clipboard;

/// <summary>One thing you copied — text, a link or a hex colour.</summary>
public sealed record Clip(string Text, DateTime CopiedUtc, bool Pinned)
{
    /// <summary>
    /// The kind is computed once, when the clip is constructed, and is not recomputed later.
    /// </summary>
    public ClipKind Kind { get; } = ClipHistory.Classify(Text);
}
