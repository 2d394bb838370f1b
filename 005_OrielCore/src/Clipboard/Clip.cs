namespace Oriel.Core.Clipboard;

public sealed record Clip(string Text, DateTime CopiedUtc, bool Pinned)
{
    /// <summary>
    /// The kind is computed once, when the clip is constructed, and is not recomputed later.
    /// </summary>
    public ClipKind Kind { get; } = ClipHistory.Classify(Text);
}
