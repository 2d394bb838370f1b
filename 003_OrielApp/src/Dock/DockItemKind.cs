/*
 * Tells apart what a dock entry is, from an app to a separator.
 */
namespace Oriel.App.Dock;

internal enum DockItemKind
{
    App,
    Separator,
    Trash,
    Stack
}
