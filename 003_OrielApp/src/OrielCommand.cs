namespace Oriel.App;

/// <summary>A command entry: its text, optional check state, action and enabled flag; <see cref="Separator"/> marks a divider.</summary>
internal sealed record OrielCommand (string Text, bool? Checked = null, Action? Run = null, bool Enabled = true)
{
    public static readonly OrielCommand Separator = new("-");
    /// <summary>
    /// Reference equality, so only this instance counts as a divider; a new record with text "-"
    /// does not.
    /// </summary>
    public bool IsSeparator => ReferenceEquals(this, Separator);
}
